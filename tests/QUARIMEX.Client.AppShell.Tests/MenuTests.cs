/*
 * Exercises the system menu items that download data, check for updates and open help.
 * WithMainWindow waits for the version timer started during loading to stop, so that check cannot
 * mix with the test's own. Message boxes are answered by closing them from a timer, and their
 * texts are compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.RENRILIN.Client;
using CommunalAttribute;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;
using static QUARIMEX.Client.AppShell.Tests.MainFormTests;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class MenuTests
    {
        private static void WithMainWindow(Action<MainForm> test)
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                Assert.True(Pump(() => !MainForm.timerVersion.Enabled));
                test(main);
                CloseClient(main);
            });
        }

        private static string DataFile()
        {
            // The day file sits in a data folder beside PluginAssistant's assembly and is named by
            // today's date in yyyyMMdd form.
            return Path.Combine(Path.GetDirectoryName(typeof(PluginAssistant).Assembly.Location), "data", DateTime.Today.ToString("yyyyMMdd") + ".txt");
        }

        [Fact]
        public void AfterHoursDownloadLeavesTheDayFileWithProgressAtFullAndSaysWhenTheServerIsAway()
        {
            WithMainWindow(main =>
            {
                ClickMenu(main, "盘后数据下载ToolStripMenuItem");
                DataLoad.Form1 download = OpenForms().OfType<DataLoad.Form1>().Last();
                // Deleting the file first shows that the download wrote it anew.
                File.Delete(DataFile());
                Click(Field<Button>(download, "btnDownload"));
                Label message = Field<Label>(download, "lblMsg");
                Assert.True(Pump(() => message.Text.StartsWith("下载完成")));
                // From the sz399006 row, 2171.93 − 2150.40 = 21.53, and 21.53 / 2150.40 × 100 ≈
                // 1.001, which is written as 1.00.
                Assert.Contains("sz399006,创业板指,2171.93,21.53,1.00", File.ReadAllText(DataFile()));
                Assert.Equal("100%", Field<Label>(Field<ProgressFrm>(download, "progressFrm"), "label1").Text);

                File.Delete(DataFile());
                using (new ServerStopped())
                {
                    // With the server unreachable, the download must fail and leave no day file.
                    download.Download();
                    Assert.True(Pump(() => message.Text == "无法连接服务器，下载失败。"));
                }
                Assert.False(File.Exists(DataFile()));
                download.Close();
            });
        }

        [Fact]
        public void CheckForUpdatesAnswersFromTheServersVersion()
        {
            string versionFile = Path.Combine(ServerFixture.DataDir, "version.txt");
            WithMainWindow(main =>
            {
                // check presses the menu item, waits for the timer to stop, pumps once more so the
                // answer's box can open, and returns the text of the single box that appeared.
                Func<string> check = () => AnswerMessageBoxes(() =>
                {
                    ClickMenu(main, "检查更新CtrlUToolStripMenuItem");
                    Assert.True(Pump(() => !MainForm.timerVersion.Enabled));
                    Application.DoEvents();
                }).Single();
                Assert.Equal("当前已是最新版本。", check());
                // Raising the server's version above the client's 1.7.0 makes the check report it;
                // the finally block puts 1.7.0 back for later tests.
                File.WriteAllText(versionFile, "1.8.0");
                try
                {
                    Assert.Equal("发现新版本 1.8.0，请到官网下载更新。", check());
                    PublicVar.isAutoCheckVersion = false;
                    // With the automatic flag off, CheckVersion returns the same text that the
                    // menu check showed.
                    Assert.Equal("发现新版本 1.8.0，请到官网下载更新。", MainForm.CheckVersion());
                }
                finally
                {
                    File.WriteAllText(versionFile, "1.7.0");
                }
                // CheckVersion returns null both when the versions match and when the server
                // cannot be reached, while the menu check still shows a box in the latter case.
                Assert.Null(MainForm.CheckVersion());
                using (new ServerStopped())
                {
                    Assert.Null(MainForm.CheckVersion());
                    Assert.Equal("无法连接服务器，请稍后再试。", check());
                }
            });
        }

        [Fact]
        public void HelpItemsOpenTheBrowserTheHotlineAndTheAboutWindow()
        {
            WithMainWindow(main =>
            {
                // GetTempFileName creates the empty log, so reading it works before the browser
                // has written anything.
                string log = Path.GetTempFileName();
                using (new Env("IEXPLORE_LOG", log))
                {
                    ClickMenu(main, "使用帮助ToolStripMenuItem");
                    ClickMenu(main, "天玑财富网ToolStripMenuItem");
                    Assert.True(Pump(() => File.ReadAllLines(log).Length == 2));
                }
                // Sorting by length keeps the check independent of which launch wrote first.
                Assert.Equal(new[] { PublicVar.TjcfIndexUrl, PublicVar.HelpUrl }, File.ReadAllLines(log).OrderBy(l => l.Length));

                Assert.StartsWith("技术服务热线", AnswerMessageBoxes(() => ClickMenu(main, "技术服务热线ToolStripMenuItem")).Single());

                ClickMenu(main, "关于大视野决策终端ToolStripMenuItem");
                // The About window is kept in a static field of SysMenuControl.
                AboutForm about = UserControls.SysMenuControl.aboutForm;
                Assert.True(about.Visible);
                Assert.Equal("版本：1.7.0.0", Field<Label>(about, "lblVersion").Text);
                Assert.Equal(Config.ApplicationName, Field<Label>(about, "lblName").Text);
                // Closing disposes the window, and the next menu click shows a new visible one.
                Click(Field<Button>(about, "btnClose"));
                Assert.True(about.IsDisposed);
                ClickMenu(main, "关于大视野决策终端ToolStripMenuItem");
                Assert.True(UserControls.SysMenuControl.aboutForm.Visible);
                UserControls.SysMenuControl.aboutForm.Close();
            });
        }
    }
}
