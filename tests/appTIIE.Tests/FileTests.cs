/*
 * Saves and opens parameter files through the File menu and saves the status report. Each file
 * dialog is answered with a path under the App's folder, and then the result box is answered. A
 * saved file has 31 lines starting with 83, and a file starting with 84 is refused. Opening
 * restores the values in either mode, with or without a board.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace appTIIE.Tests
{
    public class FileTests
    {
        private static string mTR(string sKey) => Ui.Call(() => ClassLanguages.RetornaMensagem(sKey));

        private static void Open(App app, string sFile, string sExpected)
        {
            // Started because the open handler shows a file dialog and then a message box, both
            // modal; they are answered in that order.
            Task open = app.Start("miFileOpen_Click", app.Get<ToolStripMenuItem>("miFileOpen"), EventArgs.Empty);
            Ui.AnswerFileDialog(sFile);
            Assert.Contains(sExpected, Ui.AnswerMessageBox());
            Ui.Finish(open);
        }

        [Fact]
        public void SavedParametersOpenAgainOnEveryPage()
        {
            using (App app = new App(0))
            {
                string sFile = Path.Combine(app.Folder, "TIIE", "saved.TII");
                Ui.Call(() =>
                {
                    app.Get<NumericUpDown>("nudStart").Value = 4321;
                    app.Get<NumericUpDown>("nudOffsetReadVoltage").Value = -2.5m;
                    app.Get<RadioButton>("rdbLAR_I1Fault").Checked = true;
                    app.Get<ComboBox>("cmbVCS").SelectedIndex = 5;
                });

                Task save = app.Start("miFileSave_Click", null, EventArgs.Empty);
                Ui.AnswerFileDialog(sFile);
                Assert.Contains(mTR("FoiGravado"), Ui.AnswerMessageBox());
                Ui.Finish(save);
                string[] lines = File.ReadAllLines(sFile);
                Assert.Equal(31, lines.Length);
                // Index 0 holds 83 and index 10 holds nudStart's 4321.
                Assert.Equal(new[] { "83", "4321", "1250", "75" }, new[] { lines[0], lines[10], lines[11], lines[12] });

                // Each value is changed before opening, so the asserts below prove the file
                // restored it, including a radio button and a combo index.
                Ui.Call(() =>
                {
                    app.Get<NumericUpDown>("nudStart").Value = 1;
                    app.Get<NumericUpDown>("nudOffsetReadVoltage").Value = 0;
                    app.Get<RadioButton>("rdbLAR_N0Fault").Checked = true;
                    app.Get<ComboBox>("cmbVCS").SelectedIndex = 0;
                });
                Open(app, sFile, mTR("TransmissaoSucessoRecebida"));
                Assert.Equal(4321m, app.Value("nudStart"));
                Assert.Equal(-2.5m, app.Value("nudOffsetReadVoltage"));
                Assert.True(app.Checked("rdbLAR_I1Fault"));
                Assert.Equal(5, Ui.Call(() => app.Get<ComboBox>("cmbVCS").SelectedIndex));
            }
        }

        [Fact]
        public void AFileOfAnotherEquipmentIsRefused()
        {
            using (App app = new App(0))
            {
                string sFile = Path.Combine(app.Folder, "other.TII");
                // Same 31-line shape as a saved file but starting with 84, so only the first line
                // makes it incompatible.
                File.WriteAllLines(sFile, new[] { "84" }.Concat(Enumerable.Repeat("1", 30)));
                Open(app, sFile, mTR("OArquivoDadosEhIncompativel"));
                // The refused file changes nothing, and the defaults stay.
                Assert.Equal(1520m, app.Value("nudStart"));
                Assert.Equal(0.25m, app.Value("nudOffsetCurrent"));
            }
        }

        [Fact]
        public void AFileOpensInCommunicationModeWithNoBoard()
        {
            using (App app = new App(1))
            {
                // With no board, the mode 1 start reports NenhumSucesso instead of connecting.
                Assert.Contains(mTR("NenhumSucesso"), Ui.AnswerMessageBox());
                string sFile = Path.Combine(app.Folder, "defaults.TII");
                // Eleven values and twenty ones give the 31 lines, with 4321 at index 10, where
                // nudStart is read from.
                File.WriteAllLines(sFile, new[] { "83", "10/10/2024", "1.0", "1.1", "1001", "12000", "0", "0", "0", "0", "4321" }.Concat(Enumerable.Repeat("1", 20)));
                Open(app, sFile, mTR("TransmissaoSucessoRecebida"));
                Assert.Equal(4321m, app.Value("nudStart"));
            }
        }

        [Fact]
        public void StatusSaveWritesTheReport()
        {
            using (new Board())
            using (App app = BoardTests.Connected())
            {
                // A report must exist first, since save stays disabled until one does.
                string[] report = BoardTests.Status(app, "tsbStatusRun_Click");

                string sFile = Path.Combine(app.Folder, "status.TII");
                Task save = app.Start("tsbStatusFileSave_Click", null, EventArgs.Empty);
                Ui.AnswerFileDialog(sFile);
                Assert.Contains(mTR("FoiGravado"), Ui.AnswerMessageBox());
                Ui.Finish(save);
                // The saved file matches txtResult's lines exactly.
                Assert.Equal(report, File.ReadAllLines(sFile));
            }
        }
    }
}
