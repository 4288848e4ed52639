using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
        #region Registry
        private const string sRegistryKey = @"Software\appTIIE";

        /// <summary>
        /// Creates the program's key on the first run, with the folder for the program's files
        /// and Portuguese (1) as the language. Values already there are kept.
        /// </summary>
        private void existRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sRegistryKey))
            {
                if (key.GetValue("Path") == null)
                    key.SetValue("Path", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "appTIIE"));
                if (key.GetValue("LanguageNumberTIIE") == null)
                    key.SetValue("LanguageNumberTIIE", "1");
            }
        }

        private string readRegistry(string sName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sRegistryKey))
                return key?.GetValue(sName)?.ToString();
        }

        private void saveRegistry(string sName, string sValue)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sRegistryKey))
                key.SetValue(sName, sValue);
        }
        #endregion

        #region Identificacao
        /// <summary>
        /// Shows the identification the form holds. While no board is identified the value labels
        /// show a dash.
        /// </summary>
        private void makeIdentificationPanel()
        {
            lblHardware.Text = bAlreadyIdentified ? "TIIE" : "-";
            lblDataCalibragem.Text = bAlreadyIdentified ? dCalibragem.ToShortDateString() : "-";
            lblVersaoFirmware.Text = bAlreadyIdentified ? sVersaoFirmware : "-";
            lblVersaoHardware.Text = bAlreadyIdentified ? sVersaoHardware : "-";
            lblNumeroSerie.Text = bAlreadyIdentified ? iNumeroSerie.ToString() : "-";
        }
        #endregion

        #region Menu lateral
        private void btnPage01_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(1, sender, e); }
        private void btnPage02_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(2, sender, e); }
        private void btnPage03_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(3, sender, e); }
        private void btnPage04_MouseDown(object sender, MouseEventArgs e) { makeSelectPage(4, sender, e); }

        private void btnPage01_MouseEnter(object sender, EventArgs e) { makeButtonSide(btnPage01, true); }
        private void btnPage02_MouseEnter(object sender, EventArgs e) { makeButtonSide(btnPage02, true); }
        private void btnPage03_MouseEnter(object sender, EventArgs e) { makeButtonSide(btnPage03, true); }
        private void btnPage04_MouseEnter(object sender, EventArgs e) { makeButtonSide(btnPage04, true); }

        private void btnPage01_MouseLeave(object sender, EventArgs e) { makeButtonSide(btnPage01, false); }
        private void btnPage02_MouseLeave(object sender, EventArgs e) { makeButtonSide(btnPage02, false); }
        private void btnPage03_MouseLeave(object sender, EventArgs e) { makeButtonSide(btnPage03, false); }
        private void btnPage04_MouseLeave(object sender, EventArgs e) { makeButtonSide(btnPage04, false); }

        /// <summary>
        /// The button chosen before gets its normal look back, then the page of the new one is
        /// raised with the fixed frame around it.
        /// </summary>
        private void makeSelectPage(int iButton, object sender, MouseEventArgs e)
        {
            doResetColor();
            iWhatButton = iButton;
            makeUpdateMultiPanel(sender, e);
        }

        /// <summary>
        /// Shows or hides the hover frame around the button under the mouse, placed the same way
        /// as the fixed frame.
        /// </summary>
        private void makeButtonSide(Button btnPage, bool bVisible)
        {
            pbxButtonSideTop.Location = new Point(12, btnPage.Top);
            pbxButtonSideLeft.Location = new Point(9, btnPage.Top);
            pbxButtonSideBottom.Location = new Point(12, btnPage.Top + 40);
            pbxButtonSideTop.Visible = bVisible;
            pbxButtonSideLeft.Visible = bVisible;
            pbxButtonSideBottom.Visible = bVisible;
        }
        #endregion

        #region Protocolo
        // Every packet is: header (0xC8 request, 0xD2 reply), command, n, equipment address, n - 1
        // data bytes, CRC of the bytes before it, 0x80. Values go most significant byte first.

        /// <summary>
        /// Sends the request of the current command with one data byte. Returns 1 when it went out,
        /// 0 when the port could not be opened or written.
        /// </summary>
        private int DetectaIDProdutoComRetorno(int iDado)
        {
            try
            {
                int[] iPacote = { 0xC8, iComando, 2, iEquipamento, iDado, 0, 0x80 };
                iPacote[5] = CalcCRC(iPacote, 5);
                makeWritePacket(iPacote, iPacote.Length);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends one parameter block as part iPart (1, 11 or 12): the TXValue of each row of
        /// dtValues in iNBytes bytes. iModoTransmissao 0 writes, the only mode the form sends.
        /// </summary>
        private void makesAssemblyGlobalProtocol(int iModoTransmissao, int iPart, DataTable dtValues, int iNBytes)
        {
            System.Array.Clear(byteTX, 0, byteTX.Length);
            int n = 0;
            byteTX[n++] = 0xC8;
            byteTX[n++] = iPart;
            byteTX[n++] = 1 + dtValues.Rows.Count * iNBytes;
            byteTX[n++] = iEquipamento;
            foreach (DataRow row in dtValues.Rows)
            {
                long lValue = Convert.ToInt64(row["TXValue"]);
                for (int b = iNBytes - 1; b >= 0; b--)
                    byteTX[n++] = (int)((lValue >> (8 * b)) & 0xFF);
            }
            byteTX[n] = CalcCRC(byteTX, n);
            byteTX[n + 1] = 0x80;
            makeWritePacket(byteTX, n + 2);
        }

        /// <summary>
        /// Opens the port if needed, drops any unread reply and writes the first iTamanho bytes.
        /// </summary>
        private void makeWritePacket(int[] iPacote, int iTamanho)
        {
            if (!mySerialPort.IsOpen)
                mySerialPort.Open();
            mySerialPort.DiscardInBuffer();
            byte[] bPacote = new byte[iTamanho];
            for (int i = 0; i < iTamanho; i++) bPacote[i] = Convert.ToByte(iPacote[i]);
            mySerialPort.Write(bPacote, 0, iTamanho);
        }

        /// <summary>
        /// The CRC is the XOR of the first iTamanho bytes, kept to 7 bits so it never equals the
        /// 0x80 terminator.
        /// </summary>
        private int CalcCRC(int[] iDados, int iTamanho)
        {
            int iCRC = 0;
            for (int i = 0; i < iTamanho; i++) iCRC ^= iDados[i];
            return iCRC & 0x7F;
        }

        /// <summary>
        /// Returns 1 when the first iTamanho bytes are one whole packet with header iCabecalho, a
        /// length byte that fits, the 0x80 terminator and a right CRC; otherwise 0. A valid reply
        /// gives the equipment address; the identification reply (command 0) also gives the serial
        /// number, calibration date and versions, and the status reply (0x72) fills sBufferIn.
        /// </summary>
        private int VerificaPacote(byte[] bPacote, int iCabecalho, int iTamanho)
        {
            if (iTamanho < 6 || iTamanho > bPacote.Length) return 0;
            if (bPacote[0] != iCabecalho || bPacote[iTamanho - 1] != 0x80 || bPacote[2] != iTamanho - 5) return 0;

            for (int i = 0; i < iTamanho - 2; i++) dadosCRC[i] = bPacote[i];
            iCRCCalculado = CalcCRC(dadosCRC, iTamanho - 2);
            iCRCRecebido = bPacote[iTamanho - 2];
            if (iCRCRecebido != iCRCCalculado) return 0;

            iEquipamento = bPacote[3];

            // Identification: serial number (2 bytes), day, month, year since 2000, firmware
            // and hardware versions (major, minor).
            if (iComando == 0 && bPacote[2] == 10)
            {
                iNumeroSerie = bPacote[4] * 256 + bPacote[5];
                dCalibragem = new DateTime(2000 + bPacote[8], bPacote[7], bPacote[6]);
                sVersaoFirmware = bPacote[9] + "." + bPacote[10];
                sVersaoHardware = bPacote[11] + "." + bPacote[12];
            }

            // Status: the address and 19 readings, one byte each, in the order the report reads.
            if (iComando == 0x72 && bPacote[2] == 20)
            {
                for (int i = 0; i < 20; i++) sBufferIn[i] = bPacote[3 + i].ToString();
            }
            return 1;
        }

        /// <summary>
        /// Splits the data of a reply (the bytes after the address, up to the CRC) into values of
        /// iNBytes bytes each, as decimal text.
        /// </summary>
        private List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(byte[] bPacote, int iNBytes)
        {
            List<string> listLinhas = new List<string>();
            int iFim = 3 + bPacote[2];
            for (int i = 4; i + iNBytes <= iFim; i += iNBytes)
            {
                long lValue = 0;
                for (int b = 0; b < iNBytes; b++) lValue = (lValue << 8) | bPacote[i + b];
                listLinhas.Add(lValue.ToString());
            }
            return listLinhas;
        }

        /// <summary>
        /// The table of one parameter block to send, one row per value, as makeLogRecordToTX fills
        /// it.
        /// </summary>
        private DataTable DoValuesTable()
        {
            DataTable dtTable = new DataTable();
            dtTable.Columns.Add("ID", typeof(int));
            dtTable.Columns.Add("ValueShow", typeof(string));
            dtTable.Columns.Add("Plus1000", typeof(int));
            dtTable.Columns.Add("DecimalPlaces", typeof(int));
            dtTable.Columns.Add("TXValue", typeof(string));
            dtTable.Columns.Add("BinaryValue", typeof(string));
            return dtTable;
        }

        /// <summary>
        /// Turns a value read with iCasas implied decimal places back into its decimal value, e.g.
        /// 5122 with 2 places gives 51.22.
        /// </summary>
        private decimal Reverte_CasasDecimais(string sValue, int iCasas)
        {
            return Convert.ToDecimal(sValue) * dicCasasDecimais[iCasas];
        }
        #endregion
    }
}
