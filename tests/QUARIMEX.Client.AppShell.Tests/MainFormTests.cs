/*
 * Follows the main window from loading to closing: the login window's status messages, the window
 * buttons, the exit paths and the home page. ClickMenu presses a system menu item by its field
 * name, and MenuTests uses it too.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommunalAttribute;
using GaldaTra.Menu;
using QUARIMEX.Client.AppShell.Client;
using QUARIMEX.Client.AppShell.UserControls;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class MainFormTests
    {
        internal static void ClickMenu(MainForm main, string item)
        {
            // The item is found by its designer field name on the menu control, and PerformClick
            // runs its handler as a user's choice would.
            Field<ToolStripMenuItem>(Field<SysMenuControl>(main, "sysMenuControl"), item).PerformClick();
        }

        [Fact]
        public void TheLoginWindowShowsTheLoadingMessagesAndClosesOnComplete()
        {
            UsingClient(login =>
            {
                List<string> messages = new List<string>();
                bool timerRan = false;
                // Each status text is recorded together with whether the loading timer was running
                // at that moment.
                Field<Label>(login, "lblLoginMsg").TextChanged += (s, e) =>
                {
                    messages.Add(((Label)s).Text);
                    timerRan |= login.timerLoginStart.Enabled;
                };
                // Adverts left from earlier runs are counted first, so exactly one new visible
                // advert is expected.
                int adverts = OpenForms().OfType<AdvertForm>().Count();
                MainForm main = EnterDirectly(login);
                Assert.Equal(adverts + 1, OpenForms().OfType<AdvertForm>().Count(f => f.Visible));
                // The exact list also rules out any other status text during loading.
                Assert.Equal(new[] { "正在加载主窗口...", "正在加载首页...", "complete" }, messages);
                Assert.True(timerRan);
                Assert.False(login.timerLoginStart.Enabled);
                CloseClient(main);
            });
        }

        [Fact]
        public void TheWindowButtonsMinimizeMaximizeRestoreAndClose()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                ButtonBarControls buttons = Field<ButtonBarControls>(main, "buttonBarControls");
                // The window opens filling the screen's working area.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, main.Bounds);
                Click(buttons.btnNormal);
                // Restoring gives the fixed size of 1024 by 700.
                Assert.Equal(new Size(1024, 700), main.Size);
                Click(buttons.btnMax);
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, main.Bounds);
                Click(Field<Panel>(buttons, "btnMin"));
                // Minimizing is polled, since the state may change only after pending messages are
                // handled.
                Assert.True(Pump(() => main.WindowState == FormWindowState.Minimized));
                Click(Field<Panel>(buttons, "btnClose"));
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void ExitAndThePagesCloseCallEndTheProgram()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                // Opening the instant-message window first shows that Exit closes it too, leaving
                // no forms open.
                Click(Field<LinkLabel>(Field<BottomMenuControl>(main, "bottomMenuControl"), "linkInstantMsg"));
                ClickMenu(main, "退出ToolStripMenuItem");
                Assert.True(main.IsDisposed);
                Assert.Empty(OpenForms());
            });
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                // The page's close call must end the program as Exit does.
                main.webBrowserT.JsInvokeCloseForm();
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void HomeAndThePagesIndexCallShowTheHomePageWithTheKey()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                // The key is set after loading, so the home address checked below must read it at
                // the time of the click.
                PublicVar.SafeKey = "?sk=key";
                ClickMenu(main, "星空图ToolStripMenuItem");
                Assert.True(main.moduleView.Visible);
                ClickMenu(main, "首页CtrlIToolStripMenuItem");
                Assert.False(main.moduleView.Visible);
                Assert.Equal(PublicVar.IndexDefaultUrl + "?sk=key", main.webBrowserT.ResponseUrl);
                // Blanking the address shows that the page's index call navigates again to the
                // keyed home page.
                main.webBrowserT.ResponseUrl = "about:blank";
                main.webBrowserT.JsInvokeWbUrl();
                Assert.Equal(PublicVar.IndexDefaultUrl + "?sk=key", main.webBrowserT.ResponseUrl);
                // SafeKey is static and seen by later tests, so it is cleared here.
                PublicVar.SafeKey = null;
                CloseClient(main);
            });
        }
    }
}
