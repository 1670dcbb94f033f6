/*
 * Hosts an embedded WebBrowser in a user control and exposes its own public methods to page script
 * by setting itself as the browser's scripting object. Script in the loaded page can then open
 * native popup forms, change a shared stop flag, open two settings forms, or raise events that the
 * hosting form handles. Setting ResponseUrl stores the address and navigates at once. Two popup
 * kinds are kept in static fields, so every instance of the control shares one message form and
 * one PX form, and later calls only change their Url.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using QUARIMEX.Client.AppShell.Client;
using CommunalAttribute;

namespace AldeNo
{
    /// <summary>
    /// 创建用户控件 WebBrowserT 是一个能展现 ie 网页的用户控件
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ToolboxItem(true)]
    [DescriptionAttribute("WebBrowser")]
    [ComVisible(true)]
    [ToolboxBitmap(typeof(WebBrowserT))]
    public class WebBrowserT : System.Windows.Forms.UserControl
    {
        private IContainer components;

        public WebBrowser webBrowser;

        private ProgressBar progressBar1;

        private Label label1;

        /// <summary>
        /// Builds the child controls first, then hooks progress reporting, then gives the browser
        /// this instance as its scripting object, which together with ComVisible on the class lets
        /// page script call the public methods below.
        /// </summary>
        public WebBrowserT()
        {
            InitializeComponent();
            this.webBrowser.ProgressChanged += new WebBrowserProgressChangedEventHandler(
              (sender, e) =>
              {
                  // Multiplying before dividing keeps the integer percentage: for example 50 of
                  // 200 gives 5000 / 200 = 25, shown as "loading..25%". When either count is zero
                  // and the document is complete, the label is hidden instead.
                  if (e.CurrentProgress > 0 && e.MaximumProgress > 0)
                  {                   
                      label1.Text = "loading.." + (int)(e.CurrentProgress * 100 / e.MaximumProgress) + "%";
                  }
                  else if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                   {
                       label1.Visible = false;
                   }
                  // Separately hides the label whenever the progress bar reads full.
                  if (this.progressBar1.Value == this.progressBar1.Maximum)
                  {
                      this.label1.Visible = false;
                  }
              });
            this.webBrowser.ObjectForScripting = this;
        }
        #region
        /// <summary>
        /// 由用户控件 WebBrowserT 重构的构造函数
        /// </summary>
        /// <param name="url">要访问的URL地址</param>
        public WebBrowserT(String url) : this()
        {         
            // Runs after the parameterless constructor, so the browser already exists when the
            // setter navigates to url.
            ResponseUrl = url;
            this.BringToFront();
            this.webBrowser.Update();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new WebBrowser();
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.SuspendLayout();
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 0);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new Size(326, 287);
            this.webBrowser.TabIndex = 0;
            this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.progressBar1.Location = new Point(100, 300);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(208, 10);
            this.progressBar1.TabIndex = 24;
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.DarkSeaGreen;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 275);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "loading..100%";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.webBrowser);
            this.Name = "WebBrowserT";
            this.Size = new Size(326, 287);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 获取需要浏览器访问的URL
        /// </summary>
        [Description("要转到的URL地址")]
        public String ResponseUrl
        {
            get
            {
                return responseUrl;
            }
            set
            {
                // The value is stored before navigating, so the getter returns the last requested
                // address even after the page moves elsewhere.
                responseUrl = value;
                webBrowser.Navigate(responseUrl);

            }
        }
        /// <summary>
        /// 显示网页委托
        /// </summary>
        /// <param name="command"></param>
        public delegate void SetWebBrowserUrlDelegate(string command);
        public delegate void SetStockDelegate(string command);
        public event SetWebBrowserUrlDelegate EventSetWbUrlHandler;
        public event SetWebBrowserUrlDelegate EventStockHandler;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Update synchronously repaints any invalidated area of the browser each time the
            // control itself paints.
            this.webBrowser.Update();
        }

        /// <summary>
        /// Creates the shared static message form on the first call, using title, width and height;
        /// every later call from any instance only sets its Url, so the first title and size stay.
        /// </summary>
        public void JsInvokeWin32FormMsg(string title, int width, int height, string url)
        {
            if (instantMsgForm == null)
            {
                Size size = new Size(width, height);
                instantMsgForm = new InstantMsgForm(title, size, url, "tp", false);

            }
            else
            {
                instantMsgForm.Url = url;
            }
        }
        /// <summary>
        /// 由内部方法调用的事件，前端网页请求加载外部弹出窗口
        /// </summary>
        /// <param name="title"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="url"></param>
        public void JsInvokeWin32Form(string title, int width, int height, string url,bool isTopMost ,bool isShowDialog,bool isSizeChanged)
        {

            Size size = new Size(width, height);
               // No reference is kept because the InvokeFormBase constructor shows the form
               // itself; with isShowDialog true this call does not return until that dialog
               // closes.
               new InvokeFormBase(title, size, url, isTopMost, isShowDialog,isSizeChanged);
        }
        public static InstantMsgForm instantMsgForm;

        public static InvokeFormBasePX invokeFormBasePX;
        /// <summary>
        /// Same create-once pattern as the message form, held in the static invokeFormBasePX; the
        /// topmost, dialog and resize flags take effect only on the first call.
        /// </summary>
        public void JsInvokeWin32FormPX(string title, int width, int height, string url, bool isTopMost, bool isShowDialog, bool isSizeChanged)
        {

            Size size = new Size(width, height);
            if (invokeFormBasePX == null)
            {
                invokeFormBasePX = new InvokeFormBasePX(title, size, url, isTopMost, isShowDialog, isSizeChanged);

            }
            else
            {
                invokeFormBasePX.Url = url;
            }

        }
        public void JsInvokeWbUrl()
        {
            // Raises the URL event with the fixed command "index" for whichever host subscribed.
            EventSetWbUrlHandler("index");
        }

        public void JsInvokeStock(string command)
        {
            // Passes the page's command string unchanged to EventStockHandler subscribers.
            EventStockHandler(command);
        }
        public delegate void CloseFormDelegate();
        public event CloseFormDelegate EventCloseHandler;

        
        public void JsInvokeCloseForm()
        {
                // InvokeFormBase subscribes here to dispose itself, so page script can close its
                // popup window.
                EventCloseHandler();
        }
        private String responseUrl;

        public void SetValueTriggerStopOrStart(bool isStop) { 
          
            // Writes a static field on PublicVar, so the value is shared with all code reading it
            // rather than held per control.
            PublicVar.isStop = isStop;
        }

        /// <summary>
        /// 回订bar下提供调用公共方法
        /// </summary>
        /// <param name="str"></param>
        public void JsInvokeBarForms(string str)
        {
            // Only the two listed strings open a form, and any other value does nothing; each
            // matching call creates and shows a new modeless form.
            switch (str)
            {
                case "MsgLandmine":
                    BRITEZA.RENRILIN.Client.Common.SetNewsMineForm setNewsMineForm = new BRITEZA.RENRILIN.Client.Common.SetNewsMineForm();
                    setNewsMineForm.Show();
                    break;
                case "PriceAdmonition":
                    BRITEZA.RENRILIN.Client.Common.AlarmSetForm alarmSetForm = new BRITEZA.RENRILIN.Client.Common.AlarmSetForm();
                    alarmSetForm.Show();
                    break;
            };

        }
    }
}
