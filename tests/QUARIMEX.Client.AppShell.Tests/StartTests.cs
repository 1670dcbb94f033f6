/*
 * Checks how Program.Start handles a named mutex. A second start while the first copy holds it
 * shows one message and returns null. A start with the logout argument waits until another thread
 * frees the mutex and then shows the login window.
 */
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BRITEZA.RENRILIN.Client;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class StartTests
    {
        [Fact]
        public void StartShowsTheLoginWindowAndRefusesASecondCopy()
        {
            LoginForm login = Program.Start(new string[0]);
            Mutex held = HeldMutex();
            LoginForm second = null;
            var texts = AnswerMessageBoxes(() => second = Program.Start(new string[0]));
            // Both the program's mutex and the test's handle are released before the first client
            // is closed, so later tests can start again.
            SingleInstance.ReleaseMutex();
            FreeMutex(held);
            CloseClient(EnterDirectly(login));
            Assert.Null(second);
            Assert.Equal(new[] { "程序已经在运行！" }, texts);
        }

        [Fact]
        public void StartWithLogoutWaitsForTheEndingCopyAndShowsTheLoginWindow()
        {
            ManualResetEvent taken = new ManualResetEvent(false);
            Task ending = Task.Run(() =>
            {
                // Another thread creates the named mutex already owned and holds it for 500 ms.
                Mutex old = new Mutex(true, System.Reflection.Assembly.GetEntryAssembly().FullName + "170");
                // The signal makes sure Start runs only after the mutex is taken.
                taken.Set();
                Thread.Sleep(500);
                FreeMutex(old);
            });
            taken.WaitOne();
            Stopwatch watch = Stopwatch.StartNew();
            LoginForm login = Program.Start(new[] { "logout" });
            FreeMutex(HeldMutex());
            CloseClient(EnterDirectly(login));
            // The bound is 400 rather than 500 because the stopwatch starts a little after the
            // holding thread begins its sleep.
            Assert.True(watch.ElapsedMilliseconds >= 400);
        }
    }
}
