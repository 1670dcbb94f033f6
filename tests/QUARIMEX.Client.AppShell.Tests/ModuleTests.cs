/*
 * Drives menu items and one page call on the main window, then checks the module name and the
 * ordered key/value parameters that the module view holds afterwards. Each assertion reads the
 * view right after a step, so it checks the latest command's effect.
 */
using System.Collections.Generic;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;
using static QUARIMEX.Client.AppShell.Tests.MainFormTests;

namespace QUARIMEX.Client.AppShell.Tests
{
    /// <summary>
    /// Being in the "client" collection makes xUnit run these tests one at a time instead of in
    /// parallel with the other client tests.
    /// </summary>
    [Collection("client")]
    public class ModuleTests
    {
        /// <summary>
        /// Assert.Equal compares the expected and actual sequences element by element, so both the
        /// order and the exact strings of each pair matter.
        /// </summary>
        private static KeyValuePair<string, string> Pair(string key, string value)
        {
            return new KeyValuePair<string, string>(key, value);
        }

        [Fact]
        public void MenuCommandsAndPageCallsReachTheModuleEngineWithNameAndParameters()
        {
            UsingClient(login =>
            {
                // All later clicks and checks act on the main window returned for this login form.
                MainForm main = EnterDirectly(login);
                ClickMenu(main, "a股ToolStripMenuItem1");
                Assert.True(main.moduleView.Visible);
                Assert.Equal("报价", main.moduleView.ModuleName);
                // Each parameter key has a numeric prefix, a dot and a field name; both entries
                // here use prefix 0.
                Assert.Equal(new[] { Pair("0.Category", "Instrument-CNAEquity-1"), Pair("0.ItemFunctionId", "分时") }, main.moduleView.Parameters);
                ClickMenu(main, "权证ToolStripMenuItem1");
                // Only the first entry is checked, so any later parameters for this item are not
                // tested.
                Assert.Equal(Pair("0.Category", "Instrument-CNAWarrant-1"), main.moduleView.Parameters[0]);
                ClickMenu(main, "基金ToolStripMenuItem");
                Assert.Equal(Pair("0.Category", "Instrument-CNFund-2"), main.moduleView.Parameters[0]);

                ClickMenu(main, "星空图ToolStripMenuItem");
                Assert.Equal("星空图", main.moduleView.ModuleName);
                // A module opened with no parameters leaves an empty list, not null.
                Assert.Empty(main.moduleView.Parameters);

                ClickMenu(main, "特色看盘ToolStripMenuItem");
                Assert.Equal(new[] { Pair("4.ShowToolStrip", "false"), Pair("4.Url", "http://finance.example/tskp/") }, main.moduleView.Parameters);

                // The call string gives the module name, then a space, then key=value pairs, and
                // the test expects it split into the name F10 and one pair.
                main.webBrowserT.JsInvokeStock("F10 0.StockCode=SHSE-600000");
                Assert.Equal("F10", main.moduleView.ModuleName);
                Assert.Equal(new[] { Pair("0.StockCode", "SHSE-600000") }, main.moduleView.Parameters);
                CloseClient(main);
            });
        }
    }
}
