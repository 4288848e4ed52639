/*
 * Checks the side buttons: a mouse-down brings its page panel to the front and frames the button,
 * and hover shows or hides the side markers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace appTIIE.Tests
{
    public class PageTests
    {
        [Fact]
        public void SideButtonsRaiseTheirPagesAndFrameTheButton()
        {
            string[] pages = { "pnlSetupCurrent", "pnlSetupActivation", "pnlSetupRS485", "pnlStatus" };
            using (App app = new App(0))
            {
                // The front page is the one with the lowest child index, since index 0 is the top
                // of the z-order.
                Func<string> front = () => Ui.Call(() => pages.OrderBy(p => app.Form.Controls.GetChildIndex(app.Get<Control>(p))).First());
                Assert.Equal("pnlSetupCurrent", front());

                // The order changes the page on every click. For example, the first pass starts
                // from pnlSetupCurrent, so before is 1 and btnPage01 must drop back to 180.
                foreach (int i in new[] { 3, 2, 4, 1 })
                {
                    int before = pages.ToList().IndexOf(front()) + 1;
                    Button button = app.Get<Button>("btnPage0" + i);
                    app.Run("btnPage0" + i + "_MouseDown", button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

                    Assert.Equal(pages[i - 1], front());
                    // pnlID must stay above every page.
                    Assert.Equal(0, Ui.Call(() => app.Form.Controls.GetChildIndex(app.Get<Control>("pnlID"))));
                    Assert.Equal(Ui.Call(() => button.Top), Ui.Call(() => app.Get<PictureBox>("pbxButtonSideLeftFix").Top));
                    // The selected button is one pixel wider than the one just left.
                    Assert.Equal(181, Ui.Call(() => button.Width));
                    Assert.Equal(180, Ui.Call(() => app.Get<Button>("btnPage0" + before).Width));
                }

                Button third = app.Get<Button>("btnPage03");
                app.Run("btnPage03_MouseEnter", third, EventArgs.Empty);
                Assert.True(Ui.Call(() => app.Get<PictureBox>("pbxButtonSideTop").Visible));
                Assert.Equal(Ui.Call(() => third.Top), Ui.Call(() => app.Get<PictureBox>("pbxButtonSideLeft").Top));
                app.Run("btnPage03_MouseLeave", third, EventArgs.Empty);
                Assert.False(Ui.Call(() => app.Get<PictureBox>("pbxButtonSideTop").Visible));
            }
        }
    }
}
