/*
 * Reads and writes a device's configuration over a serial port and keeps the form's controls in
 * step with it. The receive handler either scans ports or sends a request. Once all three flags in
 * bVerifyPack are true, it logs the raw values to a text file and decodes listDataToRead01..03
 * into the controls. The transmit handler asks for a password. For each of three packages (parts
 * 1, 11 and 12) it has ColherDados_TIIE encode control values into dtValues rows through
 * makeLogRecordToTX, then logs them, sends them, and retries until VerificaPacote accepts the
 * reply. The field order inside each package must be the same on the send and receive sides.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Drawing;
using System.Drawing.Imaging;

using System.Threading;
using appTIIE.Properties;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
	    #region Events Actions
        /// <summary>
        /// The sender decides the path. The btnRX button or a "RX:SERIAL" string may start a port
        /// scan. A ToolStripButton named btnRX sends a fresh request. The miFileOpen menu item
        /// first checks a file marker. A sender whose text is "File" suppresses the success
        /// message.
        /// </summary>
        private void btnRX_Click(object sender, EventArgs e)
        {
            // Restored to Cursors.Default at the end of the method and on the version error path.
            Cursor.Current = Cursors.WaitCursor;

            /* Placa ainda nao identificada: a varredura das portas a procura, le os pacotes e
               preenche os controles por btnRX_Click("FeedDatas") */
            if (!bAlreadyIdentified && (sender == btnRX || sender.ToString() == "RX:SERIAL"))
            {
                // makeSettingPortCOM sets bAlreadyIdentified when it finds the board. Returning
                // then stops this call from decoding a second time, because the scan has already
                // filled the controls. If the scan fails, the flag stays false and the method goes
                // on with whatever bVerifyPack holds.
                makeSettingPortCOM(sender, e);
                if (bAlreadyIdentified) return;
            }

            /**********************************/
            /* Tratamento para botao Transmitir */
            if (sender.GetType() == typeof(System.Windows.Forms.ToolStripButton))
            {
                // Only the toolbar button named btnRX starts a fresh request. A menu item or a
                // string sender skips this block and decodes the lists already held.
                if (((ToolStripButton)sender).Name == "btnRX")
                {
                    // Request setup: command 2 and a one-byte extraction width are set for the
                    // connection code. All three package flags are cleared, so the decode below
                    // runs only if this exchange sets them again.
                    iComando = 2;
                    iLineNumbersForExtraction = 1;
                    bVerifyPack[0] = false; bVerifyPack[1] = false; bVerifyPack[2] = false;
                    // A return of 0 from makeConnectionTX means no usable exchange, so nothing is
                    // decoded or shown.
                    if (makeConnectionTX() == 0) return;
                }
            }

            if (sender.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
            {
                if (((ToolStripMenuItem)sender).Name == "miFileOpen")
                {
                    // When data comes from a file, the first entry of listDataToRead04 must be 83.
                    // Any other value stops the method with an incompatibility message and support
                    // contact lines, before any control is changed.
                    if (Convert.ToInt16(listDataToRead04[0]) != 83)
                    {

                        spWindowsError.Play();
                        sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
                        sMsg = sMsg + "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
                        sMsg = sMsg + "     " + mTR("ProcureSuporteTecnico") + "\n";
                        sMsg = sMsg + "     " + "- Exemplo Equipamentos S.A." + "\n";
                        sMsg = sMsg + "     " + "- " + mTR("Telefone") + ": " + "+55 11 5555-0100" + " " + mTR("Ramal") + ": " + "105";
                        MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                       
                        return; 
                    }
                }
            }
            /**********************************/

            /**********************************/
            /* Tratamento para botao Receber */
            if (!bVerifyPack.Contains(false))
            {
                // Only data tagged with software version "2.0" is decoded. Any other version,
                // including null, shows the same incompatibility text as a warning and restores
                // the cursor before returning.
                if (sSoftwareVersion != "2.0" || sSoftwareVersion == null)
                {
                    spWindowsError.Play();
                    sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
                    sMsg = sMsg + "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
                    sMsg = sMsg + "     " + mTR("ProcureSuporteTecnico") + "\n";
                    sMsg = sMsg + "     " + "- Exemplo Equipamentos S.A." + "\n";
                    sMsg = sMsg + "     " + "- " + mTR("Telefone") + ": " + "+55 11 5555-0100" + " " + mTR("Ramal") + ": " + "105";
                    MessageBox.Show(sMsg, mTR("Atencao"),  MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                int iCont = 0;
                // The log folder TIIE sits under the path read from the registry value "Path" and
                // is created on first use.
                if (!Directory.Exists(readRegistry("Path") + "\\TIIE"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");
                string sPathToTextFileRX = readRegistry("Path") + "\\TIIE\\TIIERxView.txt";
                // Emptying the file and then opening it in append mode leaves it holding only this
                // run's dump.
                File.WriteAllText(sPathToTextFileRX, string.Empty);
                TextWriter twRX = new StreamWriter(sPathToTextFileRX, true);
                List<string> lMyListRead = new List<string>();
                int Acum = 0;

                // One pass per package flag, three in all. n picks the matching list, and the list
                // is copied so that Clear at the end of the pass empties only the copy, not the
                // shared list.
                for (int n = 0; n < bVerifyPack.Length; n++)
                {
                    if (n == 0) lMyListRead = new List<string>(listDataToRead01);
                    if (n == 1) lMyListRead = new List<string>(listDataToRead02);
                    if (n == 2) lMyListRead = new List<string>(listDataToRead03);

                    twRX.WriteLine(DateTime.Now.ToString() + " - " + "Report Package #" + (n + 1).ToString());
                    twRX.WriteLine("ID        RXValue");
                    for (int i = 0; i < lMyListRead.Count; i++)
                    {
                        // iCont restarts at 0 for each package, while Acum keeps counting across
                        // all of them, so the ID shows the position in the package and the overall
                        // position. If package 1 held five values, the third value of package 2
                        // reads "02/007".
                        string line = string.Format("{0, 2}/{1, -3}", iCont.ToString().PadLeft(2, '0'), Acum.ToString().PadLeft(3, '0'));
                        line = line + " | " + string.Format("{0, 8}", lMyListRead[i]);
                        twRX.WriteLine(line);
                        iCont++;
                        Acum++;
                    }
                    /* Linha em branco */
                    twRX.WriteLine("\r\n");
                    iCont = 0;
                    lMyListRead.Clear();
                }

                // The dump is closed before any control is changed.
                twRX.Close();

                Decimal dRx = new Decimal();
                /* Faz a captura dos dados na indice 1 */
                if (sSoftwareVersion == "2.0")
                {
                    // Package 1 holds a single unsigned 32-bit value that becomes nudStart. A
                    // value above 4294967294 is replaced by zero before it reaches the control.
                    dRx = Convert.ToUInt32(listDataToRead01[0]);
                    dRx = (dRx >= Decimal.Zero && dRx <= 4294967294) ? dRx : Decimal.Zero;
                    nudStart.Value = dRx;
                }

                if (sSoftwareVersion == "2.0")
                {
                    // Received offsets undo the bias added on transmit: a raw 1250 gives (1250 -
                    // 1000) / 1000 = 0.25. Results outside -1..1 fall back to zero. The divisor is
                    // a Decimal, so the division keeps its fraction.
                    dRx = (Convert.ToInt16(listDataToRead02[0]) - 1000) / (Decimal)1000;
                    dRx = (dRx >= -1 && dRx <= 1) ? dRx : Decimal.Zero;
                    nudOffsetCurrent.Value = dRx;

                    // Bias 100 and scale 10: a raw 85 gives (85 - 100) / 10 = -1.5. Anything
                    // outside -10..10 becomes zero.
                    dRx = (Convert.ToInt16(listDataToRead02[1]) - 100) / (Decimal)10;
                    dRx = (dRx >= -10 && dRx <= 10) ? dRx : Decimal.Zero;
                    nudOffsetReadVoltage.Value = dRx;

                    // The day count is accepted from 0 to 9999; anything else becomes zero.
                    dRx = Convert.ToInt16(listDataToRead02[2]);
                    dRx = (dRx >= Decimal.Zero && dRx <= 9999) ? dRx : Decimal.Zero;
                    nudHorimetroD.Value = dRx;
                    // nudDACS takes the raw unsigned 16-bit value with no bias or scale.
                    dRx = Convert.ToUInt16(listDataToRead02[3]);
                    dRx = (dRx >= Decimal.Zero && dRx <= 65635) ? dRx : Decimal.Zero;
                    nudDACS.Value = dRx;

                    // The password is kept in sPasswordSave, which btnTX_Click later hands to the
                    // password dialog.
                    txtPassword.Text = Convert.ToUInt16(listDataToRead02[4]).ToString();
                    sPasswordSave = txtPassword.Text;
                }

                if (sSoftwareVersion == "2.0")
                {
                    // Entry 0 packs three flags. The value is written in binary and padded to
                    // eight characters, so character 7 is bit 0, character 6 is bit 1 and
                    // character 5 is bit 2. For a raw 5 the text is "00000101": bit 0 = 1 selects
                    // rdbLAR_N0AL1, bit 1 = 0 selects rdbLAR_I1AL2, and bit 2 = 1 selects
                    // rdbLAR_N0Fault.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbLAR_I1AL1.Checked = true; else rdbLAR_N0AL1.Checked = true;
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(8, '0').Substring(6, 1) == "0") rdbLAR_I1AL2.Checked = true; else rdbLAR_N0AL2.Checked = true;
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(8, '0').Substring(5, 1) == "0") rdbLAR_I1Fault.Checked = true; else rdbLAR_N0Fault.Checked = true;

                    // Entry 1 is read the same way; a 1 in bit 0 or bit 1 turns the matching
                    // sensor option on.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[1]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbOnAL1SEN1.Checked = true; else rdbOffAL1SEN1.Checked = true;
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[1]), 2).PadLeft(8, '0').Substring(6, 1) == "1") rdbOnAL1SEN2.Checked = true; else rdbOffAL1SEN2.Checked = true;

                    // The raw value is used directly as an item index, so it must fall within the
                    // combo box's items. cmbParidade and cmbVCS below are clamped first.
                    cmbReadCurrentMode.SelectedIndex = Convert.ToInt16(listDataToRead03[2]);

                    dRx = Convert.ToInt16(listDataToRead03[3]);
                    dRx = (dRx >= 0 && dRx <= 65635) ? dRx : Decimal.Zero;
                    nudTAD.Value = dRx;

                    cmbBufferOverflow.SelectedIndex = Convert.ToInt16(listDataToRead03[4]);

                    // Seconds, minutes and hours go straight into the controls. A value outside a
                    // control's Minimum..Maximum makes NumericUpDown throw.
                    nudHorimetroS.Value = Convert.ToInt16(listDataToRead03[5]);
                    nudHorimetroM.Value = Convert.ToInt16(listDataToRead03[6]);
                    nudHorimetroH.Value = Convert.ToInt16(listDataToRead03[7]);

                    cmbKeyOperation.SelectedIndex = Convert.ToInt16(listDataToRead03[8]);

                    // nudERS_ValueChanged is called directly after nudERS is set. Its handling
                    // therefore also runs when the received value equals the current one, a case
                    // in which NumericUpDown raises no ValueChanged event.
                    nudERS.Value = Reverte_CasasDecimais(listDataToRead03[9], 0);
                    nudERS_ValueChanged(sender, e);

                    // Bit 0 of entry 10: 0 selects rdbDNP and 1 selects rdbMDB.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[10]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbDNP.Checked = true; else rdbMDB.Checked = true;

                    // The parity index is clamped to 0..2 and the speed index to 0..6, the same
                    // ranges GetParameterization_Portugues describes. Other values select item 0.
                    dRx = Convert.ToInt16(listDataToRead03[11]);
                    dRx = (dRx >= 0 && dRx <= 2) ? dRx : Decimal.Zero;
                    cmbParidade.SelectedIndex = (int)dRx;

                    dRx = Convert.ToInt16(listDataToRead03[12]);
                    dRx = (dRx >= 0 && dRx <= 6) ? dRx : Decimal.Zero;
                    cmbVCS.SelectedIndex = (int)dRx;
                    // PCAP compares the whole value with 1 instead of reading only bit 0.
                    if (Convert.ToInt16(listDataToRead03[13]) == 1) rdbPCAPOn.Checked = true; else rdbPCAPOff.Checked = true;

                    // Bit 0 of entry 14: 1 selects rdbLAC_Open; anything else selects
                    // rdbLAC_Close.
                    if (Convert.ToString(Convert.ToInt32(listDataToRead03[14]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLAC_Open.Checked = true; else rdbLAC_Close.Checked = true;
                }
                
                // A sender whose text is "File" loads silently. Every other path that reaches this
                // point confirms with a sound and a message.
                if (sender.ToString() != "File")
                {
                    spSuccess.Play();
                    sMsg = mTR("TransmissaoSucessoRecebida");
                    MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                /* Tratamento de mensagens de erro */
                MessageBox.Show("     " + mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The port is closed here whether decoding ran or the failure message was shown.
            if(mySerialPort.IsOpen)mySerialPort.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends the three configuration packages. ColherDados_TIIE must fill dtValues for a part
        /// before that part is logged and before makesAssemblyGlobalProtocol sends it. bVerifyPack
        /// records which parts the device acknowledged.
        /// </summary>
        private void btnTX_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the password dialog closes with OK. The dialog is primed with
            // the password last read from the device and a length of four.
            FormPassword fPassword = new FormPassword();
            fPassword.SSenha = sPasswordSave;
            fPassword.IPasswordSize = 4;
            fPassword.ShowDialog();
            fPassword.Dispose();
            if (fPassword.DialogResult == DialogResult.OK) spSuccess.Play(); else return;

            Cursor.Current = Cursors.WaitCursor;
            TextWriter twTX = null;
            try
            {
                int iTotalMessages = 3;

                if (!Directory.Exists(readRegistry("Path") + "\\TIIE"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");
                // Same log folder as receive. The file is emptied and then appended to, so it
                // holds only this transmission.
                String sPathToTextFileTX = readRegistry("Path") + "\\TIIE\\TIIETxView.txt";
                File.WriteAllText(sPathToTextFileTX, string.Empty);
                twTX = new StreamWriter(sPathToTextFileTX, true);
                int iCont = 1;

                // The lists filled by the last receive are emptied before any package is sent.
                listDataToRead01.Clear();
                listDataToRead02.Clear();
                listDataToRead03.Clear();

                /* Variaveis de controle da Transmissao */
                int iPart = 1;

                /* Zera vetor de verificação de pacote, isso é necessário para que se possa repetir o processo
                    de leitura e gravação com sucesso mesmo após um erro */
                bVerifyPack[0] = false;
                bVerifyPack[1] = false;
                bVerifyPack[2] = false;

                /* Laço de comandos para envio de dados dos 3 pacotes */
                for (int n = 0; n < iTotalMessages; n++)
                {
                    // Each pass maps n to a part number and a field width in bytes. Part 1 carries
                    // one 4-byte value, part 11 five 2-byte values and part 12 fifteen 1-byte
                    // values. ColherDados_TIIE sets the same widths again for its own rows.
                    switch (n)
                    {
                        case 0: iPart = 1; iLineNumbersForExtraction = 4; break;
                        case 1: iPart = 11; iLineNumbersForExtraction = 2; break;
                        case 2: iPart = 12; iLineNumbersForExtraction = 1; break;
                    }
                    // Emptied before each package so that nothing from the previous package is
                    // left in it.
                    listDadosBinario.Clear();
                    /* Chama procedimento de colher dados */
                    ColherDados_TIIE(iPart);

                    twTX.WriteLine(DateTime.Now.ToString() + " - " + "Report Package #" + iCont);
                    twTX.WriteLine("ID  ValueShow  Plus1000  DecimalPlaces  TXValue    BinaryValue");

                    // One log line per row that ColherDados_TIIE just built, showing how each
                    // control value became its sent number and bit pattern.
                    for (int i = 0; i < dtValues.Rows.Count; i++)
                    {
                        string line = string.Format("{0, 2}", dtValues.Rows[i]["ID"].ToString());
                        line = line + " | " + string.Format("{0, 8}", dtValues.Rows[i]["ValueShow"].ToString());
                        line = line + " | " + string.Format("{0, 7}", dtValues.Rows[i]["Plus1000"].ToString());
                        line = line + " | " + string.Format("{0, 12}", dtValues.Rows[i]["DecimalPlaces"].ToString());
                        line = line + " | " + string.Format("{0, 8}", dtValues.Rows[i]["TXValue"].ToString());
                        line = line + " | " + string.Format("{0, -32}", dtValues.Rows[i]["BinaryValue"].ToString());
                        twTX.WriteLine(line);
                    }
                    /* Linha em branco */
                    twTX.WriteLine("\r\n");
                    iCont++;

                    // Reduzir iTimeOut caso o programa esteja com lentidão no modo PROGRAMAÇÃO (instruções)
                    iTimeOut = 600;

                    /* Na falha de algum pacote, tenta novamente até o limite de 3 tentativas */
                    for (int iTryPacket = 0; iTryPacket < 3; iTryPacket++)
                    {
                        /* Montagem mensagem de envio */
                        /* 0 para escrever, 1 para ler */
                        iModoTransmissao = 0;

                        // Builds the frame from dtValues and the field width and sends it;
                        // iModoTransmissao 0 marks a write.
                        makesAssemblyGlobalProtocol(iModoTransmissao, iPart, dtValues, iLineNumbersForExtraction);

                        // Waits a fixed iTimeOut (600 ms) so the reply can arrive. Only what
                        // BytesToRead shows after the sleep is checked, and an empty buffer simply
                        // counts as a failed try.
                        System.Threading.Thread.Sleep(iTimeOut);

                        /* Faz a captura quantidade de bytes recebidos */
                        int iBytesReceived = mySerialPort.BytesToRead;

                        /* Captura a mensagem de resultado da comunicação */
                        if (iBytesReceived != 0)
                        {
                            /* Cria vetor de bytes com a dimensão do valor captura na porta serial */
                            byte[] aByteResultToCommunication = new byte[iBytesReceived];

                            /* realiza leitura dos dados recebidos da rede de comunicação */
                            mySerialPort.Read(aByteResultToCommunication, 0, iBytesReceived);

                            /* Captura os bytes validos na mensagem, todos os outros que vierem depois do STOP
                            (valor decimal=128) devem ser descartados */
                            for (int i = 0; i < aByteResultToCommunication.Length; i++)
                            {
                                // The length is cut at the first byte equal to 128, counting that
                                // byte: a stop at index 9 gives a length of 10. If no such byte
                                // appears, the full count read is passed on.
                                if (aByteResultToCommunication[i] == 128)
                                {
                                    /* Zera contador */
                                    iBytesReceived = 0;

                                    /* Atribui o byte que esta sendo analisado como bytes de comprimento recebido da mensagem */
                                    iBytesReceived = i + 1; 
                                    break;
                                }
                            }

                            /* Realiza verificação do pacote enviado com o que esta sendo recebido */
                            int iVerify = VerificaPacote(aByteResultToCommunication, 210, iBytesReceived);
                                                     
                            /* Se mensagem verificada com sucesso, para repetição de tentativa de comunicação */
                            if (iVerify == 1)
                            {
                                // A verified reply marks its package and ends the retries. After
                                // three failed tries the flag stays false.
                                if (iPart == 1) { bVerifyPack[0] = true; break; }
                                if (iPart == 11) { bVerifyPack[1] = true; break; }
                                if (iPart == 12) { bVerifyPack[2] = true; break; }
                            }
                        }
                    }// fim Try

                    /* Caso falhe o primeiro pacote não é necessário continuar a transmissão dos demais */
                    if (bVerifyPack[0] == false)
                    {
                        // Only a failure of part 1 ends the loop. A failure of part 11 still lets
                        // part 12 be sent, and either failure shows in the final check.
                        break;
                    }
                } // fim Try Packet       

                // Success requires all three flags to be true.
                if (!bVerifyPack.Contains(false))
                {
                    spSuccess.Play();
                    MessageBox.Show(mTR("TransmissaoSucesso"), mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                twTX.Close();

            }
            catch (Exception ex)
            {
                // Any exception, for example Convert.ToDecimal failing on non-numeric password
                // text in ColherDados_TIIE, is shown with its full text, and the finally block
                // still runs.
                MessageBox.Show("     " + mTR("Corrompido") + ex.ToString(), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            finally
            {
                // The cursor is reset, the log is closed and the port is closed whether the
                // transmission succeeded, failed or threw.
                Cursor.Current = Cursors.Default;
                if (twTX != null) twTX.Close();
                /* Fecha porta de comunicação */
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills dtValues with the rows for one package, in the order the device expects and the
        /// order btnRX_Click reads them back. Moving or adding a row shifts every later index on
        /// both sides. Each row comes from makeLogRecordToTX, which turns the control value into
        /// its integer and binary form.
        /// </summary>
        private void ColherDados_TIIE(int iPart)
        {
            /* Verifica se existe registro anterior */
            if (dtValues.Columns.Count == 0)
            {
                /* Cria estrutura de registros */
                dtValues = DoValuesTable().Clone();
            }
            else
            { 
                // The schema from DoValuesTable is cloned only when dtValues has no columns. Later
                // calls keep that schema and just drop the previous package's rows.
                if (dtValues.Rows.Count >0) dtValues.Rows.Clear(); 
            }

            /* Captura valor da partida */
            if (iPart == 1)
            {
                // correspondente a quantidade de bytes(1a2 3a4) referente a tabela A
                iLineNumbersForExtraction = 4;
                // nudStart is sent as one 4-byte value, matching the single entry receive reads
                // from listDataToRead01.
                dtValues.Rows.Add(makeLogRecordToTX(nudStart.Value, nudStart.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
            }

            /* Captura valor do offset para corrente e tensão */
            if (iPart == 11)
            {
                // correspondente a quantidade de bytes(1 2) referente a tablela A
                iLineNumbersForExtraction = 2;
                // Biases of 1000 and 100 keep negative offsets non-negative. For example, -0.5
                // with three decimal places becomes -500 + 1000 = 500, and receive maps that back
                // with (500 - 1000) / 1000 = -0.5.
                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOffsetCurrent.Value, nudOffsetCurrent.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                iPlus = 100;
                dtValues.Rows.Add(makeLogRecordToTX(nudOffsetReadVoltage.Value, nudOffsetReadVoltage.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudHorimetroD.Value, nudHorimetroD.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                iPlus = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(nudDACS.Value, nudDACS.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                iPlus = 0; iDecimalPlaces = 0;  

                // An empty password is replaced by a fixed default before sending, and the text
                // box then shows that default.
                if (txtPassword.Text == "") txtPassword.Text = "1807";

                // The password goes out with no decimal places and no bias.
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToDecimal(txtPassword.Text), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

            }

            /* Configurações de alarme */
            if (iPart == 12)
            {
                // correspondente a quantidade de bytes(1) referente a tablela A
                iLineNumbersForExtraction = 1;

                //bit 2,1,0   LAR
                ResetVariavel();
                // Each flag byte is rebuilt after ResetVariavel. b00 is the last character, so it
                // is the lowest bit. With rdbLAR_N0AL1 and rdbLAR_N0Fault checked and the other
                // bits 0, the text is "00000101" and Convert.ToInt16(sUniByte, 2) yields 5.
                if (rdbLAR_I1AL1.Checked) b00 = "0";
                if (rdbLAR_N0AL1.Checked) b00 = "1";
                if (rdbLAR_I1AL2.Checked) b01 = "0";
                if (rdbLAR_N0AL2.Checked) b01 = "1";
                if (rdbLAR_I1Fault.Checked) b02 = "0";
                if (rdbLAR_N0Fault.Checked) b02 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0; iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //bit 1,0  OA1SENn
                ResetVariavel();
                // Bit 0 and bit 1 follow the two sensor options, mirroring how receive reads entry
                // 1.
                if (rdbOnAL1SEN1.Checked) b00 = "1";
                if (rdbOffAL1SEN1.Checked) b00 = "0";
                if (rdbOnAL1SEN2.Checked) b01 = "1";
                if (rdbOffAL1SEN2.Checked) b01 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0; iDecimalPlaces = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //bit 2          
                iPlus = 0; iDecimalPlaces = 0;
                // Combo box indexes are sent as plain numbers, and receive writes them back as
                // SelectedIndex.
                dtValues.Rows.Add(makeLogRecordToTX(cmbReadCurrentMode.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //LDADel 
                iPlus = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(nudTAD.Value, nudTAD.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //bit 3      
                iPlus = 0; iDecimalPlaces = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(cmbBufferOverflow.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //bit 7 - S
                iPlus = 0; 
                // Seconds, minutes and hours are sent as entries 5, 6 and 7, the order receive
                // uses.
                dtValues.Rows.Add(makeLogRecordToTX(nudHorimetroS.Value, nudHorimetroS.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                //bit 7 - M
                iPlus = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(nudHorimetroM.Value, nudHorimetroM.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                //bit 7 - H
                iPlus = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(nudHorimetroH.Value, nudHorimetroH.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //bit 6 
                iPlus = 0; iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbKeyOperation.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //ERS 
                iPlus = 0; 
                // nudERS is scaled by its own decimal places before sending.
                dtValues.Rows.Add(makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                /* bit 7 */
                ResetVariavel();
                // Bit 0 is 0 for DNP and 1 for MDB, as decoded from entry 10.
                if (rdbDNP.Checked) b00 = "0";
                if (rdbMDB.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0; iDecimalPlaces = 0; 
                dtValues.Rows.Add(makeLogRecordToTX
                (Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                /* PAC */
                /* bit 7 e 6 */
                iPlus = 0; iDecimalPlaces = 0; 
                // The parity index (0..2) and speed index (0..6) are sent as entries 11 and 12.
                dtValues.Rows.Add(makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                /* VCS */ 
                /* bit 7 e 6 e 5 */
                iPlus = 0; iDecimalPlaces = 0; 
                dtValues.Rows.Add(makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));              

                /* PCAP */
                ResetVariavel();
                // Bit 0 carries the PCAP choice, 1 for on.
                if (rdbPCAPOn.Checked) b00 = "1";
                if (rdbPCAPOff.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0; iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                //LAC
                ResetVariavel();
                // Bit 0 carries the LAC choice, 1 for open, matching entry 14 on receive.
                if (rdbLAC_Close.Checked) b00 = "0";
                if (rdbLAC_Open.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;
                iPlus = 0; iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

            }
        }

        /* Rotina que carrega os regitros TX com formatação de Casas Decimais e Offset de Número */
        public DataRow makeLogRecordToTX(Decimal dValue, int iDecimalPlaces, int iPlus1000, int iLineNumbersForExtraction, DataTable dt)
        {
            // Builds one log row without adding it to dt; the caller adds it.
            string sBinaryWord = string.Empty;
            DataRow newRow = dt.NewRow();
            //Acrescenta já o valor que deve aparecer na TextBox +offset
            long lBTX = Convert.ToInt64(Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;
            // The binary text is padded to the field width: 125 at width 1 becomes "01111101".
            // PadLeft never trims, so a value too big for the width gives a longer string, and a
            // width outside 1..4 leaves the text empty.
            if (iLineNumbersForExtraction == 1) sBinaryWord = Convert.ToString(lBTX, 2).PadLeft(8, '0');
            if (iLineNumbersForExtraction == 2) sBinaryWord = Convert.ToString(lBTX, 2).PadLeft(16, '0');
            if (iLineNumbersForExtraction == 3) sBinaryWord = Convert.ToString(lBTX, 2).PadLeft(24, '0');
            if (iLineNumbersForExtraction == 4) sBinaryWord = Convert.ToString(lBTX, 2).PadLeft(32, '0');
            // The ID is the 1-based position the row will take. This holds because each caller
            // adds the row before building the next one.
            newRow[0] = dt.Rows.Count + 1;
            // Columns are filled by position, so they must follow the column order of the table
            // cloned from DoValuesTable.
            newRow[1] = dValue.ToString();
            newRow[2] = iPlus1000;
            newRow[3] = iDecimalPlaces;
            newRow[4] = lBTX.ToString();
            newRow[5] = sBinaryWord;    
            return newRow;
        }

        /* Rotina que captura os registros TX e converte em DataTable em português */
        private DataTable GetParameterization_Portugues()
        {
            /* Cria objeto datatable */
            DataTable dt = new DataTable();

            /* Adiciona colunas ao data table */
            dt.Columns.Add("ID", typeof(int));
            // Report table of the current control values with translated labels. Rows with text in
            // Descricao and an empty Valor act as section headings, and rows with every column
            // blank act as spacers.
            dt.Columns.Add("Parametro", typeof(string));
            dt.Columns.Add("Subparametro", typeof(string));
            dt.Columns.Add("Descricao", typeof(string));
            dt.Columns.Add("Valor", typeof(string));

            /* Monta dataTable */
            int n = 0; string sDescritionValue = string.Empty;

            /* Configuração do Motor */
            dt.Rows.Add(n++, "", "", mTR("ConfiguracaoMotor"), "");
            // IDs count from 0 in row order. The units °C and mA are appended to the value as
            // text.
            dt.Rows.Add(n++, "", " ", "   " + mTR("OffsetLeituraSensor"), nudOffsetReadVoltage.Value.ToString() + "°C");
            dt.Rows.Add(n++, "", " ", "   " + mTR("OffsetSaidaCorrente"), nudOffsetCurrent.Value.ToString() + "mA");
            dt.Rows.Add(n++, "", " ", "   " + mTR("NumeroPartidasMotor"), nudStart.Value.ToString());
            dt.Rows.Add(n++, "", " ", "   " + mTR("HorimetroMotor"), "");
            dt.Rows.Add(n++, "", " ", "   - " + mTR("dias"), nudHorimetroD.Value.ToString());
            dt.Rows.Add(n++, "", " ", "   - " + mTR("horas"), nudHorimetroH.Value.ToString());
            dt.Rows.Add(n++, "", " ", "   - " + mTR("minutos"), nudHorimetroM.Value.ToString());
            dt.Rows.Add(n++, "", " ", "   - " + mTR("segundos"), nudHorimetroS.Value.ToString());
            dt.Rows.Add(n++, "", " ", "", "");

            /* Aciona Fechado/Aberto e Normalmente Aberto */
            dt.Rows.Add(n++, "", "", mTR("ConfiguraAcionamento"), "");
            dt.Rows.Add(n++, "", " ", "   " + mTR("LogicaAcionamentoReles"), "");
            // sDescritionValue is shared between rows. If neither option of a pair is checked, the
            // row repeats the previous row's text.
            if (rdbLAR_I1AL1.Checked) sDescritionValue = mTR("Inversa");
            if (rdbLAR_N0AL1.Checked) sDescritionValue = mTR("Normal");
            dt.Rows.Add(n++, "", " ", "   - " + mTR("ReleAlarme1"), sDescritionValue);
            if (rdbLAR_I1Fault.Checked) sDescritionValue = mTR("Inversa");
            if (rdbLAR_N0Fault.Checked) sDescritionValue = mTR("Normal");
            dt.Rows.Add(n++, "", " ", "   - " + mTR("ReleFalha"), sDescritionValue);
            dt.Rows.Add(n++, "", " ", "   " + mTR("DebounceAcionamentoContatoSeco"), nudDACS.Value.ToString());
            dt.Rows.Add(n++, "", " ", "   " + mTR("TempoAquisicaoDados"), nudTAD.Value.ToString());

            // The index-to-text mapping follows the values btnRX_Click decodes. An index outside
            // the listed ones keeps the previous row's text.
            if (cmbReadCurrentMode.SelectedIndex == 0) sDescritionValue = mTR("LeituraCorrenteTemporizada");
            if (cmbReadCurrentMode.SelectedIndex == 1) sDescritionValue = mTR("LeituraCorrenteSemTempo");
            dt.Rows.Add(n++, "", " ", "   " + mTR("ModoLeituraCorrente"), sDescritionValue);

            if (cmbBufferOverflow.SelectedIndex == 0) sDescritionValue = mTR("ParalisaRegistroDados");
            if (cmbBufferOverflow.SelectedIndex == 1) sDescritionValue = mTR("SobrescreveRegistrosAntigos");
            dt.Rows.Add(n++, "", " ", "   " + mTR("ComportamentoAposEstouroBuffer"), sDescritionValue);

            if (cmbKeyOperation.SelectedIndex == 0) sDescritionValue = mTR("Pulso");
            if (cmbKeyOperation.SelectedIndex == 1) sDescritionValue = mTR("Constante");
            dt.Rows.Add(n++, "", " ", "   " + mTR("ModoFuncionamentoChave"), sDescritionValue);

            dt.Rows.Add(n++, "", " ", "   " + mTR("LogicaAcionamentoContato"), "");
            if (rdbLAC_Close.Checked) sDescritionValue = mTR("Fechar");
            if (rdbLAC_Open.Checked) sDescritionValue = mTR("Abrir");
            dt.Rows.Add(n++, "", " ", "   - " + mTR("AcionarChave"), sDescritionValue);
            dt.Rows.Add(n++, "", " ", "", "");

            /* Configurações de comunicação */
            dt.Rows.Add(n++, "", "", mTR("ConfiguracaoRS485"), "");
            // The protocol text depends only on rdbDNP; whenever it is unchecked the row reads
            // MODBUS.
            dt.Rows.Add(n++, "", " ", "   " + mTR("ProtocoloComunicacao"), rdbDNP.Checked ? "DNP3.0" : "MODBUS");

            String sDescriptionValue = "";
            // Index 0 is automatic and 1..6 are fixed speeds, the same 0..6 range btnRX_Click
            // accepts for cmbVCS.
            if (cmbVCS.SelectedIndex == 0) sDescriptionValue = mTR("Automatico");
            if (cmbVCS.SelectedIndex == 1) sDescriptionValue = "2400 bps";
            if (cmbVCS.SelectedIndex == 2) sDescriptionValue = "4800 bps";
            if (cmbVCS.SelectedIndex == 3) sDescriptionValue = "9600 bps";
            if (cmbVCS.SelectedIndex == 4) sDescriptionValue = "19200 bps";
            if (cmbVCS.SelectedIndex == 5) sDescriptionValue = "38400 bps";
            if (cmbVCS.SelectedIndex == 6) sDescriptionValue = "57600 bps";
            dt.Rows.Add(n++, "", " ", "   " + mTR("VelocidadeComunicacaoSerial"), sDescriptionValue);

            sDescriptionValue = "";
            if (rdbPCAPOn.Checked) sDescriptionValue = mTR("Habilitado");
            if (rdbPCAPOff.Checked) sDescriptionValue = mTR("Desabilitado");
            dt.Rows.Add(n++, "", " ", "   " + mTR("ProtecaoContraAlteracaoParametros"), sDescriptionValue);
            dt.Rows.Add(n++, "", " ", "   " + mTR("EnderecoRedeSerial"), nudERS.Value.ToString());

            sDescriptionValue = "";
            if (cmbParidade.SelectedIndex == 0) sDescriptionValue = mTR("Nenhuma");
            if (cmbParidade.SelectedIndex == 1) sDescriptionValue = mTR("Par");
            if (cmbParidade.SelectedIndex == 2) sDescriptionValue = mTR("Impar");
            dt.Rows.Add(n++, "", " ", "   " + mTR("ParidadeProtocoloComunicacao"), sDescriptionValue);
            // The password reminder shows the password text box's text as it stands.
            dt.Rows.Add(n++, "", " ", "   " + mTR("LembreteSenha"), txtPassword.Text);

            /* Nome da tabela de parametrização */
            dt.TableName = "ParameterizationTable";

            return dt;
        }

        /* Reset cor dos botoes */
        private void doResetColor()
        {
            // Controls.Find with true also searches nested containers, looking for the name stored
            // in dicMenuOfButton under iWhatButton. An empty result makes [0] throw, and a match
            // that is not a Button gives null.
            Button btnReset = this.Controls.Find(dicMenuOfButton[iWhatButton], true)[0] as Button;
            /* Botao ainda não visitado */
            btnReset.Size = new System.Drawing.Size(180, 40);
            // Size, background image and colour go back to the look of a button not yet visited.
            btnReset.Image = Resources.ButtonBackground;
            btnReset.BackColor = Color.FromArgb(226, 228, 233);
        }
        #endregion

    }

}
