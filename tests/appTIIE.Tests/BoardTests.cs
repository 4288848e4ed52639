/*
 * Runs the program's board jobs against a fresh Board process per test. Handlers that raise modal
 * boxes go through App.Start, the boxes are answered through Ui, and Ui.Finish waits for the
 * handler before the controls are read. Board state carries across the steps of one test, which
 * the send and reset tests depend on. Connected and Status are also used by FileTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace appTIIE.Tests
{
    /// <summary>
    /// The jobs that talk to the board, against the device stand-in. The stand-in starts with
    /// block 1 = 2750, block 2 = 1100 105 45 5 4321 (password 4321), contact logic closed, all
    /// three relay bits set, voltage 220 with a maximum of 231.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// Looks up message text through Ui.Call on the forms' thread, so asserts compare with what
        /// the program shows rather than with literals.
        /// </summary>
        private static string mTR(string sKey) => Ui.Call(() => ClassLanguages.RetornaMensagem(sKey));

        /// <summary>The program in communication mode, once its start has found and read the board.</summary>
        internal static App Connected()
        {
            // Mode 1 makes the start find and read the board. Its success box must be answered,
            // then polling bAlreadyIdentified lets the read finish before tests look at controls.
            App app = new App(1);
            Assert.Contains(mTR("TransmissaoSucessoRecebida"), Ui.AnswerMessageBox());
            Ui.Until(() => Ui.Get<bool>(app.Form, "bAlreadyIdentified"));
            return app;
        }

        private static string Receive(App app)
        {
            // Started rather than called, because the handler shows a modal box that would block
            // Ui.Call; the box is answered before the task is awaited.
            Task task = app.Start("btnRX_Click", app.Get<ToolStripButton>("btnRX"), EventArgs.Empty);
            string message = Ui.AnswerMessageBox();
            Ui.Finish(task);
            return message;
        }

        internal static string[] Status(App app, string handler)
        {
            Task task = app.Start(handler, null, EventArgs.Empty);
            Assert.Contains(mTR("TransmissaoSucesso"), Ui.AnswerMessageBox());
            Ui.Finish(task);
            return Ui.Call(() => app.Get<TextBox>("txtResult").Lines);
        }

        /// <summary>
        /// First throws when no line holds the label, which fails the test.
        /// </summary>
        private static string Line(string[] report, string label) => report.First(l => l.Contains(label));

        [Fact]
        public void CommunicationModeStartFindsAndReadsTheBoard()
        {
            using (new Board())
            using (App app = Connected())
            {
                // These differ from the file-mode defaults in StartTests (1520, 0.25), so they can
                // only come from the board.
                Assert.Equal(2750m, app.Value("nudStart"));
                Assert.Equal(0.1m, app.Value("nudOffsetCurrent"));
                Assert.Equal("4321", app.Text("txtPassword"));
                Assert.True(app.Checked("rdbLAC_Close"));
                Assert.Equal("4711", app.Text("lblNumeroSerie"));
                Assert.Equal("2.3", app.Text("lblVersaoFirmware"));
            }
        }

        [Fact]
        public void FileModeTimerFindsTheBoardAndReceiveReadsItAgain()
        {
            using (new Board())
            using (App app = new App(0))
            {
                // Mode 0 also finds the board, through its timer.
                Assert.Contains(mTR("TransmissaoSucessoRecebida"), Ui.AnswerMessageBox());
                Assert.Equal(2750m, app.Value("nudStart"));

                // Setting 5 first proves that Receive overwrote the field.
                Ui.Call(() => app.Get<NumericUpDown>("nudStart").Value = 5);
                Assert.Contains(mTR("TransmissaoSucessoRecebida"), Receive(app));
                Assert.Equal(2750m, app.Value("nudStart"));
                Assert.Contains("Report Package #3", File.ReadAllText(Path.Combine(app.Folder, "TIIE", "TIIERxView.txt")));
            }
        }

        [Fact]
        public void SendWritesTheBlocksOnlyWithTheRightPassword()
        {
            using (new Board())
            using (App app = Connected())
            {
                // Each value differs from the board's, so the read-back at the end shows that each
                // was written.
                Ui.Call(() =>
                {
                    app.Get<NumericUpDown>("nudStart").Value = 1234;
                    app.Get<NumericUpDown>("nudOffsetCurrent").Value = -0.5m;
                    app.Get<NumericUpDown>("nudDACS").Value = 40000;
                    app.Get<RadioButton>("rdbLAC_Open").Checked = true;
                });
                string sTxView = Path.Combine(app.Folder, "TIIE", "TIIETxView.txt");

                Task send = app.Start("btnTX_Click", app.Get<ToolStripButton>("btnTX"), EventArgs.Empty);
                Form password = Ui.WaitForm(f => f is FormPassword);
                Ui.Call(() => Ui.Get<Control>(password, "txtPassword").Text = "1807");
                // Started, not called, because the wrong password raises a modal box inside the
                // click itself.
                Task click = Ui.Start(() => Ui.Get<Button>(password, "btnOK").PerformClick());
                Assert.Contains(mTR("SenhaIncorreta"), Ui.AnswerMessageBox());
                Ui.Finish(click);
                Ui.Call(() => Ui.Get<Button>(password, "btnCancel").PerformClick());
                Ui.Finish(send);
                // After the refusal and Cancel no transmit view file exists, so nothing was sent.
                Assert.False(File.Exists(sTxView));

                send = app.Start("btnTX_Click", app.Get<ToolStripButton>("btnTX"), EventArgs.Empty);
                password = Ui.WaitForm(f => f is FormPassword);
                // The right password raises no box inside the click; the success box comes from
                // the send handler, so a blocking Ui.Call is enough here.
                Ui.Call(() =>
                {
                    Ui.Get<Control>(password, "txtPassword").Text = "4321";
                    Ui.Get<Button>(password, "btnOK").PerformClick();
                });
                Assert.Equal(mTR("TransmissaoSucesso"), Ui.AnswerMessageBox());
                Ui.Finish(send);
                Assert.Contains("Report Package #3", File.ReadAllText(sTxView));

                Ui.Call(() =>
                {
                    app.Get<NumericUpDown>("nudStart").Value = 0;
                    app.Get<NumericUpDown>("nudOffsetCurrent").Value = 0;
                    app.Get<RadioButton>("rdbLAC_Close").Checked = true;
                });
                Receive(app);
                Assert.Equal(1234m, app.Value("nudStart"));
                Assert.Equal(-0.5m, app.Value("nudOffsetCurrent"));
                Assert.Equal(40000m, app.Value("nudDACS"));
                Assert.True(app.Checked("rdbLAC_Open"));
            }
        }

        [Fact]
        public void PasswordChangeChangesItOnTheBoard()
        {
            using (new Board())
            using (App app = Connected())
            {
                Task change = app.Start("btnPassword_Click", app.Get<ToolStripButton>("btnPassword"), EventArgs.Empty);
                Form dialog = Ui.WaitForm(f => f is FormPasswordChange);
                Ui.Call(() =>
                {
                    Ui.Get<Control>(dialog, "txtPasswordCurrent").Text = "4321";
                    Ui.Get<Control>(dialog, "txtPasswordNew").Text = "2468";
                    Ui.Get<Control>(dialog, "txtPasswordConfirm").Text = "2468";
                    Ui.Get<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Contains(mTR("TransmissaoSucesso"), Ui.AnswerMessageBox());
                Ui.Finish(change);
                Assert.Equal("2468", app.Text("txtPassword"));

                // Emptying the field leaves the board as the only source of 2468.
                Ui.Call(() => app.Get<TextBox>("txtPassword").Text = "");
                Receive(app);
                Assert.Equal("2468", app.Text("txtPassword"));
            }
        }

        [Fact]
        public void StatusReportsTheBoardReadingsAndEnablesItsSave()
        {
            using (new Board())
            using (App app = Connected())
            {
                Assert.False(Ui.Call(() => app.Get<ToolStripButton>("tsbStatusFileSave").Enabled));
                string[] report = Status(app, "tsbStatusRun_Click");

                // These labels are literal Portuguese because App starts in language 1.
                Assert.EndsWith(": 220", Line(report, " - Tensão atual lida "));
                Assert.EndsWith(": 231", Line(report, " - Tensão máxima atingida "));
                Assert.EndsWith(": " + mTR("Habilidado"), Line(report, mTR("Alarme") + " 1 "));
                Assert.EndsWith(": 4711", Line(report, mTR("NumeroSerie")));
                Assert.True(Ui.Call(() => app.Get<ToolStripButton>("tsbStatusFileSave").Enabled));
            }
        }

        [Fact]
        public void EachResetClearsWhatItNamesInTheNextStatus()
        {
            using (new Board())
            using (App app = Connected())
            {
                // Each reset checks its own item off and the next item still on, so a reset that
                // clears more than it names fails. The resets accumulate on the board.
                string sOn = ": " + mTR("Habilidado"), sOff = ": " + mTR("Desabilitado");
                string sAlarm1 = mTR("Alarme") + " 1 ", sAlarm2 = mTR("Alarme") + " 2 ", sFault = mTR("ReleFalha") + " ";

                string[] report = Status(app, "tsbStatusResetAlarm1_Click");
                Assert.EndsWith(sOff, Line(report, sAlarm1));
                Assert.EndsWith(sOn, Line(report, sAlarm2));

                report = Status(app, "tsbStatusResetAlarm2_Click");
                Assert.EndsWith(sOff, Line(report, sAlarm2));
                Assert.EndsWith(sOn, Line(report, sFault));

                report = Status(app, "tsbStatusResetFault_Click");
                Assert.EndsWith(sOff, Line(report, sFault));
                // The fault reset keeps the maximum at 231; only the temperature reset lowers it
                // to the present 220.
                Assert.EndsWith(": 231", Line(report, " - Tensão máxima atingida "));

                report = Status(app, "tsbStatusResetTemperature_Click");
                Assert.EndsWith(": 220", Line(report, " - Tensão máxima atingida "));
            }
        }

        [Fact]
        public void WithTheBoardGoneReceiveAndStatusEndQuietly()
        {
            App app;
            // The Board is disposed once connected, leaving the App with no board.
            using (new Board())
                app = Connected();
            using (app)
            {
                // No box is answered. Finish returns only if neither handler stopped on a modal
                // box, and one open form confirms that none remains.
                Ui.Finish(app.Start("btnRX_Click", app.Get<ToolStripButton>("btnRX"), EventArgs.Empty));
                Ui.Finish(app.Start("tsbStatusRun_Click", null, EventArgs.Empty));
                Assert.Equal(2750m, app.Value("nudStart"));
                Assert.Equal(1, Ui.Call(() => Application.OpenForms.Count));
            }
        }

        [Theory]
        [InlineData(0, 0xD2, 1)]     // the reply as the board sends it
        [InlineData(0, 0xC8, 0)]     // a request's header
        [InlineData(4, 0x00, 0)]     // a wrong CRC
        [InlineData(5, 0x00, 0)]     // no terminator
        public void PacketCheckRefusesABrokenReply(int iIndex, int iByte, int iResult)
        {
            // Index 0 is the header, 4 the check byte and 5 the terminator, as the cases name
            // them.
            byte[] bReply = { 0xD2, 0x68, 0x01, 0x53, 0x68, 0x80 };
            // The check is the XOR of the first four bytes kept to seven bits: 0xD2^0x68 = 0xBA,
            // ^0x01 = 0xBB, ^0x53 = 0xE8, &0x7F = 0x68.
            bReply[4] = (byte)((0xD2 ^ 0x68 ^ 0x01 ^ 0x53) & 0x7F);
            // A zero iByte flips the byte's lowest bit, so the check 0x68 becomes 0x69 and the
            // terminator 0x80 becomes 0x81. Otherwise the byte is replaced, so the first case
            // writes 0xD2 over itself and leaves the reply whole.
            bReply[iIndex] = (byte)(iByte == 0 ? bReply[iIndex] ^ 0x01 : iByte);
            int iCheck = Ui.Call(() =>
            {
                // VerificaPacote is a private instance method, so a throwaway FormTIIE is built on
                // the UI thread to call it; 210 is 0xD2.
                using (FormTIIE form = new FormTIIE())
                    return (int)Ui.Run(form, "VerificaPacote", bReply, 210, bReply.Length);
            });
            Assert.Equal(iResult, iCheck);
        }
    }
}
