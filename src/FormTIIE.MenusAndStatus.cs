/*
 * Runs the main form's menu, toolbar and status actions: it changes the device password, reads
 * status and sends resets over mySerialPort, switches the UI language, saves and loads parameter
 * files, and opens a print report. Each serial exchange sends a packet and sleeps iTimeOut
 * milliseconds on the UI thread. It then reads the bytes that arrived, cuts them after the first
 * 0x80, and acts only when VerificaPacote returns 1. Handlers share fields such as iComando,
 * iTimeOut and sBufferIn, so the values one handler leaves behind are where the next one starts.
 * The save and open handlers share one fixed line layout for the parameter file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Security.Permissions;
using System.Security.Principal;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Media;
using System.Deployment.Application;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
        /// <summary>
        /// Sends a new password chosen in FormPasswordChange to the device as command 0x6B. Once a
        /// reply is accepted, it shows the value the device returns in txtPassword and keeps it in
        /// sPasswordSave. It makes up to three attempts, and a dialog closed without OK sends
        /// nothing.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            // iComando is set before the dialog because the success branch inside the retry loop
            // tests it against 0x6B.
            iComando = 0x6B;
            FormPasswordChange fpc = new FormPasswordChange();

            // The dialog starts from the last password the device confirmed, since in this handler
            // sPasswordSave is updated from the device reply and not from the dialog text.
            fpc.SPassword = sPasswordSave;

            fpc.ShowDialog();

            // Only OK continues; any other dialog result leaves the port and the device untouched.
            if (fpc.DialogResult == DialogResult.OK)
            {
                string p = fpc.SPasswordOut;

                // The password is split into a high and a low byte through its 16-bit binary text.
                // "1234" becomes 0000010011010010, so p1 = 00000100 = 4 and p2 = 11010010 = 210.
                // Convert.ToInt16 throws for text that is not a whole number between -32768 and
                // 32767, and these lines are outside any try block.
                int p1 = Convert.ToInt16(Convert.ToString(Convert.ToInt16(p), 2).PadLeft(16, '0').Substring(0, 8), 2);
                int p2 = Convert.ToInt16(Convert.ToString(Convert.ToInt16(p), 2).PadLeft(16, '0').Substring(8, 8), 2);

                // Each attempt rebuilds the whole packet from scratch, and the loop ends early on
                // the first accepted reply.
                for (int i = 0; i < 3; i++)
                {
                    // The buffer is cleared first so every byte after the terminator is zero. The
                    // whole buffer is sent, so leftovers from an earlier command would go out
                    // otherwise.
                    System.Array.Clear(byteTX, 0, byteTX.Length);

                    // Bytes 0 to 2 hold fixed values with byte 1 being the command, byte 3 is
                    // iEquipamento, bytes 4 and 5 the high and low password byte, byte 6 the check
                    // value and byte 7 the terminator.
                    byteTX[0] = 0xC8;   // Coloca dado de requisição no buffer de TX
                    byteTX[1] = 0x6B;
                    byteTX[2] = 0x03;
                    byteTX[3] = iEquipamento;
                    byteTX[4] = Convert.ToByte(p1);
                    byteTX[5] = Convert.ToByte(p2);

                    // CalcCRC is given a count of 6, so it covers bytes 0 through 5. Its result
                    // must fit in one byte, because Convert.ToByte throws for values above 255.
                    byteTX[6] = Convert.ToByte(CalcCRC(byteTX, 6));     // Calcula o CRC de 6 bytes

                    byteTX[7] = 0x80;   // Coloca o byte terminador de pacote

                    try
                    {
                        // The port is opened on the first attempt and left open across retries. A
                        // failure to open or write leaves the handler through the catch below
                        // without any message.
                        if (!mySerialPort.IsOpen)
                            mySerialPort.Open();        // Abre a porta serial

                        // Bytes go out one at a time through the one-element bNumber array, and
                        // byteTX.Length bytes are sent, not just the eight set above.
                        for (int iCount = 0; iCount < byteTX.Length; iCount++)
                        {
                            bNumber[0] = Convert.ToByte(byteTX[iCount]);
                            mySerialPort.Write(bNumber, 0, 1);      // Faz a transmissão do dado
                        }
                    }
                    catch { return; }

                    // The reply is not awaited by event: whatever has arrived after iTimeOut
                    // milliseconds is all that is read, and the UI thread is blocked meanwhile.
                    // This handler does not set iTimeOut, so it uses the value last set, for
                    // example 100 after a status read or reset.
                    System.Threading.Thread.Sleep(iTimeOut);
                    bytes = mySerialPort.BytesToRead;

                    if (bytes != 0)
                    {
                        byte[] dataRead = new byte[bytes];

                        mySerialPort.Read(dataRead, 0, bytes);

                        // bytes is shortened to end at the first 0x80, terminator included: a
                        // 12-byte read with 0x80 at index 9 gives 10. With no 0x80, it stays the
                        // full read length.
                        for (int iCount = 0; iCount < dataRead.Length; iCount++)
                        {
                            if (dataRead[iCount] == 0x80)
                            {
                                bytes = (iCount + 1);
                                break;
                            }
                        }

                        // Only a return of 1 counts as an accepted packet here; any other value
                        // moves on to the next attempt with no message.
                        int retorno = VerificaPacote(dataRead, 210, bytes);

                        if (retorno == 1)
                        {
                            // The reply is split into text values using iLineNumbersForExtraction.
                            // The branch below proceeds only when there are exactly three, and
                            // takes the password bytes from indexes 1 and 2.
                            List<string> listLinhas = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(dataRead, iLineNumbersForExtraction);

                            if (iComando == 0x6B && listLinhas.Count == 3)
                            {
                                // The two returned bytes are joined back into one number, high
                                // byte first: "4" and "210" give 00000100 followed by 11010010,
                                // which is 1234.
                                txtPassword.Text = Convert.ToInt32(Convert.ToString(Convert.ToInt16(listLinhas[1]), 2).PadLeft(8, '0') + Convert.ToString(Convert.ToInt16(listLinhas[2]), 2).PadLeft(8, '0'), 2).ToString();
                                // Kept so the next opening of the dialog starts from the value the
                                // device confirmed.
                                sPasswordSave = txtPassword.Text;

                                // The port is closed before the sound and message box, so it is
                                // not held open while the user reads the message.
                                if (mySerialPort.IsOpen)
                                    mySerialPort.Close();

                                dataRead = new byte[0];
                                listLinhas.Clear();

                                // spSuccess is played only on a confirmed change, just before the
                                // success message.
                                spSuccess.Play();
                                MessageBox.Show("     " + mTR("TransmissaoSucesso"), mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Stops the retries after the first confirmed change.
                                break;
                            }
                        }
                    }
                }

                // The port is closed also when no attempt got a valid reply.
                if (mySerialPort.IsOpen)
                    mySerialPort.Close();
            }
        }

        public string PublishVersion
        {
            get
            {
                // This is the bitness of the operating system, not of the process, so a 32-bit
                // process on 64-bit Windows still reports "64bit".
                string numBits = Environment.Is64BitOperatingSystem ? "64bit" : "32bit";
                int contSystem32 = 0;
                int contSystem64 = 0;

                var sysWow64Dirs = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\SysWOW64"));
                var system32Dirs = Directory.GetDirectories(Environment.GetEnvironmentVariable("SystemRoot")).Where(s => s.Equals(@"C:\Windows\System32"));

                contSystem32 = system32Dirs.Count();
                contSystem64 = sysWow64Dirs.Count();

                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    Version ver = ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    return string.Format("{0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build, ver.Revision); //Visualização da versão inteira com os números separados por ponto.
                }
                return mTR("NaoPublicado") + " [ " + numBits + " ]";
            }
        }

        /// <summary>
        /// Fades the form in ten steps from 0.9 down to 0 opacity with 100 ms pauses, about 0.9
        /// seconds in all, while blocking the UI thread. It leaves Opacity at 0 and does not
        /// restore it.
        /// </summary>
        private void makeDisappear()
        {
            this.Opacity = .9;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .8;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .7;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .6;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .5;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .4;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .3;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .2;
            System.Threading.Thread.Sleep(100);
            this.Opacity = .1;
            System.Threading.Thread.Sleep(100);
            this.Opacity = 0;
        }

        /// <summary>
        /// Switches the UI to pt-BR. The form is faded and the culture changed first, then the
        /// texts are rebuilt, the choice is stored as LanguageNumberTIIE = "1", and the flag panel
        /// and menu item are marked. bOpacity is set only when every step succeeds. If one throws,
        /// the error text is shown and the method returns without setting it, with the form already
        /// faded.
        /// </summary>
        private void miPortugues_Click(object sender, EventArgs e)
        {
            try
            {
                makeDisappear();

                // The culture is changed before makeTheLanguage and the later translation steps so
                // that they run under the new culture.
                ClassLanguages.ChangeCulture(this, "pt-BR");
                makeTheLanguage();

                // A minimized or maximized window is put back to normal state as part of the
                // switch.
                this.WindowState = FormWindowState.Normal;
                this.Refresh();

                // miFilePrint_Click reads this stored number back as an Int16 for the report
                // language: 1 for pt-BR, 2 for es-ES, 3 for en-US.
                saveRegistry("LanguageNumberTIIE", "1");

                // Exactly one flag panel gets a border, the one for the active language.
                pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.None;

                // The active language's menu item is drawn bold italic and the other two regular,
                // matching the bordered flag.
                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);

                // sender is passed on as received, so it is the menu item or, when reached through
                // a flag click, the flag panel.
                makeUpdateMultiPanel(sender, null);

                makeUpdateTranslations();

                SeveralTranslations();

                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(mTR("Corrompido") + ex.ToString(), mTR("Atencao"), MessageBoxButtons.OK);
                return;
            }

            bOpacity = true;
        }

        /// <summary>
        /// Same sequence as miPortugues_Click but for es-ES, stored as "2". The three language
        /// handlers repeat the same steps and have to be changed together.
        /// </summary>
        private void miEspanhol_Click(object sender, EventArgs e)
        {
            try
            {
                makeDisappear();

                ClassLanguages.ChangeCulture(this, "es-ES");
                makeTheLanguage();

                this.WindowState = FormWindowState.Normal;
                this.Refresh();

                saveRegistry("LanguageNumberTIIE", "2");

                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagUSA.BorderStyle = BorderStyle.None;

                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);

                makeUpdateMultiPanel(sender, null);

                makeUpdateTranslations();

                SeveralTranslations();

                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(mTR("Corrompido") + ex.ToString(), mTR("Atencao"), MessageBoxButtons.OK);
                return;
            }

            bOpacity = true;
        }

        /// <summary>
        /// Same sequence for en-US, stored as "3".
        /// </summary>
        private void miIngles_Click(object sender, EventArgs e)
        {
            try
            {
                makeDisappear();

                ClassLanguages.ChangeCulture(this, "en-US");
                makeTheLanguage();

                this.WindowState = FormWindowState.Normal;
                this.Refresh();

                saveRegistry("LanguageNumberTIIE", "3");

                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.FixedSingle;

                miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Italic);

                makeUpdateMultiPanel(sender, null);

                makeUpdateTranslations();

                SeveralTranslations();

                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(mTR("Corrompido") + ex.ToString(), mTR("Atencao"), MessageBoxButtons.OK);
                return;
            }

            bOpacity = true;
        }

        /// <summary>
        /// Rebuilds the language-dependent combo box texts while keeping the user's selection. Only
        /// item 0 of cmbVCS is replaced, and its other items stay. The selected index is saved
        /// first because removing or clearing items changes it, and a saved -1 is restored as no
        /// selection. If cmbVCS has no items, RemoveAt(0) throws, which the calling language
        /// handler catches.
        /// </summary>
        private void makeUpdateTranslations()
        {
            int iSelected = cmbVCS.SelectedIndex;
            cmbVCS.Items.RemoveAt(0);
            cmbVCS.Items.Insert(0, mTR("Automatico"));
            cmbVCS.SelectedIndex = iSelected;

            // cmbParidade is refilled in the order Nenhuma, Par, Impar, and that order must not
            // change, because the saved index is reused as is.
            int sel = cmbParidade.SelectedIndex;
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = sel;
        }

        /// <summary>
        /// Reapplies the three flag tooltips and the status strip version text after a language
        /// change. Reading PublishVersion lists the Windows directory each time.
        /// </summary>
        private void SeveralTranslations()
        {
            myToolTip.SetToolTip(pnlFlagBrazil, mTR("LanguageToolTipBrazil"));
            myToolTip.SetToolTip(pnlFlagSpain, mTR("LanguageToolTipSpain"));
            myToolTip.SetToolTip(pnlFlagUSA, mTR("LanguageToolTipUSA"));

            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion; 
        }

        /// <summary>
        /// lblERSOff is visible exactly when nudERS is 0, and hidden for any other value.
        /// </summary>
        private void nudERS_ValueChanged(object sender, EventArgs e)
        {
            if (nudERS.Value != 0)
                lblERSOff.Visible = false;
            else
                lblERSOff.Visible = true;
        }

        /// <summary>
        /// Saves the current parameters as a text file with one value per line: ten header lines,
        /// then the TXValue column of dtValues for commands 1, 11 and 12 in turn. miFileOpen_Click
        /// reads the file back by line position. So the header must stay at ten lines, and the
        /// three commands must give 1, 5 and 15 rows for the two handlers to line up.
        /// </summary>
        private void miFileSave_Click(object sender, EventArgs e)
        {            
            SaveFileDialog SaveFiles = new SaveFileDialog();

            SaveFiles.Title = mTR("SalvaConfiguracao");
            SaveFiles.Filter = mTR("ArquivosTII");
            SaveFiles.FilterIndex = 1;
            SaveFiles.RestoreDirectory = true;

            // The TIIE folder under the registry Path is created first so the dialog can open in
            // it.
            if (!System.IO.Directory.Exists(readRegistry("Path") + @"\TIIE"))
                System.IO.Directory.CreateDirectory(readRegistry("Path") + @"\TIIE");

            SaveFiles.InitialDirectory = readRegistry("Path") + @"\TIIE";

            // The date is yyMMdd in every culture: 25/03/2024 gives "240325", so the file is
            // LP240325.TII.
            SaveFiles.FileName = "LP" + DateTime.Now.ToString("yyMMdd") + ".TII";

            // ColherDados_TIIE is called with each of these in this order, and its rows are
            // written in the same order.
            int[] comandoParametrizacao = { 1, 11, 12 };

            if (SaveFiles.ShowDialog() == DialogResult.OK)
            {
                if (SaveFiles.FileName != string.Empty)
                {
                    // The file is emptied first because the StreamWriter below opens it in append
                    // mode. Without this, saving over an existing file would add the new lines
                    // after the old ones.
                    File.WriteAllText(SaveFiles.FileName, string.Empty);

                    // The options are written as one digit string in the index order 1, 2, 0, 3,
                    // 4: iArrayOpcoes = {5, 1, 0, 2, 3} gives "10523". A value above 9 adds
                    // characters, so the string has no fixed width.
                    string vOpcoes = iArrayOpcoes[1].ToString() + iArrayOpcoes[2].ToString() + iArrayOpcoes[0].ToString() + iArrayOpcoes[3].ToString() + iArrayOpcoes[4].ToString();

                    // When iModoExecucao is 0, the header uses fixed values. These are assigned to
                    // the form fields themselves, so iEquipamento and the others keep them after
                    // the save.
                    if (iModoExecucao == 0)
                    {
                        iEquipamento = 0x53;
                        dCalibragem = DateTime.Now;
                        sVersaoFirmware = "1.0";
                        sVersaoHardware = "1.1";
                        iNumeroSerie = 0;
                    }

                    StreamWriter w1 = new StreamWriter(SaveFiles.FileName, true);
                    w1.Write(iEquipamento.ToString() + "\r\n");
                    // ToShortDateString follows the current culture, so the same date is written
                    // as 25/03/2024 under pt-BR and 3/25/2024 under en-US.
                    w1.Write(dCalibragem.ToShortDateString() + "\r\n");
                    w1.Write(sVersaoFirmware + "\r\n");
                    w1.Write(sVersaoHardware + "\r\n");
                    w1.Write(iNumeroSerie.ToString() + "\r\n");
                    w1.Write(vOpcoes + "\r\n");
                    // The last four header lines are fixed zeros, which keeps the header at ten
                    // lines.
                    w1.Write("0" + "\r\n");
                    w1.Write("0" + "\r\n");
                    w1.Write("0" + "\r\n");
                    w1.Write("0" + "\r\n");


                    for (int i = 0; i < comandoParametrizacao.Length; i++)
                    {
                        // The rows written are whatever dtValues holds after ColherDados_TIIE runs
                        // for this command.
                        ColherDados_TIIE(comandoParametrizacao[i]);
                        for (int j = 0; j < dtValues.Rows.Count; j++)
                        {
                            w1.Write(dtValues.Rows[j]["TXValue"].ToString() + "\r\n");
                        }
                    }

                    w1.Close();

                    // The name shown in the message is the part of the path after the last
                    // backslash.
                    string[] where = SaveFiles.FileName.Split('\\');
                    sMsg = "     " + mTR("OArquivo") + " '" + where[where.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                    sMsg += "     " + SaveFiles.FileName;
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Loads a parameter file by line position into four shared lists, sets all four
        /// bVerifyPack flags, and then calls btnRX_Click with the same sender and arguments. Any
        /// exception while reading or in btnRX_Click is shown as a warning with its full text.
        /// </summary>
        private void miFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();

            OpenFile.Title = mTR("AbrirConfiguracao");
            OpenFile.Filter = mTR("ArquivosTII");
            OpenFile.Multiselect = false;

            // Created here as in the save handler, so both dialogs open in the same folder.
            if (!System.IO.Directory.Exists(readRegistry("Path") + @"\TIIE"))
                System.IO.Directory.CreateDirectory(readRegistry("Path") + @"\TIIE");

            OpenFile.InitialDirectory = readRegistry("Path") + @"\TIIE";
            OpenFile.CheckFileExists = true;
            OpenFile.CheckPathExists = true;
            OpenFile.FilterIndex = 1;
            OpenFile.RestoreDirectory = true;
            OpenFile.ReadOnlyChecked = true;
            OpenFile.ShowReadOnly = true;

            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                String file = OpenFile.FileName;

                // The file is checked again after the dialog because it can disappear between
                // choosing it and opening it.
                if (!System.IO.File.Exists(file))
                {
                    MessageBox.Show("     " + mTR("ArquivoNaoExiste"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(file))
                        {
                            int i = 0;

                            // The lists are cleared first so a shorter file does not leave values
                            // from an earlier load.
                            listDataToRead01.Clear();
                            listDataToRead02.Clear();
                            listDataToRead03.Clear();
                            listDataToRead04.Clear();

                            string line;
                            while ((line = sr.ReadLine()) != null)
                            {
                                // Index 0 to 9 (the header) goes to listDataToRead04, index 10 to
                                // listDataToRead01, 11 to 15 to listDataToRead02, and 16 to 30 to
                                // listDataToRead03. Lines past index 30 are read but dropped, and
                                // a short file leaves the later lists short or empty.
                                if (i >= 0 && i <= 9)
                                    listDataToRead04.Add(line);
                                if (i >= 10 && i <= 10)
                                    listDataToRead01.Add(line);
                                if (i >= 11 && i <= 15)
                                    listDataToRead02.Add(line);
                                if (i >= 16 && i <= 30)
                                    listDataToRead03.Add(line);

                                i++;
                            }

                            // All four flags are set before btnRX_Click runs.
                            bVerifyPack[0] = true;
                            bVerifyPack[1] = true;
                            bVerifyPack[2] = true;
                            bVerifyPack[3] = true;

                            btnRX_Click(sender, e);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("     " + mTR("Corrompido") + ex.ToString(), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the parameter report with the table from GetParameterization_Portugues and the
        /// identification fields. The report language is the registry number stored by the language
        /// handlers, and Convert.ToInt16 throws if that value is not numeric text. A null firmware
        /// version is passed as a single space.
        /// </summary>
        private void miFilePrint_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            dt = GetParameterization_Portugues();
            FormReportParametrizacaoTIIE_01 frp = new FormReportParametrizacaoTIIE_01();
            frp.DT = dt;
            frp.ILanguage = Convert.ToInt16(readRegistry("LanguageNumberTIIE"));
            frp.DCalibragem = dCalibragem;
            frp.SVersaoFirmware = (sVersaoFirmware == null) ? " " : sVersaoFirmware;
            frp.INumeroSerie = iNumeroSerie;
            frp.ShowDialog();
        }

        private void btnStatusRun_Click(object sender, EventArgs e)
        {
        }

        private void nudRangeMinimo_ValueChanged(object sender, EventArgs e)
        {
            makeAnalogOutputCheck(sender);
        }

        private void nudRangeMaximo_ValueChanged(object sender, EventArgs e)
        {
            makeAnalogOutputCheck(sender);
        }

        private void makeAnalogOutputCheck(object sender)
        {
        }

        /// <summary>
        /// Clicking a flag runs the matching menu handler, with the panel as sender.
        /// </summary>
        private void pnlFlagBrazil_Click(object sender, EventArgs e)
        {
            miPortugues_Click(sender, e);
        }

        private void pnlFlagSpain_Click(object sender, EventArgs e)
        {
            miEspanhol_Click(sender, e);
        }

        private void pnlFlagUSA_Click(object sender, EventArgs e)
        {
            miIngles_Click(sender, e);
        }







        /// <summary>
        /// Hovering moves keyboard focus to pbxTotalScreenDVR, which takes it away from any control
        /// inside the panel; the RS485 and activation panels do the same.
        /// </summary>
        private void pnlSetupCurrent_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupRS485_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupActivation_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pnlStatus_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pnlSetupActivation_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        /// <summary>
        /// Clicking the label moves focus to pnlSetupRS485.
        /// </summary>
        private void lblERS_Click(object sender, EventArgs e)
        {
            pnlSetupRS485.Focus();
        }

        /// <summary>
        /// Each of these numeric fields passes itself to makeSelectionAllNud when clicked.
        /// </summary>
        private void nudRangeMinimo_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudRangeMaximo_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetReadVoltage_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetCurrent_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTAD_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        /// <summary>
        /// Unlike its neighbours, this handler runs makeSelectionAllNud on every value change of
        /// nudTRAA_AL2, not only on a click.
        /// </summary>
        private void nudTRAA_AL2_ValueChanged(object sender, EventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDACS_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRDA_AL2_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudSPAAL1SEN1_MouseClick(object sender, MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }


        //*********************************************************************
        //*    CheckedChanged
        //*********************************************************************
        private void rdbOffAL1SEN1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbOffAL1SEN2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbOnAL1SEN1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbOnAL1SEN2_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Ctrl+Alt+F3 toggles bDebug. myListBox and lblResults are shown exactly when it is true,
        /// and any other key combination is ignored here.
        /// </summary>
        private void FormTIIE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.F3)
            {
                bDebug = !bDebug;

                if (!bDebug)
                {
                    myListBox.Visible = false;
                    lblResults.Visible = false;
                }
                else
                {
                    myListBox.Visible = true;
                    lblResults.Visible = true;
                }
            }
        }

        /// <summary>
        /// Reads the device status in two stages within up to five attempts. A first accepted reply
        /// under command 0x68 switches iComando to 0x72, and a later accepted reply fills txtResult
        /// from the identification labels and sBufferIn. The loop stops early when
        /// DetectaIDProdutoComRetorno does not return 1 or once the report is shown, and the port
        /// is closed at the end.
        /// </summary>
        private void tsbStatusRun_Click(object sender, EventArgs e)
        {
            // These set shared fields. iTimeOut stays 100 for later exchanges such as the password
            // change, and iComando is left at whatever stage was reached.
            iTimeOut = 100;
            iComando = 0x68;

            // iCount is passed to DetectaIDProdutoComRetorno and rises by one on every attempt
            // whatever the outcome, so the calls get 0, 1, 2 and so on.
            int iCount = 0;

            // sBufferIn is reset to default values so an entry that a reply does not set cannot
            // show a value from an earlier read.
            System.Array.Clear(sBufferIn, 0, sBufferIn.Length);

            for (int j = 0; j < 5; j++)
            {
                if (DetectaIDProdutoComRetorno(iCount) != 1)
                    break;

                System.Threading.Thread.Sleep(iTimeOut);
                int bytes = mySerialPort.BytesToRead;

                if (bytes != 0)
                {
                    byte[] dataRead = new byte[bytes];
                    mySerialPort.Read(dataRead, 0, bytes);

                    for (int i = 0; i < dataRead.Length; i++)
                    {
                        if (dataRead[i] == 0x80)
                        {
                            bytes = (i + 1);
                            break;
                        }
                    }

                    int retorno = VerificaPacote(dataRead, 210, bytes);

                    if (retorno == 1)
                    {
                        // The first accepted reply only advances the stage. The report needs a
                        // second accepted reply in a later attempt, so at least two of the five
                        // attempts must succeed.
                        if (iComando == 0x68)
                        {
                            iComando = 0x72;
                        }
                        else if (iComando == 0x72)
                        {
                            txtResult.Text = "";
                            txtResult.Text += (mTR("IdentificacaoEquipamento") + " ").PadRight(100, '=') + Environment.NewLine;
                            // sValue completes the model text after "TIIE AC".
                            txtResult.Text += (" - " + mTR("ModeloEquipamento")).PadRight(60, '.') + ": TIIE AC" + sValue + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("DataCalibragem")).PadRight(60, '.') + ": " + lblDataCalibragem.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("VersaoFirmware")).PadRight(60, '.') + ": " + lblVersaoFirmware.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("VersaoHardware")).PadRight(60, '.') + ": " + lblVersaoHardware.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("NumeroSerie")).PadRight(60, '.') + ": " + lblNumeroSerie.Text + Environment.NewLine;
                            txtResult.Text += (" - " + mTR("CodigoProduto")).PadRight(60, '.') + ": " + lblCodigoProduto.Text + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (mTR("InformacoesCA") + " ").PadRight(100, '=') + Environment.NewLine;

                            txtResult.Text += (" - Status de Acionamento dos Relés ").PadRight(60, '.') + ": " + sBufferIn[1] + Environment.NewLine;

                            // The relay value is turned into 8 binary digits with the least
                            // significant bit last. sBufferIn[1] = 5 gives 00000101, so Alarme 1
                            // (index 7) and ReleFalha (index 5) show Habilidado, while Alarme 2
                            // (index 6) shows Desabilitado.
                            string sRelayBits = Convert.ToString(Convert.ToInt16(sBufferIn[1]), 2).PadLeft(8, '0');

                            txtResult.Text += ("   - " + mTR("Alarme") + " 1 ").PadRight(60, '.') + ": " + ((sRelayBits.Substring(7, 1) == "1") ? mTR("Habilidado") : mTR("Desabilitado")) + Environment.NewLine;
                            txtResult.Text += ("   - " + mTR("Alarme") + " 2 ").PadRight(60, '.') + ": " + ((sRelayBits.Substring(6, 1) == "1") ? mTR("Habilidado") : mTR("Desabilitado")) + Environment.NewLine;
                            txtResult.Text += ("   - " + mTR("ReleFalha") + " ").PadRight(60, '.') + ": " + ((sRelayBits.Substring(5, 1) == "1") ? mTR("Habilidado") : mTR("Desabilitado")) + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (" - Números de leituras realizadas ").PadRight(60, '.') + ": " + sBufferIn[17] + Environment.NewLine;
                            txtResult.Text += (" - Números de falhas de leituras ").PadRight(60, '.') + ": " + sBufferIn[18] + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (" - Potência calculada U * I ").PadRight(60, '.') + ": " + sBufferIn[8] + Environment.NewLine;
                            txtResult.Text += (" - Potência calculada U * I - Corrente de pico ").PadRight(60, '.') + ": " + sBufferIn[9] + Environment.NewLine;
                            txtResult.Text += (" - Potência média de trabalho ").PadRight(60, '.') + ": " + sBufferIn[10] + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (" - Tensão atual lida ").PadRight(60, '.') + ": " + sBufferIn[11] + Environment.NewLine;
                            txtResult.Text += (" - Tensão máxima atingida ").PadRight(60, '.') + ": " + sBufferIn[12] + Environment.NewLine;
                            txtResult.Text += (" - Tensão média ").PadRight(60, '.') + ": " + sBufferIn[13] + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            txtResult.Text += (" - Corrente atual lida ").PadRight(60, '.') + ": " + sBufferIn[14] + Environment.NewLine;
                            txtResult.Text += (" - Corrente máxima atingida ").PadRight(60, '.') + ": " + sBufferIn[15] + Environment.NewLine;
                            txtResult.Text += (" - Corrente média calculada ").PadRight(60, '.') + ": " + sBufferIn[16] + Environment.NewLine;

                            txtResult.Text += Environment.NewLine;

                            // pad is the width of the last column: 9 for pt-BR and es-ES, 8 for
                            // en-US, and 0 for any other culture. A pad of 0 gives "{1,0}" and no
                            // padding.
                            int pad = 0;

                            switch (CultureInfo.CurrentUICulture.Name)
                            {
                                case "pt-BR": pad = 9; break;
                                case "es-ES": pad = 9; break;
                                case "en-US": pad = 8; break;
                            }


                            // The header row uses the same 60-character label width as the two
                            // rows below, so the column titles sit over their values.
                            txtResult.Text += (".").PadRight(60, '.') + ": " +
                                               mTR("Dias1") + " | " + mTR("Horas1") + " | " +
                                               mTR("Minutos1") + " | " + mTR("Segundos1")
                                               + Environment.NewLine;
                            // Fields follow the header order, using sBufferIn[19], [4], [3] and
                            // [2] for the total. The row below uses [19], [7], [6] and [5],
                            // sharing the first field. With pad 9, a last value of 42 is
                            // right-aligned in nine characters.
                            txtResult.Text += (" - " + mTR("HorimetroTotal") + " ").PadRight(60, '.') + ": " +
                                              string.Format("{0,5}  | {1,6}", sBufferIn[19], sBufferIn[4])
                                              + "  | " + string.Format("{0,8}  | {1," + pad + "}", sBufferIn[3], sBufferIn[2])
                                              + Environment.NewLine;

                            txtResult.Text += (" - " + mTR("HorimetroAtual") + " ").PadRight(60, '.') + ": " +
                                              string.Format("{0,5}  | {1,6}", sBufferIn[19], sBufferIn[7])
                                              + "  | " + string.Format("{0,8}  | {1," + pad + "}", sBufferIn[6], sBufferIn[5])
                                              + Environment.NewLine;

                            sMsg = mTR("TransmissaoSucesso");
                            MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Saving the status is enabled here, once a full report has been
                            // built.
                            tsbStatusFileSave.Enabled = true;
                            break;
                        }
                    }
                    else if (retorno != 1 && bytes != 0)
                    {
                        sMsg = mTR("NenhumSucesso");
                        MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                iCount++;
            }

            if (mySerialPort.IsOpen)
                mySerialPort.Close();
        }

        /// <summary>
        /// Sends command 0x6A with iEscolha passed to DetectaIDProdutoComRetorno, retrying up to
        /// three times; the toolbar buttons pass 3, 4, 8 or 16. On the first accepted reply it runs
        /// tsbStatusRun_Click to refresh the status and stops. That call resets iTimeOut and
        /// iComando and closes the port itself, so the close at the end then finds it already
        /// closed.
        /// </summary>
        private void makeReset(int iEscolha)
        {
            iTimeOut = 100;

            iComando = 0x6A;

            for (int j = 0; j < 3; j++)
            {
                if (DetectaIDProdutoComRetorno(iEscolha) != 1)
                    break;

                System.Threading.Thread.Sleep(iTimeOut);

                int bytes = mySerialPort.BytesToRead;

                if (bytes != 0)
                {
                    byte[] dataRead = new byte[bytes];
                    mySerialPort.Read(dataRead, 0, bytes);

                    for (int i = 0; i < dataRead.Length; i++)
                    {
                        if (dataRead[i] == 0x80)
                        {
                            bytes = (i + 1);
                            break;
                        }
                    }

                    int retorno = VerificaPacote(dataRead, 210, bytes);

                    if (retorno == 1)
                    {
                        if (iComando == 0x6A)
                        {
                            // tsbStatusRun_Click gets null for sender and arguments; it uses
                            // neither.
                            tsbStatusRun_Click(null, null);
                            break;
                        }
                    }
                    else if (retorno != 1 && bytes != 0)
                    {
                        // A reply that fails the check shows a warning, and the next attempt
                        // follows.
                        MessageBox.Show("     " + mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            if (mySerialPort.IsOpen)
                mySerialPort.Close();
        }

        private void tsbStatusResetTemperature_Click(object sender, EventArgs e)
        {
            makeReset(3);
        }

        private void tsbStatusResetAlarm1_Click(object sender, EventArgs e)
        {
            makeReset(4);
        }

        private void tsbStatusResetAlarm2_Click(object sender, EventArgs e)
        {
            makeReset(8);
        }

        private void tsbStatusResetFault_Click(object sender, EventArgs e)
        {
            makeReset(16);
        }
    }
}
