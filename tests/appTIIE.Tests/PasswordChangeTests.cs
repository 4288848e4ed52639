/*
 * Feeds the password change dialog three wrong inputs. Each must show its own message and keep the
 * dialog open, and Cancel afterwards must return no new password.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace appTIIE.Tests
{
    public class PasswordChangeTests
    {
        [Theory]
        [InlineData("1111", "2468", "2468", "SenhaIncorreta")]
        [InlineData("1807", "12a4", "12a4", "SenhaInvalida")]
        [InlineData("1807", "2468", "2469", "SenhasDiferentes")]
        public void ChangeDialogRefusesWhatIsWrongAndStaysOpen(string sCurrent, string sNew, string sConfirm, string sMessage)
        {
            FormPasswordChange dialog = Ui.Call(() => new FormPasswordChange { SPassword = "1807" });
            // ShowDialog blocks, so it runs as a started task until Cancel ends it.
            Task show = Ui.Start(() => dialog.ShowDialog());
            Ui.WaitForm(f => f == dialog);
            Ui.Call(() =>
            {
                Ui.Get<Control>(dialog, "txtPasswordCurrent").Text = sCurrent;
                Ui.Get<Control>(dialog, "txtPasswordNew").Text = sNew;
                Ui.Get<Control>(dialog, "txtPasswordConfirm").Text = sConfirm;
            });
            // Started because the refusal is a modal box raised inside the click.
            Task click = Ui.Start(() => Ui.Get<Button>(dialog, "btnOK").PerformClick());
            Assert.Equal(Ui.Call(() => ClassLanguages.RetornaMensagem(sMessage)), Ui.AnswerMessageBox());
            Ui.Finish(click);
            Assert.True(Ui.Call(() => dialog.Visible));

            Ui.Call(() => Ui.Get<Button>(dialog, "btnCancel").PerformClick());
            Ui.Finish(show);
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            Assert.Equal("", dialog.SPasswordOut);
            // A dialog shown with ShowDialog is not disposed on closing, so it is disposed here.
            Ui.Call(() => dialog.Dispose());
        }
    }
}
