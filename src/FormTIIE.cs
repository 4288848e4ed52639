/*
 * Sets up and drives the transmitter configuration window: it reads settings from the registry,
 * applies the language, lays out the page buttons and panels, and then loads data for display.
 * Load always runs before Shown, so the registry, dictionaries and layout are ready when Shown
 * chooses a data source by iModoExecucao. In mode 0, Shown splits an embedded default-values
 * resource into the four listDataToRead lists by line position and sets the bVerifyPack flags.
 * CheckTheIdentification then reads identification fields from listDataToRead04. Only if it
 * returns 1 does Shown call btnRX_Click to fill the labels.
 */
using appTIIE.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
        /// <summary>
        /// Shown tests this for exactly two values: 1 takes the serial port path and 0 loads the
        /// embedded defaults. Any other value loads nothing, and Shown only closes the port and
        /// resets the cursor.
        /// </summary>
        private int iModoExecucao;
        public int IModoExecucao
        {
            get => iModoExecucao;
            set => iModoExecucao = value;
        }

        private string sWindowState;
        public string SWindowState
        {
            get => sWindowState;
            set => sWindowState = value;
        }

        private System.Data.DataTable dtValues = new System.Data.DataTable();
        private System.Data.DataTable dtPorts = new System.Data.DataTable();

        /// <summary>
        /// Shown sets all four flags to true together, right after it fills the four lists from the
        /// resource.
        /// </summary>
        private bool[] bVerifyPack = new bool[4];

        /// <summary>
        /// The four lists take lines by position in Shown. listDataToRead04 holds the
        /// identification block that CheckTheIdentification reads: index 0 is the equipment code, 1
        /// the calibration date, 2 the firmware, 3 the hardware, 4 the serial number and 5 the
        /// product code.
        /// </summary>
        private List<string> listDataToRead01 = new List<string>();
        private List<string> listDataToRead02 = new List<string>();
        private List<string> listDataToRead03 = new List<string>();
        private List<string> listDataToRead04 = new List<string>();

        private int iComando = 0;
        private int bytes = 0;
        private int iTimeOut = 500;

        private int iLineNumbersForExtraction = 1;

        private int iNrPorts = 0;
        private string sPort = string.Empty;
        private string sValue = string.Empty;
        private string sStatus = string.Empty;

        private byte[] bNumber = new byte[1];

        private List<string> listDadosBinario = new List<string>();
        private List<string> listDadosDecimalParaLer = new List<string>();
        private List<string> listDadosDecimalParaSalvar = new List<string>();
        private Dictionary<int, string> dicDadosDecimalParaLer = new Dictionary<int, string>();
        private Dictionary<int, string> dicDadosDecimalParaSalvar = new Dictionary<int, string>();

        private string b07 = "0";
        private string b06 = "0";
        private string b05 = "0";
        private string b04 = "0";
        private string b03 = "0";
        private string b02 = "0";
        private string b01 = "0";
        private string b00 = "0";
        private string uniByte = "0";

        private string sEquipamento = "";
        private Dictionary<int, string> tbVetor = new Dictionary<int, string>();
        private DataTable dt = new DataTable();
        public DataTable DT
        {
            get => dt;
            set => dt = value;
        }

        private int iEquipamento;
        public int IEquipamento
        {
            get => iEquipamento;
            set => iEquipamento = value;
        }

        private int iNumeroSerie;
        public int INumeroSerie
        {
            get => iNumeroSerie;
            set => iNumeroSerie = value;
        }

        private DateTime dCalibragem;
        public DateTime DCalibragem
        {
            get => dCalibragem;
            set => dCalibragem = value;
        }

        private string sVersaoFirmware;
        public string SVersaoFirmware
        {
            get => sVersaoFirmware;
            set => sVersaoFirmware = value;
        }

        private string sVersaoHardware;
        public string SVersaoHardware
        {
            get => sVersaoHardware;
            set => sVersaoHardware = value;
        }

        private string sSoftwareVersion;
        public string SSoftwareVersion
        {
            get => sSoftwareVersion;
            set => sSoftwareVersion = value;
        }

        private int iEscalaCFK;
        public int IEscalaCFK
        {
            get => iEscalaCFK;
            set => iEscalaCFK = value;
        }

        private int iNBytes = 0;
        public int INBytes
        {
            get => iNBytes;
            set => iNBytes = value;
        }

        private int iModoTransmissao;
        public int IModoTransmissao
        {
            get => iModoTransmissao;
            set => iModoTransmissao = value;
        }

        private int[] iArrayOpcoes = new int[14];
        public int[] IArrayOpcoes
        {
            get => iArrayOpcoes;
            set => iArrayOpcoes = value;
        }

        private DateTime dFabricacao;
        public DateTime DFabricacao
        {
            get => dFabricacao;
            set => dFabricacao = value;
        }

        /// <summary>
        /// Filled only in Load with keys 0 to 3. Because Dictionary.Add throws on a duplicate key,
        /// the four Add calls can run only once per instance.
        /// </summary>
        private Dictionary<int, decimal> dicCasasDecimais = new Dictionary<int, decimal>();

        /// <summary>
        /// Load maps keys 1 to 11 to button names. Key 11 maps to btnPage12, so from 11 on the key
        /// number and the button suffix no longer match.
        /// </summary>
        private Dictionary<int, string> dicMenuOfButton = new Dictionary<int, string>(); // code, button name

        /// <summary>
        /// Holds the dictionary key of the page button shown as selected. Load sets it to 1 to
        /// match the styling it gives btnPage01.
        /// </summary>
        private int iWhatButton = 0;
         
        public System.Media.SoundPlayer spSuccess = new System.Media.SoundPlayer(Resources.Windows_Exclamation);
        public System.Media.SoundPlayer spWindowsError = new System.Media.SoundPlayer(Resources.Windows_Error);

        private int[] byteTX = new int[250];
        private int iCRCRecebido = 0;
        private int iCRCCalculado = 0;
        private int[] dadosCRC = new int[250];

        private int iID = 0;
        private bool bAlreadyIdentified = false;

        private int iPlus = 0;
        private int iDecimalPlaces = 0;

        private string sUniByte = string.Empty;

        private string sMsg = string.Empty;
        private string sBuffer = string.Empty;
        private string[] sBufferIn = new string[50];
        public string[] SBufferIn
        {
            get => sBufferIn;
            set => sBufferIn = value;
        }
        private Dictionary<string, int> dicPortID = new Dictionary<string, int>();
        private string sBits = string.Empty;
        private string sPasswordSave = string.Empty;
        private bool bDebug = false;
        /// <summary>
        /// Shown splits the resource text on CRLF with RemoveEmptyEntries. A blank line is dropped
        /// rather than counted, so it shifts the position, and therefore the list, of every later
        /// line.
        /// </summary>
        private string[] sSeparators = new string[] { "\r\n" };

        private bool bOpacity = false;

        public FormTIIE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The registry is created before any readRegistry call, the
        /// language handlers run before makeTheLanguage, and the dictionaries are filled before
        /// Shown can run.
        /// </summary>
        private void FormTIIE_Load(object sender, EventArgs e)
        {
            // Create the Settings Registry
            this.existRegistry();

            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            myToolTip.ToolTipIcon = ToolTipIcon.Info;
            myToolTip.IsBalloon = true;
            myToolTip.ShowAlways = true;
            myToolTip.AutoPopDelay = 30000;
            // The folder named by the "Path" registry value is created if it is missing. The value
            // is read once for the test and once more for the creation.
            if (!Directory.Exists(readRegistry("Path")))
            {
                Directory.CreateDirectory(readRegistry("Path"));
            }

            // Version
            this.tsslblVersion.Text = this.mTR("VersaoSoftware") + this.PublishVersion;
            this.myTimer.Start();
             
            // Initial language of the system
            miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            // Only the values "1", "2" and "3" select a language. Any other value calls no
            // handler, and the three menu items keep the regular font set just above.
            if (readRegistry("LanguageNumberTIIE") == "1") this.miPortugues_Click(sender, e);
            if (readRegistry("LanguageNumberTIIE") == "2") this.miEspanhol_Click(sender, e);
            if (readRegistry("LanguageNumberTIIE") == "3") this.miIngles_Click(sender, e);

            this.makeTheLanguage();
            
            this.makeIdentificationPanel(); // The data for sSoftwareVersion is at this method
            if (this.sSoftwareVersion == "0" || this.sSoftwareVersion == null)
            {
                // In the case of an old transmitter, the entry for the software is not available yet
                this.sSoftwareVersion = "2.0";
            }
            this.spSuccess.Play(); // Sound file

            // The key is the number of decimal places and the value is the matching step. For
            // example, with 2 places the step is 0.01, so 1234 steps read 12.34.
            dicCasasDecimais.Add(0, 1m);
            dicCasasDecimais.Add(1, 0.1m);
            dicCasasDecimais.Add(2, 0.01m);
            dicCasasDecimais.Add(3, 0.001m);

            dicMenuOfButton.Add(1, "btnPage01");
            dicMenuOfButton.Add(2, "btnPage02");
            dicMenuOfButton.Add(3, "btnPage03");
            dicMenuOfButton.Add(4, "btnPage04");
            dicMenuOfButton.Add(5, "btnPage05");
            dicMenuOfButton.Add(6, "btnPage06");
            dicMenuOfButton.Add(7, "btnPage07");
            dicMenuOfButton.Add(8, "btnPage08");
            dicMenuOfButton.Add(9, "btnPage09");
            dicMenuOfButton.Add(10, "btnPage10");
            dicMenuOfButton.Add(11, "btnPage12");

            // Marks page 1 as selected: btnPage01 loses its image, grows to 181 pixels wide and
            // gets a light gray background, and its panel pnlSetupCurrent is brought forward.
            iWhatButton = 1;
            btnPage01.Image = null;
            btnPage01.Size = new Size(181, 40);
            btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);
            pnlSetupCurrent.BringToFront();

            // The three fixed side pictures frame the first button between y 111 and 151. The
            // movable side pictures are hidden but still brought to the front.
            pbxButtonSideTopFix.Location = new Point(12, 111);
            pbxButtonSideLeftFix.Location = new Point(9, 111);
            pbxButtonSideBottomFix.Location = new Point(12, 151);
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Buttons are stacked 42 pixels apart from y 111. The eleventh, btnPage12, lands at
            // 111 + 42 × 10 = 531.
            btnPage01.Location = new Point(13, 111);
            btnPage02.Location = new Point(13, 153);
            btnPage03.Location = new Point(13, 195);
            btnPage04.Location = new Point(13, 237);
            btnPage05.Location = new Point(13, 279);
            btnPage06.Location = new Point(13, 321);
            btnPage07.Location = new Point(13, 363);
            btnPage08.Location = new Point(13, 405);
            btnPage09.Location = new Point(13, 447);
            btnPage10.Location = new Point(13, 489);
            btnPage12.Location = new Point(13, 531);

            // All four page panels share the same location and size, so they lie on top of each
            // other and BringToFront decides which is seen. Dock is set to None so that the
            // explicit Size is kept.
            pnlSetupCurrent.Location = new Point(194, 112);
            pnlSetupActivation.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupCurrent.Size = new Size(1056, 544);
            pnlSetupActivation.Size = new Size(1056, 544);
            pnlSetupRS485.Size = new Size(1056, 544);
            pnlStatus.Size = new Size(1056, 544);
            // Brought forward after the page panels, so pnlID sits above whichever page panel is
            // in front.
            pnlID.BringToFront();

            // Setting SelectedIndex to 0 requires each combo to hold at least one item. Otherwise
            // it throws ArgumentOutOfRangeException.
            cmbVCS.SelectedIndex = 0;
            cmbParidade.SelectedIndex = 0;
        }

        private void FormTIIE_Shown(object sender, EventArgs e)
        {
            // Open COM Port in the Communication Mode
            if (iModoExecucao == 1)
            {
                // Calls the click handler directly, with the text "RX:SERIAL" as sender and no
                // event arguments.
                btnRX_Click("RX:SERIAL", null);
            }
            // Open archive
            if (iModoExecucao == 0)
            {
                try
                {
                    // Get default data
                    iEquipamento = 83;
                    string data = appTIIE.Properties.Resources.DefaultValues_TIIE;
                    string[] resultDivide = data.Split(sSeparators, StringSplitOptions.RemoveEmptyEntries); // Dividi toda a leitura em pedacos
                    try
                    {
                        listDataToRead01.Clear();
                        listDataToRead02.Clear();
                        listDataToRead03.Clear();
                        listDataToRead04.Clear();

                        // The position of each line decides its list: 0–9 go to listDataToRead04,
                        // 10 to listDataToRead01, 11–15 to listDataToRead02 and 16–30 to
                        // listDataToRead03. Entries from 31 on are ignored. A 31-line resource
                        // gives 10, 1, 5 and 15 entries.
                        for (int i = 0; i < resultDivide.Length; i++)
                        {
                            if (i >= 00)
                                if (i <= 09)
                                    listDataToRead04.Add(resultDivide[i]);
                            if (i >= 10)
                                if (i <= 10)
                                    listDataToRead01.Add(resultDivide[i]);
                            if (i >= 11)
                                if (i <= 15)
                                    listDataToRead02.Add(resultDivide[i]);                             
                            if (i >= 16)
                                if (i <= 30)
                                    listDataToRead03.Add(resultDivide[i]);   
                        }

                        // All four flags are set, because all four lists were filled from the same
                        // resource in one pass.
                        bVerifyPack[0] = true;
                        bVerifyPack[1] = true;
                        bVerifyPack[2] = true;
                        bVerifyPack[3] = true;
                        // Only a return of 1 fills the labels. A return of 0 leaves the form
                        // without loaded values and shows no message from here.
                        if (this.CheckTheIdentification() == 1)
                        {
                            //Call the event of the method to fill the labels
                            btnRX_Click("File", null);
                        }
                    }
                    catch { throw; }
                }
                catch (Exception ex)
                {
                    // Any exception from splitting or parsing ends here, for example a non-numeric
                    // code, an unparsable date or fewer than six identification lines. The return
                    // skips the port close and the cursor reset below.
                    MessageBox.Show("     " + this.mTR("Corrompido") + ex.ToString(), this.mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // In mode 1 this runs after btnRX_Click returns, so a port still open at that point is
            // closed here.
            if (mySerialPort.IsOpen)
                mySerialPort.Close();
            // Resets both the form's cursor and the application-wide current cursor.
            this.Cursor = Cursors.Default;
            Cursor.Current = Cursors.Default;
            this.BringToFront();
        }

        #region CheckTheIdentification
        /// <summary>
        /// Returns 1 after copying the identification fields into the form state when the first
        /// entry of listDataToRead04 converts to iEquipamento, and 0 otherwise. The list needs at
        /// least six entries, or indexing throws ArgumentOutOfRangeException. Convert.ToInt16
        /// throws on non-numeric text or a value outside Int16. The exceptions are not caught here,
        /// so they reach the caller. For example, a first line of "83" with iEquipamento 83 gives
        /// 1.
        /// </summary>
        private int CheckTheIdentification()
        {
            int iResult = 0;
            if (Convert.ToInt16(listDataToRead04[0]) == iEquipamento) // Check if the equipment code is the same
            {
                if (iEquipamento == Convert.ToInt16(listDataToRead04[0]))
                { 
                    // The date text is day/month/year, parsed with the Brazilian format whatever the
                    // current culture.
                    dCalibragem = Convert.ToDateTime(listDataToRead04[1] + " 00:00:00", new System.Globalization.CultureInfo("pt-BR")); 
                    sVersaoFirmware = listDataToRead04[2];
                    sVersaoHardware = listDataToRead04[3];
                    // The serial number is converted as Int32, unlike the equipment code, which is
                    // converted as Int16.
                    iNumeroSerie = Convert.ToInt32(listDataToRead04[4]);
                    // The product code goes to the label as raw text without conversion.
                    lblCodigoProduto.Text = listDataToRead04[5];

                    // Resultado
                    iResult = 1;
                }
                else
                {
                    this.sMsg = "     " + this.mTR("NaoConfere");
                    MessageBox.Show(this.sMsg, this.mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
            }
            // Still 0 when the first entry does not match iEquipamento. That path shows no
            // message.
            return iResult;
        }
        #endregion
    }
}
