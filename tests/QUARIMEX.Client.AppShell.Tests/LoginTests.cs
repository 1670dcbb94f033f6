/*
 * Drives the login window through its private text boxes, check box and buttons, then reads the
 * status label or the main window that opens. Login fills the fields and raises mouse-up on the
 * login button. ServerStopped points the configured server at a port nobody answers, for the steps
 * that need a failing server. Password saving is checked across three client starts, each reading
 * what the previous run stored.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldeNo;
using BRITEZA.RENRILIN.Client;
using CommunalAttribute;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class LoginTests
    {
        private static string Message(LoginForm login)
        {
            return Field<Label>(login, "lblLoginMsg").Text;
        }

        private static void Login(LoginForm login, string user, string pwd, bool save = false)
        {
            Field<TextBoxT>(login, "tbxUser").Text = user;
            Field<TextBoxT>(login, "tbxPwd").Text = pwd;
            Field<CheckBoxT>(login, "cbkSavePwd").Checked = save;
            // Login raises OnMouseUp, the same input EnterDirectly uses to press its button.
            MouseUp(login.btnLogin);
        }

        [Fact]
        public void AListedUserLogsInAndTheMainWindowShowsTheHomePageWithTheSessionKey()
        {
            UsingClient(login =>
            {
                // demo and demo123 form the one account in the users.txt that ServerFixture
                // writes.
                Login(login, "demo", "demo123");
                MainForm main = WaitForMainWindow(login);
                // The home page address carries the session key the server returned, as its query.
                Assert.StartsWith(ServerUrl + "default?sk=", main.webBrowserT.ResponseUrl);
                Assert.True(PublicVar.SafeKey.Length > 10);
                CloseClient(main);
            });
        }

        [Fact]
        public void FailedLoginsShowTheirMessageAndEnableTheFieldsAgain()
        {
            UsingClient(login =>
            {
                // An empty user, an empty password and a wrong password each leave their own
                // message on the same window, in that order.
                Login(login, "", "demo123");
                Assert.Equal("请输入用户名！", Message(login));
                Login(login, "demo", "");
                Assert.Equal("请输入密码！", Message(login));
                Login(login, "demo", "wrong");
                Assert.Equal(Config.LoginFormCfgLoginStartUserMsgError, Message(login));
                // After the rejected login, both the button and the password field are enabled
                // again.
                Assert.True(login.btnLogin.Enabled && Field<TextBoxT>(login, "tbxPwd").Enabled);
                using (new ServerStopped())
                {
                    Login(login, "demo", "demo123");
                }
                // The message is read after the address was restored, so it comes from the attempt
                // made while the server was unreachable.
                Assert.Equal(Config.LoginFormCfgLoginStartLinkError, Message(login));
                Assert.True(login.btnLoginDirectness.Enabled && Field<TextBoxT>(login, "tbxUser").Enabled);
            });
        }

        [Fact]
        public void SavePasswordFillsBothFieldsOnTheNextStartAndWithoutItTheNameOnly()
        {
            UsingClient(login =>
            {
                Login(login, "demo", "demo123", save: true);
                CloseClient(WaitForMainWindow(login));
            });
            // The stored value after saving differs from the typed password, so it is not kept as
            // the plain text.
            Assert.NotEqual("demo123", PluginAssistant.GetCfgValue("pwd"));
            UsingClient(login =>
            {
                Assert.Equal("demo", Field<TextBoxT>(login, "tbxUser").Text);
                Assert.Equal("demo123", Field<TextBoxT>(login, "tbxPwd").Text);
                Assert.True(Field<CheckBoxT>(login, "cbkSavePwd").Checked);
                // Logging in with the box unchecked clears the stored password to an empty string,
                // while the name stays.
                Login(login, "demo", "demo123", save: false);
                CloseClient(WaitForMainWindow(login));
            });
            Assert.Equal("", PluginAssistant.GetCfgValue("pwd"));
            UsingClient(login =>
            {
                Assert.Equal("demo", Field<TextBoxT>(login, "tbxUser").Text);
                Assert.Equal("", Field<TextBoxT>(login, "tbxPwd").Text);
                Assert.False(Field<CheckBoxT>(login, "cbkSavePwd").Checked);
            });
        }

        [Fact]
        public void EnterDirectlyOpensTheMainWindowWithoutAskingTheServer()
        {
            // With no session key, the expected address below has no query at all.
            PublicVar.SafeKey = null;
            UsingClient(login =>
            {
                using (new ServerStopped())
                {
                    MainForm main = EnterDirectly(login);
                    // The home address is built from the configured server even though nothing
                    // answers there, so entering directly sends no login request.
                    Assert.Equal(ServerStopped.Url + "default", main.webBrowserT.ResponseUrl);
                    CloseClient(main);
                }
            });
        }

        [Fact]
        public void RegisterRunsInternetExplorerWithTheRegisterAddressAndMode()
        {
            string log = Path.GetTempFileName();
            // GetTempFileName creates the file; deleting it lets its reappearance show that the
            // browser was run.
            File.Delete(log);
            // The register mode from the settings shows up as the rm query value.
            PluginAssistant.SetCfgValue("registerMode", "2");
            UsingClient(login =>
            {
                using (new Env("IEXPLORE_LOG", log))
                {
                    Click(Field<LinkLabel>(login, "linkbtnRegister"));
                    Assert.True(Pump(() => File.Exists(log)));
                }
            });
            PluginAssistant.SetCfgValue("registerMode", "0");
            Assert.Equal(ServerUrl + "register?rm=2", File.ReadAllText(log).Trim());
        }

        [Fact]
        public void FindPasswordOpensAModalWebWindowAtItsAddress()
        {
            UsingClient(login =>
            {
                bool modal = false;
                // The match predicate records the form's Modal flag as a side effect; it runs from
                // the timer while the modal window blocks the click.
                var closed = CloseWhileRunning(f => f is InvokeFormBase && (modal = f.Modal), () => Click(Field<LinkLabel>(login, "linkbtnFindPwd")));
                Assert.True(modal);
                // Single also checks that exactly one web window was closed.
                Assert.Equal(Config.LoginFormCfgFindPwd, Field<Label>(closed.Single(), "formTitle").Text);
                Assert.Equal(PublicVar.FindPwdUrl, WebBrowserTUrl(closed.Single()));
            });
        }
    }
}
