using System.Drawing;
using System.Resources;

namespace QUARIMEX.Client.AppShell.Properties
{
    /// <summary>
    /// 程序资源（Properties/Resources.resx）
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("QUARIMEX.Client.AppShell.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// 窗口按钮图（63x69）
        /// </summary>
        internal static Bitmap btn
        {
            get { return (Bitmap)resourceManager.GetObject("btn"); }
        }
    }
}
