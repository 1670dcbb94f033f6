using System.Drawing;
using System.Windows.Forms;

namespace QUARIMEX.Client.AppShell.Client
{
    /// <summary>
    /// 可重复使用的网页窗口：用户关闭时只隐藏，设置 Url 后再次显示；程序退出时照常关闭
    /// </summary>
    public class InvokeFormBasePX : InvokeFormBase
    {
        public InvokeFormBasePX(string title, Size size, string url, bool isTopMost, bool isShowDialog, bool isSizeChanged)
            : base(title, size, url, isTopMost, isShowDialog, isSizeChanged)
        {
        }

        /// <summary>
        /// 显示的网址
        /// </summary>
        public string Url
        {
            get { return webBrowserT1.ResponseUrl; }
            set
            {
                webBrowserT1.ResponseUrl = value;
                Show();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
