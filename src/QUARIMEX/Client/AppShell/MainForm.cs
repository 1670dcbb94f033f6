using System;
using System.Drawing;
using System.Windows.Forms;
using AldeNo;
using BRITEZA.RENRILIN.Client;
using CommunalAttribute;
using GaldaTra.Menu;
using ModuleEngine;
using QUARIMEX.Client.AppShell.Client;
using QUARIMEX.Client.AppShell.UserControls;

namespace QUARIMEX.Client.AppShell
{
    /// <summary>
    /// 主窗口：系统菜单、窗口按钮、网页工作区、底端指数栏
    /// </summary>
    public class MainForm : BaseFormSink
    {
        public delegate void LoginStartDelegate(string start);

        /// <summary>
        /// 加载进度，最后发送 complete
        /// </summary>
        public static event LoginStartDelegate EventLoginStartHandler;

        /// <summary>
        /// 检查更新定时器，Enabled 即表示检查正在进行
        /// </summary>
        public static Timer timerVersion = new Timer();

        private Panel pelTop;
        private SysMenuControl sysMenuControl;
        private ButtonBarControls buttonBarControls;
        public WebBrowserT webBrowserT;
        public ModuleView moduleView;
        private BottomMenuControl bottomMenuControl;

        /// <summary>
        /// 还原时的位置和大小；无边框窗口的最大化即占满屏幕工作区
        /// </summary>
        private Rectangle normalBounds;

        static MainForm()
        {
            timerVersion.Tick += delegate
            {
                timerVersion.Enabled = false;
                string message = CheckVersion();
                if (message != null)
                {
                    MessageBox.Show(message, "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            };
        }

        public MainForm()
        {
            LoginStart("正在加载主窗口...");
            InitializeComponent();
            sysMenuControl.EventExitHandler += Close;
            sysMenuControl.EventClickMenuItemsHandler += moduleView.Open;
            sysMenuControl.EventClickWebItemsHandler += ShowIndex;
            buttonBarControls.EventMinHandler += delegate { WindowState = FormWindowState.Minimized; };
            buttonBarControls.EventMaxHandler += delegate
            {
                Rectangle workingArea = Screen.FromControl(this).WorkingArea;
                Bounds = Bounds == workingArea ? normalBounds : workingArea;
            };
            buttonBarControls.EventCloseHandler += Close;
            bottomMenuControl.EventBarHandler += moduleView.Open;
            bottomMenuControl.EventMsgHandler += delegate
            {
                webBrowserT.JsInvokeWin32FormMsg("小字报", 400, 500, PublicVar.InstantMsgUrl);
            };
            bottomMenuControl.EventOnlineMsgHandler += delegate
            {
                webBrowserT.JsInvokeWin32Form("在线客服", 600, 500, PublicVar.OnlineServiceUrl, true, false, false);
            };
            webBrowserT.EventSetWbUrlHandler += delegate(string command)
            {
                if (command == "index")
                {
                    ShowIndex(PublicVar.IndexDefaultUrl);
                }
            };
            webBrowserT.EventStockHandler += moduleView.Open;
            webBrowserT.EventCloseHandler += Close;
            LoginStart("正在加载首页...");
            ShowIndex(PublicVar.IndexDefaultUrl);
        }

        /// <summary>
        /// 在工作区显示网页，地址后附会话密钥
        /// </summary>
        public void ShowIndex(string url)
        {
            moduleView.Visible = false;
            webBrowserT.ResponseUrl = url + PublicVar.SafeKey;
        }

        /// <summary>
        /// 向服务器查询最新版本；返回要告诉用户的话，无须告知时返回 null
        /// </summary>
        public static string CheckVersion()
        {
            bool asked = PublicVar.isAutoCheckVersion;
            PublicVar.isAutoCheckVersion = false;
            Version newest;
            if (!Version.TryParse(PublicFunc.WebRequestFunc(PublicVar.VersionUrl).Trim(), out newest))
            {
                return asked ? "无法连接服务器，请稍后再试。" : null;
            }
            if (newest > typeof(MainForm).Assembly.GetName().Version)
            {
                return "发现新版本 " + newest + "，请到官网下载更新。";
            }
            return asked ? "当前已是最新版本。" : null;
        }

        private static void LoginStart(string start)
        {
            if (EventLoginStartHandler != null)
            {
                EventLoginStartHandler(start);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoginStart("complete");
            new AdvertForm("风险提示", new Size(334, 162)).Owner = this;
            timerVersion.Interval = 1000;
            timerVersion.Enabled = true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Application.Exit();
        }

        private void InitializeComponent()
        {
            pelTop = new Panel();
            sysMenuControl = new SysMenuControl();
            buttonBarControls = new ButtonBarControls();
            webBrowserT = new WebBrowserT();
            moduleView = new ModuleView();
            bottomMenuControl = new BottomMenuControl();
            pelTop.SuspendLayout();
            SuspendLayout();
            sysMenuControl.Dock = DockStyle.Fill;
            buttonBarControls.Dock = DockStyle.Right;
            pelTop.BackColor = Color.WhiteSmoke;
            pelTop.Controls.Add(sysMenuControl);
            pelTop.Controls.Add(buttonBarControls);
            pelTop.Dock = DockStyle.Top;
            pelTop.Height = 27;
            webBrowserT.Dock = DockStyle.Fill;
            moduleView.Dock = DockStyle.Fill;
            moduleView.Visible = false;
            bottomMenuControl.Dock = DockStyle.Bottom;
            Controls.Add(webBrowserT);
            Controls.Add(moduleView);
            Controls.Add(bottomMenuControl);
            Controls.Add(pelTop);
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            normalBounds = new Rectangle(workingArea.X + (workingArea.Width - 1024) / 2, workingArea.Y + (workingArea.Height - 700) / 2, 1024, 700);
            Bounds = workingArea;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Text = Config.ApplicationName;
            pelTop.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
