using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.RENRILIN.Client;
using QUARIMEX.Client.AppShell.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUARIMEX.Client.AppShell.Tests
{
    /// <summary>
    /// Starts the stand-in server once, on its own port and data folder, and points the settings
    /// file's server address at it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const int Port = 18081;
        public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "appshell-tests-" + Process.GetCurrentProcess().Id);
        private readonly HttpListener listener;

        public ServerFixture()
        {
            Directory.CreateDirectory(DataDir);
            File.WriteAllText(Path.Combine(DataDir, "users.txt"), "demo,demo123\n");
            File.WriteAllText(Path.Combine(DataDir, "version.txt"), "1.7.0\n");
            File.WriteAllText(Path.Combine(DataDir, "quotes.txt"),
                "sh000001,上证指数,3250.12,3268.45,215432100,28765432\n" +
                "sz399001,深证成指,10520.33,10488.71,265431200,35120876\n" +
                "sz399300,沪深300,3890.50,3890.50,98765400,19876543\n" +
                "sz399101,中小板指,6710.20,6698.05,45678900,8765432\n" +
                "sz399006,创业板指,2150.40,2171.93,56789000,9876543\n");
            PluginAssistant.SetCfgValue("server", Helpers.ServerUrl);
            listener = StubServer.Program.Start(Port, DataDir);
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ServerFixture>
    {
    }

    public static class Helpers
    {
        public const string ServerUrl = "http://127.0.0.1:18081/";

        public static T Field<T>(object target, string name)
        {
            return (T)Find(target.GetType(), name).GetValue(target);
        }

        private static FieldInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return field;
            }
            throw new MissingFieldException(name);
        }

        public static string WebBrowserTUrl(Form form)
        {
            return Field<AldeNo.WebBrowserT>(form, "webBrowserT1").ResponseUrl;
        }

        /// <summary>Calls a protected On... method of a control, as a user's input would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void MouseUp(Control control)
        {
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        public static List<Form> OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>
        /// Runs the action while closing every visible form that matches (a modal one blocks the
        /// action until then); returns the forms closed, in order.
        /// </summary>
        public static List<Form> CloseWhileRunning(Func<Form, bool> match, Action action)
        {
            List<Form> closed = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in OpenForms().Where(f => f.Visible && match(f)))
                {
                    closed.Add(form);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return closed;
        }

        /// <summary>Runs the action, answering its message boxes; returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(Action action)
        {
            return CloseWhileRunning(f => f.GetType().Name == "MessageBoxForm", action)
                .Select(f => Field<string>(f, "msgbox_text")).ToList();
        }

        /// <summary>
        /// Starts the client as Program.Main does, without the web windows an earlier run's exit
        /// closed, and frees its single-instance mutex.
        /// </summary>
        public static LoginForm StartClient()
        {
            AldeNo.WebBrowserT.instantMsgForm = null;
            AldeNo.WebBrowserT.invokeFormBasePX = null;
            LoginForm login = Program.Start(new string[0]);
            FreeMutex(HeldMutex());
            return login;
        }

        public static System.Threading.Mutex HeldMutex()
        {
            return (System.Threading.Mutex)typeof(SingleInstance).GetField("mutex", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>Lets the next start take the single-instance mutex, as an ended copy does.</summary>
        public static void FreeMutex(System.Threading.Mutex mutex)
        {
            mutex.ReleaseMutex();
            mutex.Close();
        }

        /// <summary>
        /// Starts the client and runs the test on its login window; a login window still open at
        /// the end is let into the main window, and that is closed, so the run goes on.
        /// </summary>
        public static void UsingClient(Action<LoginForm> test)
        {
            LoginForm login = StartClient();
            try
            {
                test(login);
            }
            finally
            {
                if (!login.IsDisposed)
                {
                    CloseClient(EnterDirectly(login));
                }
                Application.DoEvents();
            }
        }

        /// <summary>Presses 直接进入 and waits until the main window has loaded.</summary>
        public static MainForm EnterDirectly(LoginForm login)
        {
            MouseUp(login.btnLoginDirectness);
            return WaitForMainWindow(login);
        }

        public static MainForm WaitForMainWindow(LoginForm login)
        {
            Assert.True(Pump(() => login.IsDisposed));
            return OpenForms().OfType<MainForm>().Last();
        }

        /// <summary>Closes the main window, which ends the program's message loop.</summary>
        public static void CloseClient(MainForm main)
        {
            main.Close();
            Application.DoEvents();
        }
    }
}

namespace QUARIMEX.Client.AppShell.Tests
{
    /// <summary>
    /// Sets an environment variable, and puts the IEXPLORE.EXE stand-in on PATH, until disposed.
    /// </summary>
    public sealed class Env : IDisposable
    {
        private readonly string name, old, oldPath;

        public Env(string name, string value)
        {
            this.name = name;
            old = Environment.GetEnvironmentVariable(name);
            oldPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable(name, value);
            string ie = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "../../../../../stubs/ie"));
            Environment.SetEnvironmentVariable("PATH", ie + ":" + oldPath);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(name, old);
            Environment.SetEnvironmentVariable("PATH", oldPath);
        }
    }
}

namespace QUARIMEX.Client.AppShell.Tests
{
    /// <summary>Points the settings file's server address at a port nobody answers, until disposed.</summary>
    public sealed class ServerStopped : IDisposable
    {
        public const string Url = "http://127.0.0.1:1/";

        public ServerStopped()
        {
            PluginAssistant.SetCfgValue("server", Url);
        }

        public void Dispose()
        {
            PluginAssistant.SetCfgValue("server", Helpers.ServerUrl);
        }
    }
}
