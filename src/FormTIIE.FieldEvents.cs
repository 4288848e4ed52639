/*
 * Saves the text in txtResult to a .TII file and makes NumericUpDown fields select their text when
 * pressed or clicked. The save handler makes sure a TIIE folder exists under the path from
 * readRegistry("Path"), opens a save dialog there, writes the file and reports its name and full
 * path. Mouse-down handlers select a fixed span of their own control's text. Mouse-click handlers
 * pass the sender to makeSelectionAllNud, which selects the first ten characters of whichever
 * control raised the event.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
            private void tsbStatusFileSave_Click(object sender, EventArgs e)
            {
                SaveFileDialog SaveFile = new SaveFileDialog();

                SaveFile.Title = mTR("SalvaConfiguracao");
                SaveFile.Filter = mTR("ArquivosTII");
                // FilterIndex is 1-based, so this picks the first filter in the list from
                // mTR("ArquivosTII").
                SaveFile.FilterIndex = 1;
                SaveFile.RestoreDirectory = true;

                // The TIIE folder is created if it is absent, so the dialog's initial directory
                // exists when the dialog opens.
                if (!Directory.Exists(readRegistry("Path") + "\\TIIE"))
                   Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");

                SaveFile.InitialDirectory = readRegistry("Path") + "\\TIIE";

                // The name is "AD" + yyMMdd whatever the current culture's date format.
                SaveFile.FileName = "AD" + DateTime.Now.ToString("yyMMdd") + ".TII"; // Default file name

                if (SaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Writing is skipped when the chosen name is empty.
                    if (SaveFile.FileName != string.Empty)
                    {
                        // Writing an empty string first truncates any existing file, so the
                        // appending writer below starts from an empty file instead of adding to
                        // old content.
                        File.WriteAllText(SaveFile.FileName, string.Empty);
                        StreamWriter writer = new StreamWriter(SaveFile.FileName, true);
                        // Each line of the text box is written followed by "\r\n", so the file
                        // always ends with a line break, even if the text box did not.
                        for (int i = 0; i < txtResult.Lines.Count(); i++)
                        {
                            writer.Write(txtResult.Lines[i] + "\r\n");
                        }
                        writer.Close();
                        string[] tempArray;
                        // The bare file name is the last backslash-separated part of the path,
                        // e.g. "C:\Data\TIIE\AD123456.TII" gives "AD123456.TII".
                        tempArray = SaveFile.FileName.Split('\\');
                        // sMsg is a form field and is overwritten here; the bare name goes in the
                        // first line of the message and the full path in the second.
                        sMsg = "     " + mTR("OArquivo") + " '" + tempArray[tempArray.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                        sMsg += "     O caminho: " + SaveFile.FileName;

                        System.Windows.Forms.MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            private void pnlFlagBrazil_Paint(object sender, PaintEventArgs e)
            {

            }

            private void lblRangeMinimo_Click(object sender, EventArgs e)
            {

            }

            private void nudStart_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudStart_MouseDown(object sender, MouseEventArgs e)
            {
                // Selecting from position 0 with length 10 covers the whole value as long as its
                // text is at most ten characters.
                nudStart.Select(0, 10);
            }

            private void nudDACS_MouseDown(object sender, MouseEventArgs e)
            {
                // These handlers select at most the first six characters of their control's text.
                nudDACS.Select(0, 6);
            }

            private void nudTAD_MouseDown(object sender, MouseEventArgs e)
            {
                nudTAD.Select(0, 6);
            }

            private void nudHorimetroD_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudHorimetroD_MouseDown(object sender, MouseEventArgs e)
            {
                nudHorimetroD.Select(0, 6);
            }

            private void nudHorimetroH_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudHorimetroS_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudHorimetroM_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudHorimetroH_MouseDown(object sender, MouseEventArgs e)
            {
                nudHorimetroH.Select(0, 6);
            }

            private void nudHorimetroM_MouseDown(object sender, MouseEventArgs e)
            {
                nudHorimetroM.Select(0, 6);
            }

            private void nudHorimetroS_MouseDown(object sender, MouseEventArgs e)
            {
                nudHorimetroS.Select(0, 6);
            }

            private void tsbStatusPrint_Click(object sender, EventArgs e)
            {

            }

            private void tsbStatusSendEmail_Click(object sender, EventArgs e)
            {

            }

            private void nudSPAAL1SEN2_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }

            private void nudERS_MouseClick(object sender, MouseEventArgs e)
            {
                this.makeSelectionAllNud(sender);
            }
            
            private void nudOffsetReadVoltage_MouseDown(object sender, MouseEventArgs e)
            {
                this.nudOffsetReadVoltage.Select(0, 6);
            }

            private void nudOffsetCurrent_MouseDown(object sender, MouseEventArgs e)
            {
                this.nudOffsetCurrent.Select(0, 6);
            }

            /// <summary>
            /// The sender must be a NumericUpDown, because the cast result is used without a null
            /// check.
            /// </summary>
            private void makeSelectionAllNud(Object sender)
            {
                NumericUpDown nudValue = sender as NumericUpDown;
                nudValue.Select(0, 10);
            }

            /// <summary>
            /// Called with disposing true from Dispose(); the components container is released
            /// first, then the base form.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
    }
}
