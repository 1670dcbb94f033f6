/*
 * Calls the embedded browser's script-facing methods directly and checks the windows they open:
 * visibility, title label, size and loaded address. The first test covers a general window, two
 * bar windows chosen by key, the static stop flag and a window closed by its own page. The second
 * test covers two windows kept in static fields of WebBrowserT. These are reused on later calls
 * and shown again after they are closed or hidden.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AldeNo;
using BRITEZA.RENRILIN.Client.Common;
using CommunalAttribute;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class PageCallTests
    {
        /// <summary>
        /// The title label is found by its field name, so renaming that field breaks every window
        /// check here.
        /// </summary>
        private static void AssertWindow(Form form, string title, Size size, string url)
        {
            Assert.True(form.Visible);
            Assert.Equal(title, Field<Label>(form, "formTitle").Text);
            Assert.Equal(size, form.Size);
            Assert.Equal(url, WebBrowserTUrl(form));
        }

        [Fact]
        public void PageCallsOpenTheirWebWindows()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                WebBrowserT page = main.webBrowserT;
                page.JsInvokeWin32Form("公告", 500, 400, ServerUrl + "notice", false, false, false);
                // Last selects the newest window of this type, because earlier ones from the same
                // client may still be open.
                AssertWindow(OpenForms().OfType<InvokeFormBase>().Last(), "公告", new Size(500, 400), ServerUrl + "notice");

                page.JsInvokeBarForms("MsgLandmine");
                // A bar window is picked by its key string; both keys here give a 600 by 450
                // window whose address comes from PublicVar.
                AssertWindow(OpenForms().OfType<SetNewsMineForm>().Last(), "消息地雷", new Size(600, 450), PublicVar.NewsMineUrl);
                page.JsInvokeBarForms("PriceAdmonition");
                AssertWindow(OpenForms().OfType<AlarmSetForm>().Last(), "价格预警", new Size(600, 450), PublicVar.AlarmSetUrl);

                // The flag is static, and checking both values leaves it false when this step
                // ends.
                page.SetValueTriggerStopOrStart(true);
                Assert.True(PublicVar.isStop);
                page.SetValueTriggerStopOrStart(false);
                Assert.False(PublicVar.isStop);

                InvokeFormBase window = OpenForms().OfType<InvokeFormBase>().First();
                // The page inside a window can close that window, and the test expects the window
                // to be disposed, not just hidden.
                Field<WebBrowserT>(window, "webBrowserT1").JsInvokeCloseForm();
                Assert.True(window.IsDisposed);
                CloseClient(main);
            });
        }

        [Fact]
        public void TheMsgAndPXCallsKeepOneWindowAndShowItAgainAfterAClose()
        {
            UsingClient(login =>
            {
                MainForm main = EnterDirectly(login);
                WebBrowserT page = main.webBrowserT;
                page.JsInvokeWin32FormMsg("小字报", 400, 300, ServerUrl + "msg1");
                // The message window is not returned by the call; it is read from a static field
                // of WebBrowserT.
                InstantMsgForm msg = WebBrowserT.instantMsgForm;
                AssertWindow(msg, "小字报", new Size(400, 300), ServerUrl + "msg1");
                Assert.True(msg.TopMost);
                // Closing only hides this window, so the same instance can be shown again by the
                // next call.
                msg.Close();
                Assert.False(msg.Visible);
                page.JsInvokeWin32FormMsg("小字报", 400, 300, ServerUrl + "msg2");
                // Assert.Same checks that the second call reused the existing instance and loaded
                // msg2 into it.
                Assert.Same(msg, WebBrowserT.instantMsgForm);
                AssertWindow(msg, "小字报", new Size(400, 300), ServerUrl + "msg2");

                page.JsInvokeWin32FormPX("资讯", 640, 480, ServerUrl + "px1", false, false, true);
                InvokeFormBasePX px = WebBrowserT.invokeFormBasePX;
                AssertWindow(px, "资讯", new Size(640, 480), ServerUrl + "px1");
                // A repeat call while the window is still shown keeps the instance and changes
                // only the address.
                page.JsInvokeWin32FormPX("资讯", 640, 480, ServerUrl + "px2", false, false, true);
                Assert.Same(px, WebBrowserT.invokeFormBasePX);
                Assert.Equal(ServerUrl + "px2", WebBrowserTUrl(px));
                // The window's own close button hides it, and the next call shows it again with
                // px3.
                Click(Field<QUARIMEX.Client.AppShell.UserControls.ButtonCloseControl>(px, "buttonCloseControl"));
                Assert.False(px.Visible);
                page.JsInvokeWin32FormPX("资讯", 640, 480, ServerUrl + "px3", false, false, true);
                AssertWindow(px, "资讯", new Size(640, 480), ServerUrl + "px3");
                CloseClient(main);
            });
        }
    }
}
