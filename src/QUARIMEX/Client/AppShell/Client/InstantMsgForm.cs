using System.Drawing;

namespace QUARIMEX.Client.AppShell.Client
{
    /// <summary>
    /// 小字报窗口
    /// </summary>
    public class InstantMsgForm : InvokeFormBasePX
    {
        /// <param name="mode">"tp" 时窗口置顶</param>
        public InstantMsgForm(string title, Size size, string url, string mode, bool isShowDialog)
            : base(title, size, url, mode == "tp", isShowDialog, false)
        {
        }
    }
}
