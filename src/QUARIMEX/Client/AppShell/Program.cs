using System;
using System.Threading;
using System.Windows.Forms;
using BRITEZA.RENRILIN.Client;
using QUARIMEX.Client.AppShell.Client;

namespace QUARIMEX.Client.AppShell
{
    static class Program
    {
        /// <summary>
        /// 程序入口：单实例，登陆窗口，消息循环
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (Start(args) != null)
            {
                Application.Run();
            }
        }

        /// <summary>
        /// 取得单实例互斥量后打开登陆窗口，登陆后打开主窗口；已有实例运行时提示并返回 null。
        /// 以 logout 参数重启时，等待旧实例退出。
        /// </summary>
        public static LoginForm Start(string[] args)
        {
            bool logout = args.Length > 0 && args[0] == "logout";
            for (int i = 0; !SingleInstance.CreateMutex(); i++)
            {
                if (!logout || i == 50)
                {
                    MessageBox.Show("程序已经在运行！", Config.ApplicationName);
                    return null;
                }
                SingleInstance.ReleaseMutex();
                Thread.Sleep(100);
            }
            LoginForm loginForm = new LoginForm();
            loginForm.EventLoginHandler += delegate
            {
                new MainForm().Show();
            };
            return loginForm;
        }
    }
}
