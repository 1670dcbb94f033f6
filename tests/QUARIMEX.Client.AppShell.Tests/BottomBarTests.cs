/*
 * Checks the bottom quote bar of a client let straight into its main window, reading the bar's
 * private fields by reflection rather than through its public members. Quotes and Quote expose the
 * bar's quote list and one string property of a quote by name. Pixels renders a panel and counts
 * exact colour matches, so the colour checks rest on what is actually painted. Every test pumps
 * the message loop until the polled quotes arrive, then compares them with the rows of the
 * quotes.txt that ServerFixture writes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CommunalAttribute;
using GaldaTra.Menu;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    /// <summary>
    /// Joining the client collection gives the class the ServerFixture that writes the data files
    /// and starts the server at ServerUrl.
    /// </summary>
    [Collection("client")]
    public class BottomBarTests
    {
        private static IList Quotes(BottomMenuControl bar)
        {
            // The elements are read untyped, and Quote reaches their values only by property name.
            return Field<IList>(bar, "listStock");
        }

        private static string Quote(BottomMenuControl bar, int index, string property)
        {
            object quote = Quotes(bar)[index];
            // The cast needs the named property to be a string, so numbers come back as the text
            // the bar holds.
            return (string)quote.GetType().GetProperty(property).GetValue(quote);
        }

        /// <summary>Counts the pixels of a colour in what the panel paints.</summary>
        private static int Pixels(Control panel, Color color)
        {
            using (Bitmap bitmap = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.Size));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
                return count;
            }
        }

        [Fact]
        public void TheBarShowsTheQuotesOfTheQuoteServerUpInRedAndDownInGreen()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Any WebRequest that uses the default proxy now goes to the server at ServerUrl,
            // whatever host it names; the saved proxy is put back in the finally block.
            WebRequest.DefaultWebProxy = new WebProxy(ServerUrl);
            try
            {
                UsingClient(login =>
                {
                    MainForm main = EnterDirectly(login);
                    BottomMenuControl bar = Field<BottomMenuControl>(main, "bottomMenuControl");
                    // The fifth name matching the last row of quotes.txt shows that all five rows
                    // arrived in file order; 15 seconds leaves room for the polling interval.
                    Assert.True(Pump(() => Quotes(bar).Count == 5 && Quote(bar, 4, "StockName") == "创业板指", 15000));
                    Assert.Equal("3268.45", Quote(bar, 0, "StockCount"));
                    // From the first row's third and fourth columns, (3268.45 − 3250.12) / 3250.12
                    // × 100 ≈ 0.564, shown as 0.56; the second row gives −31.62 / 10520.33 × 100 ≈
                    // −0.30.
                    Assert.Equal("0.56", Quote(bar, 0, "StockUpsOrDowns"));
                    Assert.Equal("-0.30", Quote(bar, 1, "StockUpsOrDowns"));
                    // This is the sixth column of the first row.
                    Assert.Equal("28765432", Quote(bar, 0, "StockPriceBuyCount"));
                    Color red = Color.Red, green = Color.FromArgb(3, 200, 3);
                    // The first row rose, so panel1 is expected in red only; the second row fell,
                    // so panel2 is expected in green only.
                    Assert.True(Pixels(Field<Panel>(bar, "panel1"), red) > 0 && Pixels(Field<Panel>(bar, "panel1"), green) == 0);
                    Assert.True(Pixels(Field<Panel>(bar, "panel2"), green) > 0 && Pixels(Field<Panel>(bar, "panel2"), red) == 0);
                    // The third row has equal third and fourth columns, and that unchanged quote
                    // is expected in green as well.
                    Assert.True(Pixels(Field<Panel>(bar, "panel3"), green) > 0, "no change is drawn green");
                    CloseClient(main);
                });
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        /// <summary>
        /// The polling runs with cross-thread checks on and keeps the last quotes while a refresh
        /// waits on a silent server.
        /// </summary>
        [Fact]
        public void AnEmptyBrokenOrSilentAnswerKeepsTheDefaultsAndTheLastQuotesStayWhileItIsAwaited()
        {
            // Port 0 lets the system pick a free port; the started listener queues connections but
            // never answers them, so a request sent to it waits.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // Makes Windows Forms throw when a control is touched off its UI thread, so the bar's
            // updates from polling must reach the controls on that thread; the finally block turns
            // the check off again.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                UsingClient(login =>
                {
                    MainForm main = EnterDirectly(login);
                    BottomMenuControl bar = Field<BottomMenuControl>(main, "bottomMenuControl");
                    Assert.True(Pump(() => Quotes(bar).Count == 5, 15000));
                    // The bar polls the addresses in this array, so changing the entries in place
                    // redirects its next requests: the first to the version answer, the second to
                    // a path without data, the fifth to the silent port.
                    string[] addresses = Field<string[]>(bar, "uriItems");
                    addresses[0] = ServerUrl + "version";
                    addresses[1] = ServerUrl + "nothing";
                    addresses[4] = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
                    // A pending connection on the silent port shows that polling still runs after
                    // the list was repainted.
                    Assert.True(Pump(silent.Pending, 25000), "the polling goes on after a repaint");
                    // While that request waits, the bar keeps all five entries instead of clearing
                    // them.
                    Assert.Equal(5, Quotes(bar).Count);
                    // The version text ends up as the first quote's name, while that quote's
                    // numbers keep the defaults checked below.
                    Assert.True(Pump(() => Quote(bar, 0, "StockName") == "1.7.0", 10000));
                    foreach (int i in new[] { 0, 1, 4 })
                    {
                        Assert.Equal("0", Quote(bar, i, "StockCount"));
                        Assert.Equal("0", Quote(bar, i, "StockPriceBuyCount"));
                    }
                    // The first quote, now holding default values, is painted green like an
                    // unchanged one.
                    Assert.True(Pixels(Field<Panel>(bar, "panel1"), Color.FromArgb(3, 200, 3)) > 0);
                    CloseClient(main);
                });
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                // Stopping the listener also drops the connection the bar is waiting on.
                silent.Stop();
            }
        }

        [Fact]
        public void AQuoteClickOpensItsModuleAndTheLinksOpenTheirWebWindows()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                BottomMenuControl bar = Field<BottomMenuControl>(main, "bottomMenuControl");
                // panel2 shows the second row, sz399001, which the module receives as SZSE-399001.
                Click(Field<Panel>(bar, "panel2"));
                Assert.Equal("分时", main.moduleView.ModuleName);
                Assert.Equal("SZSE-399001", main.moduleView.Parameters.Single(p => p.Key == "0.StockCode").Value);
                Click(Field<LinkLabel>(bar, "linkInstantMsg"));
                // The instant-message link shows the shared static window at
                // PublicVar.InstantMsgUrl.
                Assert.Equal(PublicVar.InstantMsgUrl, WebBrowserTUrl(AldeNo.WebBrowserT.instantMsgForm));
                Assert.True(AldeNo.WebBrowserT.instantMsgForm.Visible);
                Click(Field<LinkLabel>(bar, "linkOnlineMsg"));
                // The exact type check skips subclasses of InvokeFormBase, and Last takes the
                // latest such form in Application.OpenForms.
                InvokeFormBase online = OpenForms().OfType<InvokeFormBase>().Last(f => f.GetType() == typeof(InvokeFormBase));
                Assert.Equal("在线客服", Field<Label>(online, "formTitle").Text);
                Assert.Equal(PublicVar.OnlineServiceUrl, WebBrowserTUrl(online));
                CloseClient(main);
            });
        }
    }
}
