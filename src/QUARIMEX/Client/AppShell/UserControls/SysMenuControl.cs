/*
 * Handles the clicks on the menu bar built in the designer part of SysMenuControl, and turns most
 * of them into a string command raised through EventClickMenuItemsHandler, so the host decides
 * which module to load. Each command is a module name, optionally followed by a space and
 * semicolon-separated settings such as 0.Category and 0.ItemFunctionId. A few items act directly
 * instead: they open the download form, start a browser process, restart the executable, show
 * message boxes or drive MainForm's static version timer. Exit and the home page go to the host
 * through EventExitHandler and EventClickWebItemsHandler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommunalAttribute;
using BRITEZA.RENRILIN.Client;
using BRITEZA.RENRILIN.Client.Common;
using QUARIMEX.Client.AppShell.Client;

namespace QUARIMEX.Client.AppShell.UserControls
{
    public partial class SysMenuControl : UserControl
    {
        /// <summary>
        /// The host subscribes to carry out the actual shutdown; this control only raises the event
        /// from the exit item.
        /// </summary>
        public delegate void ExitApp();  //退出
        public event ExitApp EventExitHandler;

        /// <summary>
        /// Receives the command strings built by the quote and info items; parsing them is left to
        /// the subscriber.
        /// </summary>
        public delegate void ClickMenuItemsArgs(string code);  //模块加载
        public event ClickMenuItemsArgs EventClickMenuItemsHandler;

        /// <summary>
        /// Carries a URL rather than a module command; in this file only the home page item raises
        /// it.
        /// </summary>
        public delegate void ClickWebItemsArgs(string url);  //网页跳转
        public event ClickWebItemsArgs EventClickWebItemsHandler;

        public delegate void DelegateLoadArgs();
        public event DelegateLoadArgs EventLoadHandler; 
        
        public SysMenuControl()
        {
            // Builds the menu tree and wires every Click handler from the designer part;
            // menuStripT, Title and the exit item are public, so the host can reach them.
            InitializeComponent();
        }

        /// <summary>
        /// 盘后数据下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 盘后数据下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new form is created on every click, so repeated clicks open several independent
            // download windows.
            DataLoad.Form1 frm = new DataLoad.Form1();
            frm.Show();
        }

        private void 检查更新CtrlUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An enabled timer is taken to mean a check is already running, so a second request
            // only shows a notice.
            if (!MainForm.timerVersion.Enabled)
            {
                // The flag is set before the timer is enabled, so it is already in place when the
                // timer first fires.
                PublicVar.isAutoCheckVersion = true;
                // 200 ms makes the first tick, and so the check, follow the click almost at once.
                MainForm.timerVersion.Interval = 200;
                MainForm.timerVersion.Enabled = true;
            }
            else
            {
                MessageBox.Show("正在检查更新。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        /// <summary>
        /// 重新初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 重新初始化数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //退出单例客户端
            string filename = System.IO.Path.Combine(Application.StartupPath, "QUARIMEX.Client.AppShell.exe");
            // The new process is launched before the current one ends; reversing the two lines
            // would exit without ever starting it. The "logout" argument is passed as plain text
            // for the new instance to read.
            System.Diagnostics.Process.Start(filename, "logout");
            // Environment.Exit ends the process at once with exit code 0, so form closing events
            // and EventExitHandler are not run on this path.
            Environment.Exit(0); 
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shutdown is left to the subscriber; the Ctrl+E shortcut on this item reaches the
            // same handler.
            EventExitHandler();
        }

        private void a股ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Items in the 上证 submenu end their Category with -1, those under 深证 with -2 and those
            // under 沪深 with -0. Only that suffix differs between the three copies of A股, B股 and
            // the other types. Example: this click sends "报价
            // 0.Category=Instrument-CNAEquity-1;0.ItemFunctionId=分时".
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAEquity-1;0.ItemFunctionId=分时");
        }

        private void b股ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNBEquity-1;0.ItemFunctionId=分时");
        }

        private void 基金ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNFund-1;0.ItemFunctionId=分时");
        }

        private void 权证ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAWarrant-1;0.ItemFunctionId=分时");
        }

        private void 可转债ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNConvertableBond-1;0.ItemFunctionId=分时");
        }

        private void 国债ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNGovBond-1;0.ItemFunctionId=分时");
        }
        private void 企债ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNEnterpriceBond-1;0.ItemFunctionId=分时");
        }

        private void 排行榜ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends exactly the same command as 综合排名 in the 资讯 menu, so both items open the same
            // ranking view.
            EventClickMenuItemsHandler("综合排名 0.RankId=1-2;0.ItemFunctionId=分时");
        }

        private void a股ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAEquity-2;0.ItemFunctionId=分时");
        }

        private void b股ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNBEquity-2;0.ItemFunctionId=分时");
        }

        private void 中小板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNGrowingEquity-2;0.ItemFunctionId=分时");
        }

        private void 创业板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-GEM-2;0.ItemFunctionId=分时");
        }

        private void 基金ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNFund-2;0.ItemFunctionId=分时");
        }

        private void 权证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAWarrant-2;0.ItemFunctionId=分时");
        }

        private void 可转债ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNConvertableBond-2;0.ItemFunctionId=分时");
        }

        private void 国债ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNGovBond-2;0.ItemFunctionId=分时");
        }

        private void 企债ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNEnterpriceBond-2;0.ItemFunctionId=分时");
        }

        private void 排行榜ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Differs from the 上证 ranking only in RankId, which is 2-2 here instead of 1-2.
            EventClickMenuItemsHandler("综合排名 0.RankId=2-2;0.ItemFunctionId=分时");
        }

        private void 指数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the 沪深 submenu has an index item, and it uses the -0 suffix like the rest of
            // that group.
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNIndex-0;0.ItemFunctionId=分时");
        }

        private void a股ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAEquity-0;0.ItemFunctionId=分时");
        }

        private void b股ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNBEquity-0;0.ItemFunctionId=分时");
        }

        private void 基金ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNFund-0;0.ItemFunctionId=分时");
        }

        private void 权证ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNAWarrant-0;0.ItemFunctionId=分时");
        }

        private void 可转债ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNConvertableBond-0;0.ItemFunctionId=分时");
        }

        private void 国债ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNGovBond-0;0.ItemFunctionId=分时");
        }

        private void 企债ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("报价 0.Category=Instrument-CNEnterpriceBond-0;0.ItemFunctionId=分时");
        }

        private void 自选股ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses a Define category instead of an Instrument one, and keeps the 分时 function.
            EventClickMenuItemsHandler("报价 0.Category=Define-0-0;0.ItemFunctionId=分时");
        }

        private void 热点板块ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the quote items, this sets CategoryId and names 热点板块 as the function.
            EventClickMenuItemsHandler("热点板块 0.CategoryId=0;0.ItemFunctionId=热点板块");
        }

        private void 股指期货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the suffix -3, which none of the three submenu groups uses.
            EventClickMenuItemsHandler("报价 0.Category=Instrument-IF-3;0.ItemFunctionId=分时");
        }

        private void 综合排名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("综合排名 0.RankId=1-2;0.ItemFunctionId=分时");
        }

        private void 星空图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends a bare module name with no settings, as the 综合资讯 and F10 items also do.
            EventClickMenuItemsHandler("星空图");
        }

        private void 特色看盘ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings here use the index 4 instead of 0 and carry a page address in 4.Url.
            EventClickMenuItemsHandler("特色看盘 4.ShowToolStrip=false;4.Url=http://finance.example/tskp/");
        }

        private void 综合资讯ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("综合资讯");
        }

        private void f10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EventClickMenuItemsHandler("F10");
        }

        private void 使用帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts Internet Explorer by its executable name with the help URL from PublicVar,
            // rather than the default browser.
            System.Diagnostics.Process.Start("IEXPLORE.EXE", PublicVar.HelpUrl);
        }

        private void 技术服务热线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The contact details are fixed text inside the message box, so changing them means
            // changing this string.
            MessageBox.Show("技术服务热线：400-000-0000 \n技术支持邮箱：support@helpdesk.example \n周一至周五：9:00至20:00，周日：14:00至20:00", "技术信息服务", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void 天玑财富网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as the help item, opening PublicVar.TjcfIndexUrl in
            // Internet Explorer.
            System.Diagnostics.Process.Start("IEXPLORE.EXE", PublicVar.TjcfIndexUrl);
        }

        /// <summary>
        /// 关于大视野决策终端
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关于大视野决策终端ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //关于大视野决策终端UI
            if (aboutForm == null)
            {
                // The form is built only while the static aboutForm is null, so later clicks do
                // nothing here. Because aboutForm is static, one instance is shared by every
                // SysMenuControl.
                aboutForm = new AboutForm();
            }
        }

        /// <summary>
        /// 关于大视野决策终端界面的静态引用
        /// </summary>
        public static AboutForm aboutForm;

        private void 首页CtrlIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands PublicVar.IndexDefaultUrl to the host instead of starting a browser process as
            // the help items do.
            EventClickWebItemsHandler(PublicVar.IndexDefaultUrl);
        }

    }
}
