/*
 * Presses the left mouse button on the title panels of the login window, the adverts and a web
 * window opened from the page, and passes if none of the drag handlers throws.
 */
using System.Windows.Forms;
using QUARIMEX.Client.AppShell.Client;
using Xunit;
using static QUARIMEX.Client.AppShell.Tests.Helpers;

namespace QUARIMEX.Client.AppShell.Tests
{
    [Collection("client")]
    public class DragTests
    {
        [Fact]
        public void AMouseDownOnATitlePanelRunsTheDragWithoutAnError()
        {
            UsingClient(login =>
            {
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Raise(Field<Panel>(login, "pelTop"), "OnMouseDown", press);
                MainForm main = EnterDirectly(login);
                // Opening a web window through the page call adds an InvokeFormBase whose title
                // panel can be pressed.
                main.webBrowserT.JsInvokeWin32Form("公告", 500, 400, ServerUrl + "notice", false, false, false);
                foreach (Form form in OpenForms())
                {
                    if (form is AdvertForm || form is InvokeFormBase)
                    {
                        Raise(Field<Panel>(form, "Title"), "OnMouseDown", press);
                    }
                }
                CloseClient(main);
            });
        }
    }
}
