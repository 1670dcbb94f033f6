using System;
using System.Windows.Forms;

namespace QUARIMEX.Client.AppShell.Client
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseFormSink : Form
    {
        /// <summary>
        /// 操作系统主版本号，低于 6 的系统用无边框布局
        /// </summary>
        public static int sysVersion = Environment.OSVersion.Version.Major;
    }
}
