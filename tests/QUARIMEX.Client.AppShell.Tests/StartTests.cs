using System.Threading;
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
            Assert.True(login.Visible);
            LoginForm second = null;
            var texts = AnswerMessageBoxes(() => second = Program.Start(new string[0]));
            Assert.Null(second);
            Assert.Equal(new[] { "程序已经在运行！" }, texts);
            SingleInstance.ReleaseMutex();
        }
    }
}
