/*
 * Starts the program in file mode and checks its defaults, the status bar, the hidden debug key
 * and the close command.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace appTIIE.Tests
{
    public class StartTests
    {
        [Fact]
        public void FileModeShowsTheDefaultValues()
        {
            using (App app = new App(0))
            {
                Assert.Equal(1520m, app.Value("nudStart"));
                Assert.Equal(0.25m, app.Value("nudOffsetCurrent"));
                Assert.True(app.Checked("rdbLAC_Open"));
                Assert.Equal("12000", app.Text("lblCodigoProduto"));
            }
        }

        [Fact]
        public void StatusBarDebugKeyAndClose()
        {
            using (App app = new App(0))
            {
                Assert.StartsWith(Ui.Call(() => ClassLanguages.RetornaMensagem("VersaoSoftware")), Ui.Call(() => app.Get<ToolStripStatusLabel>("tsslblVersion").Text));
                // The clock label is filled after the start, so it is polled.
                Ui.Until(() => app.Get<ToolStripStatusLabel>("tsslblClock").Text.StartsWith("|   "));

                Func<bool> debugShown = () => Ui.Call(() => app.Get<ListBox>("myListBox").Visible && app.Get<Label>("lblResults").Visible);
                Assert.False(debugShown());
                // Control+Alt+F3 reveals both debug controls; their results appear later, hence
                // the poll for Ports.
                app.Run("FormTIIE_KeyDown", app.Form, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.F3));
                Assert.True(debugShown());
                Ui.Until(() => app.Get<Label>("lblResults").Text.StartsWith("Ports"));

                app.Run("miPRFechar_Click", null, EventArgs.Empty);
                // The close handler disposes the form, and the App's own Dispose runs afterwards
                // on the disposed form.
                Assert.True(Ui.Call(() => app.Form.IsDisposed));
            }
        }
    }
}
