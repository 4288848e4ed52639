using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {

        /// <summary>
        /// Builds every control from the localized resources of this form, so text, positions and
        /// sizes come from ApplyResources for the current UI culture. Layout is suspended and the
        /// numeric and picture controls are wrapped in BeginInit/EndInit so that Minimum, Maximum
        /// and Value can be set in any order without being clamped against each other midway.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTIIE));
            this.pnlSetupCurrent = new System.Windows.Forms.Panel();
            this.gpbOF7 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pbxOF7 = new System.Windows.Forms.PictureBox();
            this.nudOffsetCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblOF7Corrente = new System.Windows.Forms.Label();
            this.lblMinuto01 = new System.Windows.Forms.Label();
            this.nudOffsetReadVoltage = new System.Windows.Forms.NumericUpDown();
            this.lblOF7Leitura = new System.Windows.Forms.Label();
            this.gpbStart = new System.Windows.Forms.GroupBox();
            this.pbxStarts = new System.Windows.Forms.PictureBox();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblSetupCurrent = new System.Windows.Forms.Label();
            this.gpbHourMeterEngine = new System.Windows.Forms.GroupBox();
            this.lblHourMeterEngineSeconds = new System.Windows.Forms.Label();
            this.nudHorimetroS = new System.Windows.Forms.NumericUpDown();
            this.lblHourMeterEngineMinutes = new System.Windows.Forms.Label();
            this.lblHourMeterEngineDays = new System.Windows.Forms.Label();
            this.lblHourMeterEngineHours = new System.Windows.Forms.Label();
            this.nudHorimetroM = new System.Windows.Forms.NumericUpDown();
            this.nudHorimetroH = new System.Windows.Forms.NumericUpDown();
            this.nudHorimetroD = new System.Windows.Forms.NumericUpDown();
            this.pbxHM = new System.Windows.Forms.PictureBox();
            this.myMenuStripLite = new System.Windows.Forms.MenuStrip();
            this.miMTArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miIdiomas = new System.Windows.Forms.ToolStripMenuItem();
            this.miPortugues = new System.Windows.Forms.ToolStripMenuItem();
            this.miEspanhol = new System.Windows.Forms.ToolStripMenuItem();
            this.miIngles = new System.Windows.Forms.ToolStripMenuItem();
            this.miPRFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStripLite = new System.Windows.Forms.ToolStrip();
            this.btnTX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlSetupRS485 = new System.Windows.Forms.Panel();
            this.gpbPCP = new System.Windows.Forms.GroupBox();
            this.pbxPCP = new System.Windows.Forms.PictureBox();
            this.lblPCP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPCAPOff = new System.Windows.Forms.RadioButton();
            this.rdbPCAPOn = new System.Windows.Forms.RadioButton();
            this.gpbPTC = new System.Windows.Forms.GroupBox();
            this.pbxPTC = new System.Windows.Forms.PictureBox();
            this.rdbDNP = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.rdbMDB = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.gpbVCS = new System.Windows.Forms.GroupBox();
            this.pbxVCS = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbVCS = new System.Windows.Forms.ComboBox();
            this.gpbPDD = new System.Windows.Forms.GroupBox();
            this.pbxPDD = new System.Windows.Forms.PictureBox();
            this.lblPDD = new System.Windows.Forms.Label();
            this.cmbParidade = new System.Windows.Forms.ComboBox();
            this.gpbERS = new System.Windows.Forms.GroupBox();
            this.pbxERS = new System.Windows.Forms.PictureBox();
            this.lblERSOff = new System.Windows.Forms.Label();
            this.nudERS = new System.Windows.Forms.NumericUpDown();
            this.lblERS = new System.Windows.Forms.Label();
            this.gpbPSS = new System.Windows.Forms.GroupBox();
            this.pbxPSS = new System.Windows.Forms.PictureBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblSetupRS485 = new System.Windows.Forms.Label();
            this.pnlID = new System.Windows.Forms.Panel();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblVersaoHardware = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblNumeroSerie = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblVersaoFirmware = new System.Windows.Forms.Label();
            this.lblHardware = new System.Windows.Forms.Label();
            this.lblDataCalibragem = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCalibrationDate = new System.Windows.Forms.Label();
            this.lblHardwareName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbxSTT = new System.Windows.Forms.PictureBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.tsStatus = new System.Windows.Forms.ToolStrip();
            this.tsbStatusRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetTemperature = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetFault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusSendEmail = new System.Windows.Forms.ToolStripButton();
            this.lblStatusAtual = new System.Windows.Forms.Label();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myStatusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlFlagUSA = new System.Windows.Forms.Panel();
            this.pnlFlagSpain = new System.Windows.Forms.Panel();
            this.pnlFlagBrazil = new System.Windows.Forms.Panel();
            this.pbxALM = new System.Windows.Forms.PictureBox();
            this.pbxDACS = new System.Windows.Forms.PictureBox();
            this.pbxTAD = new System.Windows.Forms.PictureBox();
            this.pbxMLC = new System.Windows.Forms.PictureBox();
            this.pbxCAEB = new System.Windows.Forms.PictureBox();
            this.pbxMFC = new System.Windows.Forms.PictureBox();
            this.pbxLAR = new System.Windows.Forms.PictureBox();
            this.pbxLAC = new System.Windows.Forms.PictureBox();
            this.btnPage10 = new System.Windows.Forms.Button();
            this.btnPage12 = new System.Windows.Forms.Button();
            this.btnPage09 = new System.Windows.Forms.Button();
            this.btnPage08 = new System.Windows.Forms.Button();
            this.btnPage07 = new System.Windows.Forms.Button();
            this.btnPage06 = new System.Windows.Forms.Button();
            this.btnPage05 = new System.Windows.Forms.Button();
            this.btnPage03 = new System.Windows.Forms.Button();
            this.btnPage04 = new System.Windows.Forms.Button();
            this.btnPage02 = new System.Windows.Forms.Button();
            this.btnPage01 = new System.Windows.Forms.Button();
            this.pbxTotalScreenDVR = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeftFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottomFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTopFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeft = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottom = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTop = new System.Windows.Forms.PictureBox();
            this.lblResults = new System.Windows.Forms.Label();
            this.myListBox = new System.Windows.Forms.ListBox();
            this.pnlSetupActivation = new System.Windows.Forms.Panel();
            this.gpbKeyActivition = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbLAC_Open = new System.Windows.Forms.RadioButton();
            this.rdbLAC_Close = new System.Windows.Forms.RadioButton();
            this.lblLAC = new System.Windows.Forms.Label();
            this.gpbLAR = new System.Windows.Forms.GroupBox();
            this.pnlLAR_Fault = new System.Windows.Forms.Panel();
            this.rdbLAR_N0Fault = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1Fault = new System.Windows.Forms.RadioButton();
            this.pnlLAR_AL2 = new System.Windows.Forms.Panel();
            this.rdbLAR_N0AL2 = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1AL2 = new System.Windows.Forms.RadioButton();
            this.lblLAR_Fault = new System.Windows.Forms.Label();
            this.lblLAR_AL2 = new System.Windows.Forms.Label();
            this.lblLAR_AL1 = new System.Windows.Forms.Label();
            this.pnlLAR_AL1 = new System.Windows.Forms.Panel();
            this.rdbLAR_N0AL1 = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1AL1 = new System.Windows.Forms.RadioButton();
            this.gpbKeyOperation = new System.Windows.Forms.GroupBox();
            this.cmbKeyOperation = new System.Windows.Forms.ComboBox();
            this.gpbBufferBurst = new System.Windows.Forms.GroupBox();
            this.cmbBufferOverflow = new System.Windows.Forms.ComboBox();
            this.gpbReadCurrentMode = new System.Windows.Forms.GroupBox();
            this.cmbReadCurrentMode = new System.Windows.Forms.ComboBox();
            this.gpbDACS = new System.Windows.Forms.GroupBox();
            this.lblDACS = new System.Windows.Forms.Label();
            this.nudDACS = new System.Windows.Forms.NumericUpDown();
            this.gpbTAD = new System.Windows.Forms.GroupBox();
            this.lblTAD = new System.Windows.Forms.Label();
            this.lblTADUnit = new System.Windows.Forms.Label();
            this.nudTAD = new System.Windows.Forms.NumericUpDown();
            this.gpbAA = new System.Windows.Forms.GroupBox();
            this.gpbOnOffAL1SEN2 = new System.Windows.Forms.Panel();
            this.rdbOffAL1SEN2 = new System.Windows.Forms.RadioButton();
            this.rdbOnAL1SEN2 = new System.Windows.Forms.RadioButton();
            this.lblAL1SEN2 = new System.Windows.Forms.Label();
            this.gpbOnOffAL1SEN1 = new System.Windows.Forms.Panel();
            this.rdbOffAL1SEN1 = new System.Windows.Forms.RadioButton();
            this.rdbOnAL1SEN1 = new System.Windows.Forms.RadioButton();
            this.lblAL1SEN1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSettingActivation = new System.Windows.Forms.Label();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.pnlSetupCurrent.SuspendLayout();
            this.gpbOF7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetReadVoltage)).BeginInit();
            this.gpbStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStarts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            this.gpbHourMeterEngine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHM)).BeginInit();
            this.myMenuStripLite.SuspendLayout();
            this.myToolStripLite.SuspendLayout();
            this.pnlSetupRS485.SuspendLayout();
            this.gpbPCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpbPTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).BeginInit();
            this.gpbVCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).BeginInit();
            this.gpbPDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).BeginInit();
            this.gpbERS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).BeginInit();
            this.gpbPSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).BeginInit();
            this.pnlID.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).BeginInit();
            this.tsStatus.SuspendLayout();
            this.myStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDACS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMLC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCAEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).BeginInit();
            this.pnlSetupActivation.SuspendLayout();
            this.gpbKeyActivition.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gpbLAR.SuspendLayout();
            this.pnlLAR_Fault.SuspendLayout();
            this.pnlLAR_AL2.SuspendLayout();
            this.pnlLAR_AL1.SuspendLayout();
            this.gpbKeyOperation.SuspendLayout();
            this.gpbBufferBurst.SuspendLayout();
            this.gpbReadCurrentMode.SuspendLayout();
            this.gpbDACS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDACS)).BeginInit();
            this.gpbTAD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTAD)).BeginInit();
            this.gpbAA.SuspendLayout();
            this.gpbOnOffAL1SEN2.SuspendLayout();
            this.gpbOnOffAL1SEN1.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetupCurrent
            // 
            this.pnlSetupCurrent.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupCurrent, "pnlSetupCurrent");
            this.pnlSetupCurrent.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlSetupCurrent.Controls.Add(this.gpbOF7);
            this.pnlSetupCurrent.Controls.Add(this.gpbStart);
            this.pnlSetupCurrent.Controls.Add(this.lblSetupCurrent);
            this.pnlSetupCurrent.Controls.Add(this.gpbHourMeterEngine);
            this.pnlSetupCurrent.Name = "pnlSetupCurrent";
            this.pnlSetupCurrent.TabStop = true;
            this.pnlSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbOF7
            // 
            this.gpbOF7.Controls.Add(this.label2);
            this.gpbOF7.Controls.Add(this.pbxOF7);
            this.gpbOF7.Controls.Add(this.nudOffsetCurrent);
            this.gpbOF7.Controls.Add(this.lblOF7Corrente);
            this.gpbOF7.Controls.Add(this.lblMinuto01);
            this.gpbOF7.Controls.Add(this.nudOffsetReadVoltage);
            this.gpbOF7.Controls.Add(this.lblOF7Leitura);
            resources.ApplyResources(this.gpbOF7, "gpbOF7");
            this.gpbOF7.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbOF7.Name = "gpbOF7";
            this.gpbOF7.TabStop = false;
            this.gpbOF7.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Name = "label2";
            this.label2.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // pbxOF7
            // 
            this.pbxOF7.BackColor = System.Drawing.Color.Transparent;
            this.pbxOF7.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxOF7, "pbxOF7");
            this.pbxOF7.Name = "pbxOF7";
            this.pbxOF7.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxOF7, resources.GetString("pbxOF7.ToolTip"));
            // 
            // nudOffsetCurrent
            // 
            this.nudOffsetCurrent.BackColor = System.Drawing.Color.DarkRed;
            this.nudOffsetCurrent.DecimalPlaces = 3;
            resources.ApplyResources(this.nudOffsetCurrent, "nudOffsetCurrent");
            this.nudOffsetCurrent.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOffsetCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudOffsetCurrent.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOffsetCurrent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudOffsetCurrent.Name = "nudOffsetCurrent";
            this.nudOffsetCurrent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOffsetCurrent_MouseClick);
            this.nudOffsetCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudOffsetCurrent_MouseDown);
            // 
            // lblOF7Corrente
            // 
            this.lblOF7Corrente.BackColor = System.Drawing.Color.White;
            this.lblOF7Corrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7Corrente, "lblOF7Corrente");
            this.lblOF7Corrente.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7Corrente.Name = "lblOF7Corrente";
            this.lblOF7Corrente.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblMinuto01
            // 
            resources.ApplyResources(this.lblMinuto01, "lblMinuto01");
            this.lblMinuto01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblMinuto01.Name = "lblMinuto01";
            this.lblMinuto01.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // nudOffsetReadVoltage
            // 
            this.nudOffsetReadVoltage.BackColor = System.Drawing.Color.DarkRed;
            this.nudOffsetReadVoltage.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOffsetReadVoltage, "nudOffsetReadVoltage");
            this.nudOffsetReadVoltage.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOffsetReadVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOffsetReadVoltage.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudOffsetReadVoltage.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.nudOffsetReadVoltage.Name = "nudOffsetReadVoltage";
            this.nudOffsetReadVoltage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOffsetReadVoltage_MouseClick);
            this.nudOffsetReadVoltage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudOffsetReadVoltage_MouseDown);
            // 
            // lblOF7Leitura
            // 
            this.lblOF7Leitura.BackColor = System.Drawing.Color.White;
            this.lblOF7Leitura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7Leitura, "lblOF7Leitura");
            this.lblOF7Leitura.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7Leitura.Name = "lblOF7Leitura";
            this.lblOF7Leitura.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbStart
            // 
            this.gpbStart.Controls.Add(this.pbxStarts);
            this.gpbStart.Controls.Add(this.nudStart);
            this.gpbStart.Controls.Add(this.lblStart);
            resources.ApplyResources(this.gpbStart, "gpbStart");
            this.gpbStart.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbStart.Name = "gpbStart";
            this.gpbStart.TabStop = false;
            this.gpbStart.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // pbxStarts
            // 
            this.pbxStarts.BackColor = System.Drawing.Color.Transparent;
            this.pbxStarts.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxStarts, "pbxStarts");
            this.pbxStarts.Name = "pbxStarts";
            this.pbxStarts.TabStop = false;
            // 
            // nudStart
            // 
            this.nudStart.BackColor = System.Drawing.Color.DarkRed;
            this.nudStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudStart, "nudStart");
            this.nudStart.ForeColor = System.Drawing.SystemColors.Window;
            this.nudStart.Maximum = new decimal(new int[] {
            -2,
            0,
            0,
            0});
            this.nudStart.Name = "nudStart";
            this.nudStart.Value = new decimal(new int[] {
            -2,
            0,
            0,
            0});
            this.nudStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudStart_MouseClick);
            this.nudStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudStart_MouseDown);
            // 
            // lblStart
            // 
            this.lblStart.BackColor = System.Drawing.Color.White;
            this.lblStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblStart.Name = "lblStart";
            this.lblStart.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblSetupCurrent
            // 
            this.lblSetupCurrent.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupCurrent, "lblSetupCurrent");
            this.lblSetupCurrent.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupCurrent.Name = "lblSetupCurrent";
            this.lblSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbHourMeterEngine
            // 
            this.gpbHourMeterEngine.Controls.Add(this.lblHourMeterEngineSeconds);
            this.gpbHourMeterEngine.Controls.Add(this.nudHorimetroS);
            this.gpbHourMeterEngine.Controls.Add(this.lblHourMeterEngineMinutes);
            this.gpbHourMeterEngine.Controls.Add(this.lblHourMeterEngineDays);
            this.gpbHourMeterEngine.Controls.Add(this.lblHourMeterEngineHours);
            this.gpbHourMeterEngine.Controls.Add(this.nudHorimetroM);
            this.gpbHourMeterEngine.Controls.Add(this.nudHorimetroH);
            this.gpbHourMeterEngine.Controls.Add(this.nudHorimetroD);
            this.gpbHourMeterEngine.Controls.Add(this.pbxHM);
            resources.ApplyResources(this.gpbHourMeterEngine, "gpbHourMeterEngine");
            this.gpbHourMeterEngine.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHourMeterEngine.Name = "gpbHourMeterEngine";
            this.gpbHourMeterEngine.TabStop = false;
            this.gpbHourMeterEngine.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHourMeterEngineSeconds
            // 
            resources.ApplyResources(this.lblHourMeterEngineSeconds, "lblHourMeterEngineSeconds");
            this.lblHourMeterEngineSeconds.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHourMeterEngineSeconds.Name = "lblHourMeterEngineSeconds";
            this.lblHourMeterEngineSeconds.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudHorimetroS
            // 
            this.nudHorimetroS.BackColor = System.Drawing.Color.DarkRed;
            this.nudHorimetroS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudHorimetroS, "nudHorimetroS");
            this.nudHorimetroS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHorimetroS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudHorimetroS.Name = "nudHorimetroS";
            this.nudHorimetroS.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudHorimetroS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroS_MouseClick);
            this.nudHorimetroS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroS_MouseDown);
            // 
            // lblHourMeterEngineMinutes
            // 
            resources.ApplyResources(this.lblHourMeterEngineMinutes, "lblHourMeterEngineMinutes");
            this.lblHourMeterEngineMinutes.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHourMeterEngineMinutes.Name = "lblHourMeterEngineMinutes";
            this.lblHourMeterEngineMinutes.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHourMeterEngineDays
            // 
            resources.ApplyResources(this.lblHourMeterEngineDays, "lblHourMeterEngineDays");
            this.lblHourMeterEngineDays.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHourMeterEngineDays.Name = "lblHourMeterEngineDays";
            this.lblHourMeterEngineDays.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHourMeterEngineHours
            // 
            resources.ApplyResources(this.lblHourMeterEngineHours, "lblHourMeterEngineHours");
            this.lblHourMeterEngineHours.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHourMeterEngineHours.Name = "lblHourMeterEngineHours";
            this.lblHourMeterEngineHours.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudHorimetroM
            // 
            this.nudHorimetroM.BackColor = System.Drawing.Color.DarkRed;
            this.nudHorimetroM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudHorimetroM, "nudHorimetroM");
            this.nudHorimetroM.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHorimetroM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudHorimetroM.Name = "nudHorimetroM";
            this.nudHorimetroM.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudHorimetroM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroM_MouseClick);
            this.nudHorimetroM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroM_MouseDown);
            // 
            // nudHorimetroH
            // 
            this.nudHorimetroH.BackColor = System.Drawing.Color.DarkRed;
            this.nudHorimetroH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudHorimetroH, "nudHorimetroH");
            this.nudHorimetroH.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHorimetroH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHorimetroH.Name = "nudHorimetroH";
            this.nudHorimetroH.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudHorimetroH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroH_MouseClick);
            this.nudHorimetroH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroH_MouseDown);
            // 
            // nudHorimetroD
            // 
            this.nudHorimetroD.BackColor = System.Drawing.Color.DarkRed;
            this.nudHorimetroD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.nudHorimetroD, "nudHorimetroD");
            this.nudHorimetroD.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHorimetroD.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudHorimetroD.Name = "nudHorimetroD";
            this.nudHorimetroD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroD_MouseClick);
            this.nudHorimetroD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudHorimetroD_MouseDown);
            // 
            // pbxHM
            // 
            this.pbxHM.BackColor = System.Drawing.Color.Transparent;
            this.pbxHM.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxHM, "pbxHM");
            this.pbxHM.Name = "pbxHM";
            this.pbxHM.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxHM, resources.GetString("pbxHM.ToolTip"));
            // 
            // myMenuStripLite
            // 
            this.myMenuStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMTArquivos,
            this.miIdiomas,
            this.miPRFechar});
            resources.ApplyResources(this.myMenuStripLite, "myMenuStripLite");
            this.myMenuStripLite.Name = "myMenuStripLite";
            // 
            // miMTArquivos
            // 
            this.miMTArquivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpen,
            this.miFileSave,
            this.toolStripMenuItem1,
            this.miFilePrint});
            this.miMTArquivos.Name = "miMTArquivos";
            resources.ApplyResources(this.miMTArquivos, "miMTArquivos");
            // 
            // miFileOpen
            // 
            this.miFileOpen.Name = "miFileOpen";
            resources.ApplyResources(this.miFileOpen, "miFileOpen");
            this.miFileOpen.Click += new System.EventHandler(this.miFileOpen_Click);
            // 
            // miFileSave
            // 
            this.miFileSave.Name = "miFileSave";
            resources.ApplyResources(this.miFileSave, "miFileSave");
            this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // miFilePrint
            // 
            this.miFilePrint.Name = "miFilePrint";
            resources.ApplyResources(this.miFilePrint, "miFilePrint");
            this.miFilePrint.Click += new System.EventHandler(this.miFilePrint_Click);
            // 
            // miIdiomas
            // 
            this.miIdiomas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPortugues,
            this.miEspanhol,
            this.miIngles});
            this.miIdiomas.Name = "miIdiomas";
            resources.ApplyResources(this.miIdiomas, "miIdiomas");
            // 
            // miPortugues
            // 
            this.miPortugues.Name = "miPortugues";
            resources.ApplyResources(this.miPortugues, "miPortugues");
            this.miPortugues.Click += new System.EventHandler(this.miPortugues_Click);
            // 
            // miEspanhol
            // 
            this.miEspanhol.Name = "miEspanhol";
            resources.ApplyResources(this.miEspanhol, "miEspanhol");
            this.miEspanhol.Click += new System.EventHandler(this.miEspanhol_Click);
            // 
            // miIngles
            // 
            this.miIngles.Name = "miIngles";
            resources.ApplyResources(this.miIngles, "miIngles");
            this.miIngles.Click += new System.EventHandler(this.miIngles_Click);
            // 
            // miPRFechar
            // 
            this.miPRFechar.Name = "miPRFechar";
            resources.ApplyResources(this.miPRFechar, "miPRFechar");
            this.miPRFechar.Click += new System.EventHandler(this.miPRFechar_Click);
            // 
            // myToolStripLite
            // 
            resources.ApplyResources(this.myToolStripLite, "myToolStripLite");
            this.myToolStripLite.BackColor = System.Drawing.Color.White;
            this.myToolStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTX,
            this.toolStripSeparator1,
            this.btnRX,
            this.toolStripSeparator2,
            this.btnPassword,
            this.toolStripSeparator3});
            this.myToolStripLite.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.myToolStripLite.Name = "myToolStripLite";
            // 
            // btnTX
            // 
            resources.ApplyResources(this.btnTX, "btnTX");
            this.btnTX.BackColor = System.Drawing.Color.White;
            this.btnTX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnTX.Image = global::appTIIE.Properties.Resources.TIIE_TX;
            this.btnTX.Name = "btnTX";
            this.btnTX.Click += new System.EventHandler(this.btnTX_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRX
            // 
            resources.ApplyResources(this.btnRX, "btnRX");
            this.btnRX.BackColor = System.Drawing.Color.White;
            this.btnRX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRX.Image = global::appTIIE.Properties.Resources.TIIE_RX;
            this.btnRX.Name = "btnRX";
            this.btnRX.Click += new System.EventHandler(this.btnRX_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnPassword
            // 
            this.btnPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPassword.Image = global::appTIIE.Properties.Resources.icPassword2;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // pnlSetupRS485
            // 
            this.pnlSetupRS485.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupRS485, "pnlSetupRS485");
            this.pnlSetupRS485.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlSetupRS485.Controls.Add(this.gpbPCP);
            this.pnlSetupRS485.Controls.Add(this.gpbPTC);
            this.pnlSetupRS485.Controls.Add(this.gpbVCS);
            this.pnlSetupRS485.Controls.Add(this.gpbPDD);
            this.pnlSetupRS485.Controls.Add(this.gpbERS);
            this.pnlSetupRS485.Controls.Add(this.gpbPSS);
            this.pnlSetupRS485.Controls.Add(this.lblSetupRS485);
            this.pnlSetupRS485.Name = "pnlSetupRS485";
            this.pnlSetupRS485.TabStop = true;
            this.pnlSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPCP
            // 
            this.gpbPCP.Controls.Add(this.pbxPCP);
            this.gpbPCP.Controls.Add(this.lblPCP);
            this.gpbPCP.Controls.Add(this.panel1);
            resources.ApplyResources(this.gpbPCP, "gpbPCP");
            this.gpbPCP.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPCP.Name = "gpbPCP";
            this.gpbPCP.TabStop = false;
            this.gpbPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPCP
            // 
            this.pbxPCP.BackColor = System.Drawing.Color.Transparent;
            this.pbxPCP.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPCP, "pbxPCP");
            this.pbxPCP.Name = "pbxPCP";
            this.pbxPCP.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPCP, resources.GetString("pbxPCP.ToolTip"));
            // 
            // lblPCP
            // 
            this.lblPCP.BackColor = System.Drawing.Color.White;
            this.lblPCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPCP, "lblPCP");
            this.lblPCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPCP.Name = "lblPCP";
            this.lblPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Controls.Add(this.rdbPCAPOff);
            this.panel1.Controls.Add(this.rdbPCAPOn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ForeColor = System.Drawing.SystemColors.Window;
            this.panel1.Name = "panel1";
            // 
            // rdbPCAPOff
            // 
            resources.ApplyResources(this.rdbPCAPOff, "rdbPCAPOff");
            this.rdbPCAPOff.Checked = true;
            this.rdbPCAPOff.Name = "rdbPCAPOff";
            this.rdbPCAPOff.TabStop = true;
            this.rdbPCAPOff.UseVisualStyleBackColor = true;
            // 
            // rdbPCAPOn
            // 
            resources.ApplyResources(this.rdbPCAPOn, "rdbPCAPOn");
            this.rdbPCAPOn.Name = "rdbPCAPOn";
            this.rdbPCAPOn.UseVisualStyleBackColor = true;
            // 
            // gpbPTC
            // 
            this.gpbPTC.Controls.Add(this.pbxPTC);
            this.gpbPTC.Controls.Add(this.rdbDNP);
            this.gpbPTC.Controls.Add(this.label8);
            this.gpbPTC.Controls.Add(this.rdbMDB);
            this.gpbPTC.Controls.Add(this.label9);
            resources.ApplyResources(this.gpbPTC, "gpbPTC");
            this.gpbPTC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPTC.Name = "gpbPTC";
            this.gpbPTC.TabStop = false;
            this.gpbPTC.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPTC
            // 
            this.pbxPTC.BackColor = System.Drawing.Color.Transparent;
            this.pbxPTC.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPTC, "pbxPTC");
            this.pbxPTC.Name = "pbxPTC";
            this.pbxPTC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPTC, resources.GetString("pbxPTC.ToolTip"));
            // 
            // rdbDNP
            // 
            this.rdbDNP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbDNP, "rdbDNP");
            this.rdbDNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbDNP.Name = "rdbDNP";
            this.rdbDNP.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // rdbMDB
            // 
            this.rdbMDB.BackColor = System.Drawing.Color.White;
            this.rdbMDB.Checked = true;
            resources.ApplyResources(this.rdbMDB, "rdbMDB");
            this.rdbMDB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbMDB.Name = "rdbMDB";
            this.rdbMDB.TabStop = true;
            this.rdbMDB.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbVCS
            // 
            this.gpbVCS.Controls.Add(this.pbxVCS);
            this.gpbVCS.Controls.Add(this.label16);
            this.gpbVCS.Controls.Add(this.label18);
            this.gpbVCS.Controls.Add(this.cmbVCS);
            resources.ApplyResources(this.gpbVCS, "gpbVCS");
            this.gpbVCS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbVCS.Name = "gpbVCS";
            this.gpbVCS.TabStop = false;
            this.gpbVCS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxVCS
            // 
            this.pbxVCS.BackColor = System.Drawing.Color.Transparent;
            this.pbxVCS.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxVCS, "pbxVCS");
            this.pbxVCS.Name = "pbxVCS";
            this.pbxVCS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxVCS, resources.GetString("pbxVCS.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Name = "label18";
            // 
            // cmbVCS
            // 
            this.cmbVCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVCS.FormattingEnabled = true;
            this.cmbVCS.Items.AddRange(new object[] {
            resources.GetString("cmbVCS.Items"),
            resources.GetString("cmbVCS.Items1"),
            resources.GetString("cmbVCS.Items2"),
            resources.GetString("cmbVCS.Items3"),
            resources.GetString("cmbVCS.Items4"),
            resources.GetString("cmbVCS.Items5"),
            resources.GetString("cmbVCS.Items6")});
            resources.ApplyResources(this.cmbVCS, "cmbVCS");
            this.cmbVCS.Name = "cmbVCS";
            // 
            // gpbPDD
            // 
            this.gpbPDD.Controls.Add(this.pbxPDD);
            this.gpbPDD.Controls.Add(this.lblPDD);
            this.gpbPDD.Controls.Add(this.cmbParidade);
            resources.ApplyResources(this.gpbPDD, "gpbPDD");
            this.gpbPDD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPDD.Name = "gpbPDD";
            this.gpbPDD.TabStop = false;
            this.gpbPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPDD
            // 
            this.pbxPDD.BackColor = System.Drawing.Color.Transparent;
            this.pbxPDD.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPDD, "pbxPDD");
            this.pbxPDD.Name = "pbxPDD";
            this.pbxPDD.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPDD, resources.GetString("pbxPDD.ToolTip"));
            // 
            // lblPDD
            // 
            this.lblPDD.BackColor = System.Drawing.Color.White;
            this.lblPDD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPDD, "lblPDD");
            this.lblPDD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPDD.Name = "lblPDD";
            this.lblPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // cmbParidade
            // 
            this.cmbParidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbParidade, "cmbParidade");
            this.cmbParidade.FormattingEnabled = true;
            this.cmbParidade.Items.AddRange(new object[] {
            resources.GetString("cmbParidade.Items"),
            resources.GetString("cmbParidade.Items1"),
            resources.GetString("cmbParidade.Items2")});
            this.cmbParidade.Name = "cmbParidade";
            // 
            // gpbERS
            // 
            this.gpbERS.Controls.Add(this.pbxERS);
            this.gpbERS.Controls.Add(this.lblERSOff);
            this.gpbERS.Controls.Add(this.nudERS);
            this.gpbERS.Controls.Add(this.lblERS);
            resources.ApplyResources(this.gpbERS, "gpbERS");
            this.gpbERS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbERS.Name = "gpbERS";
            this.gpbERS.TabStop = false;
            this.gpbERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxERS
            // 
            this.pbxERS.BackColor = System.Drawing.Color.Transparent;
            this.pbxERS.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxERS, "pbxERS");
            this.pbxERS.Name = "pbxERS";
            this.pbxERS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxERS, resources.GetString("pbxERS.ToolTip"));
            // 
            // lblERSOff
            // 
            this.lblERSOff.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblERSOff, "lblERSOff");
            this.lblERSOff.ForeColor = System.Drawing.Color.White;
            this.lblERSOff.Name = "lblERSOff";
            // 
            // nudERS
            // 
            this.nudERS.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudERS, "nudERS");
            this.nudERS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudERS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudERS.Name = "nudERS";
            this.nudERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudERS.ValueChanged += new System.EventHandler(this.nudERS_ValueChanged);
            this.nudERS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudERS_MouseClick);
            // 
            // lblERS
            // 
            this.lblERS.BackColor = System.Drawing.Color.White;
            this.lblERS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblERS, "lblERS");
            this.lblERS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblERS.Name = "lblERS";
            this.lblERS.Click += new System.EventHandler(this.lblERS_Click);
            this.lblERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPSS
            // 
            this.gpbPSS.Controls.Add(this.pbxPSS);
            this.gpbPSS.Controls.Add(this.txtPassword);
            resources.ApplyResources(this.gpbPSS, "gpbPSS");
            this.gpbPSS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPSS.Name = "gpbPSS";
            this.gpbPSS.TabStop = false;
            this.gpbPSS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPSS
            // 
            this.pbxPSS.BackColor = System.Drawing.Color.Transparent;
            this.pbxPSS.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPSS, "pbxPSS");
            this.pbxPSS.Name = "pbxPSS";
            this.pbxPSS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPSS, resources.GetString("pbxPSS.ToolTip"));
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // lblSetupRS485
            // 
            this.lblSetupRS485.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupRS485, "lblSetupRS485");
            this.lblSetupRS485.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupRS485.Name = "lblSetupRS485";
            this.lblSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pnlID
            // 
            this.pnlID.BackColor = System.Drawing.Color.Gold;
            this.pnlID.Controls.Add(this.lblCodigoProduto);
            this.pnlID.Controls.Add(this.lblProductCode);
            this.pnlID.Controls.Add(this.lblVersaoHardware);
            this.pnlID.Controls.Add(this.lblSerialNumber);
            this.pnlID.Controls.Add(this.lblNumeroSerie);
            this.pnlID.Controls.Add(this.lblHardwareVersion);
            this.pnlID.Controls.Add(this.lblVersaoFirmware);
            this.pnlID.Controls.Add(this.lblHardware);
            this.pnlID.Controls.Add(this.lblDataCalibragem);
            this.pnlID.Controls.Add(this.lblFirmwareVersion);
            this.pnlID.Controls.Add(this.lblCalibrationDate);
            this.pnlID.Controls.Add(this.lblHardwareName);
            this.pnlID.Controls.Add(this.lblID);
            resources.ApplyResources(this.pnlID, "pnlID");
            this.pnlID.Name = "pnlID";
            // 
            // lblCodigoProduto
            // 
            this.lblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCodigoProduto, "lblCodigoProduto");
            this.lblCodigoProduto.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCodigoProduto.Name = "lblCodigoProduto";
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblProductCode, "lblProductCode");
            this.lblProductCode.Name = "lblProductCode";
            // 
            // lblVersaoHardware
            // 
            this.lblVersaoHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoHardware, "lblVersaoHardware");
            this.lblVersaoHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoHardware.Name = "lblVersaoHardware";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNumeroSerie, "lblNumeroSerie");
            this.lblNumeroSerie.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblVersaoFirmware
            // 
            this.lblVersaoFirmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoFirmware, "lblVersaoFirmware");
            this.lblVersaoFirmware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoFirmware.Name = "lblVersaoFirmware";
            // 
            // lblHardware
            // 
            this.lblHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardware, "lblHardware");
            this.lblHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHardware.Name = "lblHardware";
            // 
            // lblDataCalibragem
            // 
            this.lblDataCalibragem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDataCalibragem, "lblDataCalibragem");
            this.lblDataCalibragem.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDataCalibragem.Name = "lblDataCalibragem";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFirmwareVersion, "lblFirmwareVersion");
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            // 
            // lblCalibrationDate
            // 
            this.lblCalibrationDate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCalibrationDate, "lblCalibrationDate");
            this.lblCalibrationDate.Name = "lblCalibrationDate";
            // 
            // lblHardwareName
            // 
            this.lblHardwareName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareName, "lblHardwareName");
            this.lblHardwareName.Name = "lblHardwareName";
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlStatus.Controls.Add(this.pbxSTT);
            this.pnlStatus.Controls.Add(this.txtResult);
            this.pnlStatus.Controls.Add(this.tsStatus);
            this.pnlStatus.Controls.Add(this.lblStatusAtual);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatus_Paint);
            // 
            // pbxSTT
            // 
            this.pbxSTT.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pbxSTT.Image = global::appTIIE.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxSTT, "pbxSTT");
            this.pbxSTT.Name = "pbxSTT";
            this.pbxSTT.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxSTT, resources.GetString("pbxSTT.ToolTip"));
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // tsStatus
            // 
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStatusRun,
            this.toolStripSeparator4,
            this.tsbStatusResetTemperature,
            this.toolStripSeparator5,
            this.tsbStatusResetAlarm1,
            this.toolStripSeparator6,
            this.tsbStatusResetAlarm2,
            this.toolStripSeparator7,
            this.tsbStatusResetFault,
            this.toolStripSeparator8,
            this.tsbStatusFileSave,
            this.toolStripSeparator9,
            this.tsbStatusPrint,
            this.toolStripSeparator10,
            this.tsbStatusSendEmail});
            resources.ApplyResources(this.tsStatus, "tsStatus");
            this.tsStatus.Name = "tsStatus";
            // 
            // tsbStatusRun
            // 
            this.tsbStatusRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusRun, "tsbStatusRun");
            this.tsbStatusRun.Name = "tsbStatusRun";
            this.tsbStatusRun.Click += new System.EventHandler(this.tsbStatusRun_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbStatusResetTemperature
            // 
            this.tsbStatusResetTemperature.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetTemperature, "tsbStatusResetTemperature");
            this.tsbStatusResetTemperature.Name = "tsbStatusResetTemperature";
            this.tsbStatusResetTemperature.Click += new System.EventHandler(this.tsbStatusResetTemperature_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsbStatusResetAlarm1
            // 
            this.tsbStatusResetAlarm1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm1, "tsbStatusResetAlarm1");
            this.tsbStatusResetAlarm1.Name = "tsbStatusResetAlarm1";
            this.tsbStatusResetAlarm1.Click += new System.EventHandler(this.tsbStatusResetAlarm1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbStatusResetAlarm2
            // 
            this.tsbStatusResetAlarm2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm2, "tsbStatusResetAlarm2");
            this.tsbStatusResetAlarm2.Name = "tsbStatusResetAlarm2";
            this.tsbStatusResetAlarm2.Click += new System.EventHandler(this.tsbStatusResetAlarm2_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tsbStatusResetFault
            // 
            this.tsbStatusResetFault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetFault, "tsbStatusResetFault");
            this.tsbStatusResetFault.Name = "tsbStatusResetFault";
            this.tsbStatusResetFault.Click += new System.EventHandler(this.tsbStatusResetFault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsbStatusFileSave
            // 
            this.tsbStatusFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusFileSave, "tsbStatusFileSave");
            this.tsbStatusFileSave.Name = "tsbStatusFileSave";
            this.tsbStatusFileSave.Click += new System.EventHandler(this.tsbStatusFileSave_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsbStatusPrint
            // 
            this.tsbStatusPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusPrint, "tsbStatusPrint");
            this.tsbStatusPrint.Name = "tsbStatusPrint";
            this.tsbStatusPrint.Click += new System.EventHandler(this.tsbStatusPrint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbStatusSendEmail
            // 
            this.tsbStatusSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusSendEmail, "tsbStatusSendEmail");
            this.tsbStatusSendEmail.Name = "tsbStatusSendEmail";
            this.tsbStatusSendEmail.Click += new System.EventHandler(this.tsbStatusSendEmail_Click);
            // 
            // lblStatusAtual
            // 
            this.lblStatusAtual.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblStatusAtual, "lblStatusAtual");
            this.lblStatusAtual.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatusAtual.Name = "lblStatusAtual";
            // 
            // mySerialPort
            // 
            this.mySerialPort.ReadTimeout = 500;
            // 
            // myStatusStrip
            // 
            this.myStatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.myStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblVersion,
            this.toolStripStatusLabel2,
            this.tsslblClock});
            resources.ApplyResources(this.myStatusStrip, "myStatusStrip");
            this.myStatusStrip.Name = "myStatusStrip";
            this.myStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsslblVersion
            // 
            this.tsslblVersion.Name = "tsslblVersion";
            resources.ApplyResources(this.tsslblVersion, "tsslblVersion");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Spring = true;
            // 
            // tsslblClock
            // 
            this.tsslblClock.Name = "tsslblClock";
            resources.ApplyResources(this.tsslblClock, "tsslblClock");
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // myToolTip
            // 
            this.myToolTip.AutoPopDelay = 5000;
            this.myToolTip.InitialDelay = 500;
            this.myToolTip.IsBalloon = true;
            this.myToolTip.OwnerDraw = true;
            this.myToolTip.ReshowDelay = 10;
            this.myToolTip.ShowAlways = true;
            // 
            // pnlFlagUSA
            // 
            this.pnlFlagUSA.BackColor = System.Drawing.Color.White;
            this.pnlFlagUSA.BackgroundImage = global::appTIIE.Properties.Resources.Flag_USA_30x30px;
            resources.ApplyResources(this.pnlFlagUSA, "pnlFlagUSA");
            this.pnlFlagUSA.Name = "pnlFlagUSA";
            this.myToolTip.SetToolTip(this.pnlFlagUSA, resources.GetString("pnlFlagUSA.ToolTip"));
            this.pnlFlagUSA.Click += new System.EventHandler(this.pnlFlagUSA_Click);
            // 
            // pnlFlagSpain
            // 
            this.pnlFlagSpain.BackColor = System.Drawing.Color.White;
            this.pnlFlagSpain.BackgroundImage = global::appTIIE.Properties.Resources.Flag_Spain_30x30px;
            resources.ApplyResources(this.pnlFlagSpain, "pnlFlagSpain");
            this.pnlFlagSpain.Name = "pnlFlagSpain";
            this.myToolTip.SetToolTip(this.pnlFlagSpain, resources.GetString("pnlFlagSpain.ToolTip"));
            this.pnlFlagSpain.Click += new System.EventHandler(this.pnlFlagSpain_Click);
            // 
            // pnlFlagBrazil
            // 
            this.pnlFlagBrazil.BackColor = System.Drawing.Color.White;
            this.pnlFlagBrazil.BackgroundImage = global::appTIIE.Properties.Resources.Flag_Brazil_30x30px;
            resources.ApplyResources(this.pnlFlagBrazil, "pnlFlagBrazil");
            this.pnlFlagBrazil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlagBrazil.Name = "pnlFlagBrazil";
            this.myToolTip.SetToolTip(this.pnlFlagBrazil, resources.GetString("pnlFlagBrazil.ToolTip"));
            this.pnlFlagBrazil.Click += new System.EventHandler(this.pnlFlagBrazil_Click);
            this.pnlFlagBrazil.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFlagBrazil_Paint);
            // 
            // pbxALM
            // 
            this.pbxALM.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxALM, "pbxALM");
            this.pbxALM.Name = "pbxALM";
            this.pbxALM.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxALM, resources.GetString("pbxALM.ToolTip"));
            // 
            // pbxDACS
            // 
            this.pbxDACS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxDACS, "pbxDACS");
            this.pbxDACS.Name = "pbxDACS";
            this.pbxDACS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDACS, resources.GetString("pbxDACS.ToolTip"));
            // 
            // pbxTAD
            // 
            this.pbxTAD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTAD, "pbxTAD");
            this.pbxTAD.Name = "pbxTAD";
            this.pbxTAD.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTAD, resources.GetString("pbxTAD.ToolTip"));
            // 
            // pbxMLC
            // 
            this.pbxMLC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxMLC, "pbxMLC");
            this.pbxMLC.Name = "pbxMLC";
            this.pbxMLC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxMLC, resources.GetString("pbxMLC.ToolTip"));
            // 
            // pbxCAEB
            // 
            this.pbxCAEB.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxCAEB, "pbxCAEB");
            this.pbxCAEB.Name = "pbxCAEB";
            this.pbxCAEB.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxCAEB, resources.GetString("pbxCAEB.ToolTip"));
            // 
            // pbxMFC
            // 
            this.pbxMFC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxMFC, "pbxMFC");
            this.pbxMFC.Name = "pbxMFC";
            this.pbxMFC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxMFC, resources.GetString("pbxMFC.ToolTip"));
            // 
            // pbxLAR
            // 
            this.pbxLAR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLAR, "pbxLAR");
            this.pbxLAR.Name = "pbxLAR";
            this.pbxLAR.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxLAR, resources.GetString("pbxLAR.ToolTip"));
            // 
            // pbxLAC
            // 
            this.pbxLAC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLAC, "pbxLAC");
            this.pbxLAC.Name = "pbxLAC";
            this.pbxLAC.TabStop = false;
            // 
            // btnPage10
            // 
            this.btnPage10.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage10.FlatAppearance.BorderSize = 0;
            this.btnPage10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage10, "btnPage10");
            this.btnPage10.Image = global::appTIIE.Properties.Resources.ButtonBackground;
            this.btnPage10.Name = "btnPage10";
            this.btnPage10.UseVisualStyleBackColor = false;
            // 
            // btnPage12
            // 
            this.btnPage12.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage12.FlatAppearance.BorderSize = 0;
            this.btnPage12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage12, "btnPage12");
            this.btnPage12.Name = "btnPage12";
            this.btnPage12.UseVisualStyleBackColor = false;
            // 
            // btnPage09
            // 
            this.btnPage09.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage09.FlatAppearance.BorderSize = 0;
            this.btnPage09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage09, "btnPage09");
            this.btnPage09.Name = "btnPage09";
            this.btnPage09.UseVisualStyleBackColor = false;
            // 
            // btnPage08
            // 
            this.btnPage08.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage08.FlatAppearance.BorderSize = 0;
            this.btnPage08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage08, "btnPage08");
            this.btnPage08.Name = "btnPage08";
            this.btnPage08.UseVisualStyleBackColor = false;
            // 
            // btnPage07
            // 
            this.btnPage07.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage07.FlatAppearance.BorderSize = 0;
            this.btnPage07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage07, "btnPage07");
            this.btnPage07.Name = "btnPage07";
            this.btnPage07.UseVisualStyleBackColor = false;
            // 
            // btnPage06
            // 
            this.btnPage06.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage06.FlatAppearance.BorderSize = 0;
            this.btnPage06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage06, "btnPage06");
            this.btnPage06.Name = "btnPage06";
            this.btnPage06.UseVisualStyleBackColor = false;
            // 
            // btnPage05
            // 
            this.btnPage05.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage05.FlatAppearance.BorderSize = 0;
            this.btnPage05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage05, "btnPage05");
            this.btnPage05.Name = "btnPage05";
            this.btnPage05.UseVisualStyleBackColor = false;
            // 
            // btnPage03
            // 
            this.btnPage03.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage03.FlatAppearance.BorderSize = 0;
            this.btnPage03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage03, "btnPage03");
            this.btnPage03.Name = "btnPage03";
            this.btnPage03.UseVisualStyleBackColor = false;
            this.btnPage03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage03_MouseDown);
            this.btnPage03.MouseEnter += new System.EventHandler(this.btnPage03_MouseEnter);
            this.btnPage03.MouseLeave += new System.EventHandler(this.btnPage03_MouseLeave);
            // 
            // btnPage04
            // 
            this.btnPage04.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage04.FlatAppearance.BorderSize = 0;
            this.btnPage04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage04, "btnPage04");
            this.btnPage04.Name = "btnPage04";
            this.btnPage04.UseVisualStyleBackColor = false;
            this.btnPage04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage04_MouseDown);
            this.btnPage04.MouseEnter += new System.EventHandler(this.btnPage04_MouseEnter);
            this.btnPage04.MouseLeave += new System.EventHandler(this.btnPage04_MouseLeave);
            // 
            // btnPage02
            // 
            this.btnPage02.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage02.FlatAppearance.BorderSize = 0;
            this.btnPage02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage02, "btnPage02");
            this.btnPage02.Name = "btnPage02";
            this.btnPage02.UseVisualStyleBackColor = false;
            this.btnPage02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage02_MouseDown);
            this.btnPage02.MouseEnter += new System.EventHandler(this.btnPage02_MouseEnter);
            this.btnPage02.MouseLeave += new System.EventHandler(this.btnPage02_MouseLeave);
            // 
            // btnPage01
            // 
            this.btnPage01.BackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            this.btnPage01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage01.FlatAppearance.BorderSize = 0;
            this.btnPage01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPage01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(226, 228, 233);
            resources.ApplyResources(this.btnPage01, "btnPage01");
            this.btnPage01.Name = "btnPage01";
            this.btnPage01.UseVisualStyleBackColor = false;
            this.btnPage01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage01_MouseDown);
            this.btnPage01.MouseEnter += new System.EventHandler(this.btnPage01_MouseEnter);
            this.btnPage01.MouseLeave += new System.EventHandler(this.btnPage01_MouseLeave);
            // 
            // pbxTotalScreenDVR
            // 
            this.pbxTotalScreenDVR.Image = global::appTIIE.Properties.Resources.TotalScreenDVR;
            resources.ApplyResources(this.pbxTotalScreenDVR, "pbxTotalScreenDVR");
            this.pbxTotalScreenDVR.Name = "pbxTotalScreenDVR";
            this.pbxTotalScreenDVR.TabStop = false;
            // 
            // pbxButtonSideLeftFix
            // 
            this.pbxButtonSideLeftFix.Image = global::appTIIE.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeftFix, "pbxButtonSideLeftFix");
            this.pbxButtonSideLeftFix.Name = "pbxButtonSideLeftFix";
            this.pbxButtonSideLeftFix.TabStop = false;
            // 
            // pbxButtonSideBottomFix
            // 
            this.pbxButtonSideBottomFix.BackColor = System.Drawing.Color.FromArgb(168, 179, 194);
            resources.ApplyResources(this.pbxButtonSideBottomFix, "pbxButtonSideBottomFix");
            this.pbxButtonSideBottomFix.Name = "pbxButtonSideBottomFix";
            this.pbxButtonSideBottomFix.TabStop = false;
            // 
            // pbxButtonSideTopFix
            // 
            this.pbxButtonSideTopFix.BackColor = System.Drawing.Color.FromArgb(168, 179, 194);
            resources.ApplyResources(this.pbxButtonSideTopFix, "pbxButtonSideTopFix");
            this.pbxButtonSideTopFix.Name = "pbxButtonSideTopFix";
            this.pbxButtonSideTopFix.TabStop = false;
            // 
            // pbxButtonSideLeft
            // 
            this.pbxButtonSideLeft.Image = global::appTIIE.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeft, "pbxButtonSideLeft");
            this.pbxButtonSideLeft.Name = "pbxButtonSideLeft";
            this.pbxButtonSideLeft.TabStop = false;
            // 
            // pbxButtonSideBottom
            // 
            this.pbxButtonSideBottom.BackColor = System.Drawing.Color.FromArgb(168, 179, 194);
            resources.ApplyResources(this.pbxButtonSideBottom, "pbxButtonSideBottom");
            this.pbxButtonSideBottom.Name = "pbxButtonSideBottom";
            this.pbxButtonSideBottom.TabStop = false;
            // 
            // pbxButtonSideTop
            // 
            this.pbxButtonSideTop.BackColor = System.Drawing.Color.FromArgb(168, 179, 194);
            resources.ApplyResources(this.pbxButtonSideTop, "pbxButtonSideTop");
            this.pbxButtonSideTop.Name = "pbxButtonSideTop";
            this.pbxButtonSideTop.TabStop = false;
            // 
            // lblResults
            // 
            this.lblResults.BackColor = System.Drawing.Color.White;
            this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // myListBox
            // 
            this.myListBox.FormattingEnabled = true;
            resources.ApplyResources(this.myListBox, "myListBox");
            this.myListBox.Name = "myListBox";
            // 
            // pnlSetupActivation
            // 
            this.pnlSetupActivation.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupActivation, "pnlSetupActivation");
            this.pnlSetupActivation.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlSetupActivation.Controls.Add(this.gpbKeyActivition);
            this.pnlSetupActivation.Controls.Add(this.gpbLAR);
            this.pnlSetupActivation.Controls.Add(this.gpbKeyOperation);
            this.pnlSetupActivation.Controls.Add(this.gpbBufferBurst);
            this.pnlSetupActivation.Controls.Add(this.gpbReadCurrentMode);
            this.pnlSetupActivation.Controls.Add(this.gpbDACS);
            this.pnlSetupActivation.Controls.Add(this.gpbTAD);
            this.pnlSetupActivation.Controls.Add(this.gpbAA);
            this.pnlSetupActivation.Controls.Add(this.label12);
            this.pnlSetupActivation.Controls.Add(this.lblSettingActivation);
            this.pnlSetupActivation.Name = "pnlSetupActivation";
            this.pnlSetupActivation.TabStop = true;
            this.pnlSetupActivation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSetupActivation_Paint);
            this.pnlSetupActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbKeyActivition
            // 
            this.gpbKeyActivition.BackColor = System.Drawing.Color.Transparent;
            this.gpbKeyActivition.Controls.Add(this.pbxLAC);
            this.gpbKeyActivition.Controls.Add(this.panel3);
            this.gpbKeyActivition.Controls.Add(this.lblLAC);
            resources.ApplyResources(this.gpbKeyActivition, "gpbKeyActivition");
            this.gpbKeyActivition.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbKeyActivition.Name = "gpbKeyActivition";
            this.gpbKeyActivition.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DarkRed;
            this.panel3.Controls.Add(this.rdbLAC_Open);
            this.panel3.Controls.Add(this.rdbLAC_Close);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.ForeColor = System.Drawing.SystemColors.Window;
            this.panel3.Name = "panel3";
            // 
            // rdbLAC_Open
            // 
            resources.ApplyResources(this.rdbLAC_Open, "rdbLAC_Open");
            this.rdbLAC_Open.Name = "rdbLAC_Open";
            this.rdbLAC_Open.TabStop = true;
            this.rdbLAC_Open.UseVisualStyleBackColor = true;
            // 
            // rdbLAC_Close
            // 
            resources.ApplyResources(this.rdbLAC_Close, "rdbLAC_Close");
            this.rdbLAC_Close.Checked = true;
            this.rdbLAC_Close.Name = "rdbLAC_Close";
            this.rdbLAC_Close.TabStop = true;
            this.rdbLAC_Close.UseVisualStyleBackColor = true;
            // 
            // lblLAC
            // 
            this.lblLAC.BackColor = System.Drawing.Color.White;
            this.lblLAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAC, "lblLAC");
            this.lblLAC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAC.Name = "lblLAC";
            // 
            // gpbLAR
            // 
            this.gpbLAR.Controls.Add(this.pbxLAR);
            this.gpbLAR.Controls.Add(this.pnlLAR_Fault);
            this.gpbLAR.Controls.Add(this.pnlLAR_AL2);
            this.gpbLAR.Controls.Add(this.lblLAR_Fault);
            this.gpbLAR.Controls.Add(this.lblLAR_AL2);
            this.gpbLAR.Controls.Add(this.lblLAR_AL1);
            this.gpbLAR.Controls.Add(this.pnlLAR_AL1);
            resources.ApplyResources(this.gpbLAR, "gpbLAR");
            this.gpbLAR.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLAR.Name = "gpbLAR";
            this.gpbLAR.TabStop = false;
            this.gpbLAR.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLAR_Fault
            // 
            this.pnlLAR_Fault.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_N0Fault);
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_I1Fault);
            resources.ApplyResources(this.pnlLAR_Fault, "pnlLAR_Fault");
            this.pnlLAR_Fault.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_Fault.Name = "pnlLAR_Fault";
            // 
            // rdbLAR_N0Fault
            // 
            resources.ApplyResources(this.rdbLAR_N0Fault, "rdbLAR_N0Fault");
            this.rdbLAR_N0Fault.Checked = true;
            this.rdbLAR_N0Fault.Name = "rdbLAR_N0Fault";
            this.rdbLAR_N0Fault.TabStop = true;
            this.rdbLAR_N0Fault.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1Fault
            // 
            resources.ApplyResources(this.rdbLAR_I1Fault, "rdbLAR_I1Fault");
            this.rdbLAR_I1Fault.Name = "rdbLAR_I1Fault";
            this.rdbLAR_I1Fault.UseVisualStyleBackColor = true;
            // 
            // pnlLAR_AL2
            // 
            this.pnlLAR_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_AL2.Controls.Add(this.rdbLAR_N0AL2);
            this.pnlLAR_AL2.Controls.Add(this.rdbLAR_I1AL2);
            resources.ApplyResources(this.pnlLAR_AL2, "pnlLAR_AL2");
            this.pnlLAR_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_AL2.Name = "pnlLAR_AL2";
            // 
            // rdbLAR_N0AL2
            // 
            resources.ApplyResources(this.rdbLAR_N0AL2, "rdbLAR_N0AL2");
            this.rdbLAR_N0AL2.Checked = true;
            this.rdbLAR_N0AL2.Name = "rdbLAR_N0AL2";
            this.rdbLAR_N0AL2.TabStop = true;
            this.rdbLAR_N0AL2.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1AL2
            // 
            resources.ApplyResources(this.rdbLAR_I1AL2, "rdbLAR_I1AL2");
            this.rdbLAR_I1AL2.Name = "rdbLAR_I1AL2";
            this.rdbLAR_I1AL2.UseVisualStyleBackColor = true;
            // 
            // lblLAR_Fault
            // 
            this.lblLAR_Fault.BackColor = System.Drawing.Color.White;
            this.lblLAR_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_Fault, "lblLAR_Fault");
            this.lblLAR_Fault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_Fault.Name = "lblLAR_Fault";
            this.lblLAR_Fault.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLAR_AL2
            // 
            this.lblLAR_AL2.BackColor = System.Drawing.Color.White;
            this.lblLAR_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_AL2, "lblLAR_AL2");
            this.lblLAR_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_AL2.Name = "lblLAR_AL2";
            this.lblLAR_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLAR_AL1
            // 
            this.lblLAR_AL1.BackColor = System.Drawing.Color.White;
            this.lblLAR_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_AL1, "lblLAR_AL1");
            this.lblLAR_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_AL1.Name = "lblLAR_AL1";
            this.lblLAR_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLAR_AL1
            // 
            this.pnlLAR_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_AL1.Controls.Add(this.rdbLAR_N0AL1);
            this.pnlLAR_AL1.Controls.Add(this.rdbLAR_I1AL1);
            resources.ApplyResources(this.pnlLAR_AL1, "pnlLAR_AL1");
            this.pnlLAR_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_AL1.Name = "pnlLAR_AL1";
            // 
            // rdbLAR_N0AL1
            // 
            resources.ApplyResources(this.rdbLAR_N0AL1, "rdbLAR_N0AL1");
            this.rdbLAR_N0AL1.Checked = true;
            this.rdbLAR_N0AL1.Name = "rdbLAR_N0AL1";
            this.rdbLAR_N0AL1.TabStop = true;
            this.rdbLAR_N0AL1.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1AL1
            // 
            resources.ApplyResources(this.rdbLAR_I1AL1, "rdbLAR_I1AL1");
            this.rdbLAR_I1AL1.Name = "rdbLAR_I1AL1";
            this.rdbLAR_I1AL1.UseVisualStyleBackColor = true;
            // 
            // gpbKeyOperation
            // 
            this.gpbKeyOperation.Controls.Add(this.pbxMFC);
            this.gpbKeyOperation.Controls.Add(this.cmbKeyOperation);
            resources.ApplyResources(this.gpbKeyOperation, "gpbKeyOperation");
            this.gpbKeyOperation.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbKeyOperation.Name = "gpbKeyOperation";
            this.gpbKeyOperation.TabStop = false;
            this.gpbKeyOperation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // cmbKeyOperation
            // 
            this.cmbKeyOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyOperation.FormattingEnabled = true;
            this.cmbKeyOperation.Items.AddRange(new object[] {
            resources.GetString("cmbKeyOperation.Items"),
            resources.GetString("cmbKeyOperation.Items1")});
            resources.ApplyResources(this.cmbKeyOperation, "cmbKeyOperation");
            this.cmbKeyOperation.Name = "cmbKeyOperation";
            // 
            // gpbBufferBurst
            // 
            this.gpbBufferBurst.Controls.Add(this.pbxCAEB);
            this.gpbBufferBurst.Controls.Add(this.cmbBufferOverflow);
            resources.ApplyResources(this.gpbBufferBurst, "gpbBufferBurst");
            this.gpbBufferBurst.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbBufferBurst.Name = "gpbBufferBurst";
            this.gpbBufferBurst.TabStop = false;
            this.gpbBufferBurst.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // cmbBufferOverflow
            // 
            this.cmbBufferOverflow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBufferOverflow.FormattingEnabled = true;
            this.cmbBufferOverflow.Items.AddRange(new object[] {
            resources.GetString("cmbBufferOverflow.Items"),
            resources.GetString("cmbBufferOverflow.Items1")});
            resources.ApplyResources(this.cmbBufferOverflow, "cmbBufferOverflow");
            this.cmbBufferOverflow.Name = "cmbBufferOverflow";
            // 
            // gpbReadCurrentMode
            // 
            this.gpbReadCurrentMode.Controls.Add(this.pbxMLC);
            this.gpbReadCurrentMode.Controls.Add(this.cmbReadCurrentMode);
            resources.ApplyResources(this.gpbReadCurrentMode, "gpbReadCurrentMode");
            this.gpbReadCurrentMode.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbReadCurrentMode.Name = "gpbReadCurrentMode";
            this.gpbReadCurrentMode.TabStop = false;
            this.gpbReadCurrentMode.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // cmbReadCurrentMode
            // 
            this.cmbReadCurrentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadCurrentMode.FormattingEnabled = true;
            this.cmbReadCurrentMode.Items.AddRange(new object[] {
            resources.GetString("cmbReadCurrentMode.Items"),
            resources.GetString("cmbReadCurrentMode.Items1")});
            resources.ApplyResources(this.cmbReadCurrentMode, "cmbReadCurrentMode");
            this.cmbReadCurrentMode.Name = "cmbReadCurrentMode";
            // 
            // gpbDACS
            // 
            this.gpbDACS.BackColor = System.Drawing.Color.Transparent;
            this.gpbDACS.Controls.Add(this.pbxDACS);
            this.gpbDACS.Controls.Add(this.lblDACS);
            this.gpbDACS.Controls.Add(this.nudDACS);
            resources.ApplyResources(this.gpbDACS, "gpbDACS");
            this.gpbDACS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDACS.Name = "gpbDACS";
            this.gpbDACS.TabStop = false;
            this.gpbDACS.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDACS
            // 
            this.lblDACS.BackColor = System.Drawing.Color.White;
            this.lblDACS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDACS, "lblDACS");
            this.lblDACS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDACS.Name = "lblDACS";
            this.lblDACS.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudDACS
            // 
            this.nudDACS.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudDACS, "nudDACS");
            this.nudDACS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDACS.Maximum = new decimal(new int[] {
            65635,
            0,
            0,
            0});
            this.nudDACS.Name = "nudDACS";
            this.nudDACS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDACS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudDACS_MouseClick);
            this.nudDACS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudDACS_MouseDown);
            // 
            // gpbTAD
            // 
            this.gpbTAD.Controls.Add(this.pbxTAD);
            this.gpbTAD.Controls.Add(this.lblTAD);
            this.gpbTAD.Controls.Add(this.lblTADUnit);
            this.gpbTAD.Controls.Add(this.nudTAD);
            resources.ApplyResources(this.gpbTAD, "gpbTAD");
            this.gpbTAD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTAD.Name = "gpbTAD";
            this.gpbTAD.TabStop = false;
            this.gpbTAD.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTAD
            // 
            this.lblTAD.BackColor = System.Drawing.Color.White;
            this.lblTAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTAD, "lblTAD");
            this.lblTAD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTAD.Name = "lblTAD";
            this.lblTAD.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTADUnit
            // 
            resources.ApplyResources(this.lblTADUnit, "lblTADUnit");
            this.lblTADUnit.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTADUnit.Name = "lblTADUnit";
            this.lblTADUnit.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudTAD
            // 
            this.nudTAD.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTAD, "nudTAD");
            this.nudTAD.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTAD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTAD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTAD.Name = "nudTAD";
            this.nudTAD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTAD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudTAD_MouseClick);
            this.nudTAD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudTAD_MouseDown);
            // 
            // gpbAA
            // 
            this.gpbAA.BackColor = System.Drawing.Color.Transparent;
            this.gpbAA.Controls.Add(this.pbxALM);
            this.gpbAA.Controls.Add(this.gpbOnOffAL1SEN2);
            this.gpbAA.Controls.Add(this.lblAL1SEN2);
            this.gpbAA.Controls.Add(this.gpbOnOffAL1SEN1);
            this.gpbAA.Controls.Add(this.lblAL1SEN1);
            resources.ApplyResources(this.gpbAA, "gpbAA");
            this.gpbAA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbAA.Name = "gpbAA";
            this.gpbAA.TabStop = false;
            this.gpbAA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbOnOffAL1SEN2
            // 
            this.gpbOnOffAL1SEN2.BackColor = System.Drawing.Color.DarkRed;
            this.gpbOnOffAL1SEN2.Controls.Add(this.rdbOffAL1SEN2);
            this.gpbOnOffAL1SEN2.Controls.Add(this.rdbOnAL1SEN2);
            resources.ApplyResources(this.gpbOnOffAL1SEN2, "gpbOnOffAL1SEN2");
            this.gpbOnOffAL1SEN2.ForeColor = System.Drawing.SystemColors.Window;
            this.gpbOnOffAL1SEN2.Name = "gpbOnOffAL1SEN2";
            // 
            // rdbOffAL1SEN2
            // 
            resources.ApplyResources(this.rdbOffAL1SEN2, "rdbOffAL1SEN2");
            this.rdbOffAL1SEN2.Name = "rdbOffAL1SEN2";
            this.rdbOffAL1SEN2.TabStop = true;
            this.rdbOffAL1SEN2.UseVisualStyleBackColor = true;
            this.rdbOffAL1SEN2.CheckedChanged += new System.EventHandler(this.rdbOffAL1SEN2_CheckedChanged);
            // 
            // rdbOnAL1SEN2
            // 
            resources.ApplyResources(this.rdbOnAL1SEN2, "rdbOnAL1SEN2");
            this.rdbOnAL1SEN2.Checked = true;
            this.rdbOnAL1SEN2.Name = "rdbOnAL1SEN2";
            this.rdbOnAL1SEN2.TabStop = true;
            this.rdbOnAL1SEN2.UseVisualStyleBackColor = true;
            this.rdbOnAL1SEN2.CheckedChanged += new System.EventHandler(this.rdbOnAL1SEN2_CheckedChanged);
            // 
            // lblAL1SEN2
            // 
            this.lblAL1SEN2.BackColor = System.Drawing.Color.White;
            this.lblAL1SEN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAL1SEN2, "lblAL1SEN2");
            this.lblAL1SEN2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAL1SEN2.Name = "lblAL1SEN2";
            this.lblAL1SEN2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbOnOffAL1SEN1
            // 
            this.gpbOnOffAL1SEN1.BackColor = System.Drawing.Color.DarkRed;
            this.gpbOnOffAL1SEN1.Controls.Add(this.rdbOffAL1SEN1);
            this.gpbOnOffAL1SEN1.Controls.Add(this.rdbOnAL1SEN1);
            resources.ApplyResources(this.gpbOnOffAL1SEN1, "gpbOnOffAL1SEN1");
            this.gpbOnOffAL1SEN1.ForeColor = System.Drawing.SystemColors.Window;
            this.gpbOnOffAL1SEN1.Name = "gpbOnOffAL1SEN1";
            // 
            // rdbOffAL1SEN1
            // 
            resources.ApplyResources(this.rdbOffAL1SEN1, "rdbOffAL1SEN1");
            this.rdbOffAL1SEN1.Name = "rdbOffAL1SEN1";
            this.rdbOffAL1SEN1.TabStop = true;
            this.rdbOffAL1SEN1.UseVisualStyleBackColor = true;
            this.rdbOffAL1SEN1.CheckedChanged += new System.EventHandler(this.rdbOffAL1SEN1_CheckedChanged);
            // 
            // rdbOnAL1SEN1
            // 
            resources.ApplyResources(this.rdbOnAL1SEN1, "rdbOnAL1SEN1");
            this.rdbOnAL1SEN1.Checked = true;
            this.rdbOnAL1SEN1.Name = "rdbOnAL1SEN1";
            this.rdbOnAL1SEN1.TabStop = true;
            this.rdbOnAL1SEN1.UseVisualStyleBackColor = true;
            this.rdbOnAL1SEN1.CheckedChanged += new System.EventHandler(this.rdbOnAL1SEN1_CheckedChanged);
            // 
            // lblAL1SEN1
            // 
            this.lblAL1SEN1.BackColor = System.Drawing.Color.White;
            this.lblAL1SEN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAL1SEN1, "lblAL1SEN1");
            this.lblAL1SEN1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAL1SEN1.Name = "lblAL1SEN1";
            this.lblAL1SEN1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblSettingActivation
            // 
            this.lblSettingActivation.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingActivation, "lblSettingActivation");
            this.lblSettingActivation.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingActivation.Name = "lblSettingActivation";
            this.lblSettingActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlTest
            // 
            this.pnlTest.Controls.Add(this.myListBox);
            this.pnlTest.Controls.Add(this.lblResults);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            // 
            // FormTIIE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(188, 199, 216);
            this.Controls.Add(this.pnlSetupActivation);
            this.Controls.Add(this.pnlSetupCurrent);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlSetupRS485);
            this.Controls.Add(this.pnlTest);
            this.Controls.Add(this.pnlFlagUSA);
            this.Controls.Add(this.pnlFlagSpain);
            this.Controls.Add(this.pnlFlagBrazil);
            this.Controls.Add(this.myStatusStrip);
            this.Controls.Add(this.pbxButtonSideLeftFix);
            this.Controls.Add(this.pbxButtonSideBottomFix);
            this.Controls.Add(this.pbxButtonSideTopFix);
            this.Controls.Add(this.pbxButtonSideLeft);
            this.Controls.Add(this.pbxButtonSideBottom);
            this.Controls.Add(this.pbxButtonSideTop);
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.myToolStripLite);
            this.Controls.Add(this.myMenuStripLite);
            this.Controls.Add(this.btnPage10);
            this.Controls.Add(this.btnPage12);
            this.Controls.Add(this.btnPage09);
            this.Controls.Add(this.btnPage08);
            this.Controls.Add(this.btnPage07);
            this.Controls.Add(this.btnPage06);
            this.Controls.Add(this.btnPage05);
            this.Controls.Add(this.btnPage03);
            this.Controls.Add(this.btnPage04);
            this.Controls.Add(this.btnPage02);
            this.Controls.Add(this.btnPage01);
            this.Controls.Add(this.pbxTotalScreenDVR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormTIIE";
            this.Load += new System.EventHandler(this.FormTIIE_Load);
            this.Shown += new System.EventHandler(this.FormTIIE_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTIIE_KeyDown);
            this.pnlSetupCurrent.ResumeLayout(false);
            this.gpbOF7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetReadVoltage)).EndInit();
            this.gpbStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxStarts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            this.gpbHourMeterEngine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHorimetroD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHM)).EndInit();
            this.myMenuStripLite.ResumeLayout(false);
            this.myMenuStripLite.PerformLayout();
            this.myToolStripLite.ResumeLayout(false);
            this.myToolStripLite.PerformLayout();
            this.pnlSetupRS485.ResumeLayout(false);
            this.gpbPCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbPTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).EndInit();
            this.gpbVCS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).EndInit();
            this.gpbPDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).EndInit();
            this.gpbERS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).EndInit();
            this.gpbPSS.ResumeLayout(false);
            this.gpbPSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).EndInit();
            this.pnlID.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).EndInit();
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.myStatusStrip.ResumeLayout(false);
            this.myStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDACS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMLC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCAEB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).EndInit();
            this.pnlSetupActivation.ResumeLayout(false);
            this.gpbKeyActivition.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gpbLAR.ResumeLayout(false);
            this.pnlLAR_Fault.ResumeLayout(false);
            this.pnlLAR_Fault.PerformLayout();
            this.pnlLAR_AL2.ResumeLayout(false);
            this.pnlLAR_AL2.PerformLayout();
            this.pnlLAR_AL1.ResumeLayout(false);
            this.pnlLAR_AL1.PerformLayout();
            this.gpbKeyOperation.ResumeLayout(false);
            this.gpbBufferBurst.ResumeLayout(false);
            this.gpbReadCurrentMode.ResumeLayout(false);
            this.gpbDACS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDACS)).EndInit();
            this.gpbTAD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTAD)).EndInit();
            this.gpbAA.ResumeLayout(false);
            this.gpbOnOffAL1SEN2.ResumeLayout(false);
            this.gpbOnOffAL1SEN2.PerformLayout();
            this.gpbOnOffAL1SEN1.ResumeLayout(false);
            this.gpbOnOffAL1SEN1.PerformLayout();
            this.pnlTest.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region controles de tela

        /// <summary>
        /// Owns the serial port, the timer and the tooltip, so disposing the form disposes them
        /// too.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlSetupCurrent;
        private System.Windows.Forms.GroupBox gpbHourMeterEngine;
        private System.Windows.Forms.Label lblHourMeterEngineSeconds;
        /// <summary>
        /// Seconds go from 0 to 59, and the designer starts the field at 59.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHorimetroS;
        private System.Windows.Forms.Label lblHourMeterEngineMinutes;
        private System.Windows.Forms.Label lblHourMeterEngineDays;
        private System.Windows.Forms.Label lblHourMeterEngineHours;
        /// <summary>
        /// Minutes go from 0 to 59, and the designer starts the field at 59.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHorimetroM;
        /// <summary>
        /// Hours go from 0 to 23, and the designer starts the field at 23.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHorimetroH;
        /// <summary>
        /// Days go from 0 to 9999. Together with the hour, minute and second fields, the meter tops
        /// out at 9999 days 23:59:59.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudHorimetroD;
        private System.Windows.Forms.PictureBox pbxHM;
        private System.Windows.Forms.MenuStrip myMenuStripLite;
        private ToolStripMenuItem miMTArquivos;
        private ToolStripMenuItem miFileOpen;
        private ToolStripMenuItem miFileSave;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem miFilePrint;
        private ToolStripMenuItem miIdiomas;
        private ToolStripMenuItem miPortugues;
        private ToolStripMenuItem miEspanhol;
        private ToolStripMenuItem miIngles;
        private ToolStripMenuItem miPRFechar;
        private System.Windows.Forms.ToolStrip myToolStripLite;
        private System.Windows.Forms.ToolStripButton btnTX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPassword;
        private ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Panel pnlSetupRS485;
        private System.Windows.Forms.GroupBox gpbPCP;
        private System.Windows.Forms.PictureBox pbxPCP;
        private System.Windows.Forms.Label lblPCP;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Checked by default. It is grouped with rdbPCAPOn inside panel1, which keeps the pair
        /// separate from the other radio buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbPCAPOff;
        private System.Windows.Forms.RadioButton rdbPCAPOn;
        private System.Windows.Forms.GroupBox gpbPTC;
        private System.Windows.Forms.PictureBox pbxPTC;
        private System.Windows.Forms.RadioButton rdbDNP;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// This button is checked by default. It shares gpbPTC with rdbDNP, so exactly one protocol
        /// stays selected.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbMDB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gpbVCS;
        private System.Windows.Forms.PictureBox pbxVCS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// A DropDownList with seven resource items. The selected index is the only thing the user
        /// can choose.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbVCS;
        private System.Windows.Forms.GroupBox gpbPDD;
        private System.Windows.Forms.PictureBox pbxPDD;
        private System.Windows.Forms.Label lblPDD;
        /// <summary>
        /// A DropDownList with three resource items, so the user can only pick one of those and
        /// cannot type a value.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbParidade;
        private System.Windows.Forms.GroupBox gpbERS;
        private System.Windows.Forms.PictureBox pbxERS;
        private System.Windows.Forms.Label lblERSOff;
        /// <summary>
        /// The address ranges from 0 to 254 and starts at 1. ValueChanged is wired, so code that
        /// sets Value also fires that handler.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudERS;
        private System.Windows.Forms.Label lblERS;
        private System.Windows.Forms.GroupBox gpbPSS;
        private System.Windows.Forms.PictureBox pbxPSS;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblSetupRS485;
        private System.Windows.Forms.Panel pnlID;
        private System.Windows.Forms.Label lblCodigoProduto;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label lblVersaoHardware;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblNumeroSerie;
        private System.Windows.Forms.Label lblHardwareVersion;
        private System.Windows.Forms.Label lblVersaoFirmware;
        private System.Windows.Forms.Label lblHardware;
        private System.Windows.Forms.Label lblDataCalibragem;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.Label lblCalibrationDate;
        private System.Windows.Forms.Label lblHardwareName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.PictureBox pbxSTT;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.ToolStrip tsStatus;
        private System.Windows.Forms.ToolStripButton tsbStatusRun;
        private System.Windows.Forms.ToolStripButton tsbStatusResetTemperature;
        private System.Windows.Forms.ToolStripButton tsbStatusResetAlarm1;
        private System.Windows.Forms.ToolStripButton tsbStatusResetAlarm2;
        private System.Windows.Forms.ToolStripButton tsbStatusResetFault;
        private System.Windows.Forms.ToolStripButton tsbStatusFileSave;
        private System.Windows.Forms.ToolStripButton tsbStatusPrint;
        private System.Windows.Forms.ToolStripButton tsbStatusSendEmail;
        private System.Windows.Forms.Label lblStatusAtual;
        /// <summary>
        /// Created inside the components container, so its lifetime is tied to the form.
        /// </summary>
        private System.IO.Ports.SerialPort mySerialPort;
        private System.Windows.Forms.StatusStrip myStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslblClock;
        private System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// OwnerDraw is set, so tooltip drawing depends on the owner handling the draw events. It
        /// shows after 500 ms and hides after 5000 ms.
        /// </summary>
        private System.Windows.Forms.ToolTip myToolTip;
        private System.Windows.Forms.Panel pnlFlagUSA;
        private System.Windows.Forms.Panel pnlFlagSpain;
        private System.Windows.Forms.PictureBox pbxALM;
        private System.Windows.Forms.PictureBox pbxDACS;
        private System.Windows.Forms.PictureBox pbxTAD;
        private System.Windows.Forms.PictureBox pbxMLC;
        private System.Windows.Forms.PictureBox pbxCAEB;
        private System.Windows.Forms.PictureBox pbxMFC;
        private System.Windows.Forms.PictureBox pbxLAR;
        private System.Windows.Forms.PictureBox pbxLAC;
        private System.Windows.Forms.Button btnPage10;
        private System.Windows.Forms.Button btnPage12;
        private System.Windows.Forms.Button btnPage09;
        private System.Windows.Forms.Button btnPage08;
        private System.Windows.Forms.Button btnPage07;
        private System.Windows.Forms.Button btnPage06;
        private System.Windows.Forms.Button btnPage05;
        private System.Windows.Forms.Button btnPage03;
        private System.Windows.Forms.Button btnPage04;
        private System.Windows.Forms.Button btnPage02;
        private System.Windows.Forms.Button btnPage01;
        private System.Windows.Forms.PictureBox pbxTotalScreenDVR;
        private System.Windows.Forms.PictureBox pbxButtonSideLeftFix;
        private System.Windows.Forms.PictureBox pbxButtonSideBottomFix;
        private System.Windows.Forms.PictureBox pbxButtonSideTopFix;
        private System.Windows.Forms.PictureBox pbxButtonSideLeft;
        private System.Windows.Forms.PictureBox pbxButtonSideBottom;
        private System.Windows.Forms.PictureBox pbxButtonSideTop;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.ListBox myListBox;
        private System.Windows.Forms.GroupBox gpbOF7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbxOF7;
        /// <summary>
        /// Steps of 0.001, since the decimal scale flag 196608 is 3 &lt;&lt; 16. The range is -1 to
        /// 1, because the sign bit (-2147483648) in the last word makes the minimum negative.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOffsetCurrent;
        private System.Windows.Forms.Label lblOF7Corrente;
        private System.Windows.Forms.Label lblMinuto01;
        /// <summary>
        /// Steps of 0.1, since the scale flag 65536 is 1 &lt;&lt; 16. The range is -10.0 to 10.0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudOffsetReadVoltage;
        private System.Windows.Forms.Label lblOF7Leitura;
        private System.Windows.Forms.GroupBox gpbStart;
        private System.Windows.Forms.PictureBox pbxStarts;
        /// <summary>
        /// The maximum and start value are built from a low word of -2. Read as an unsigned 32-bit
        /// value, that is 4294967294, so the start count can reach almost the full uint range. This
        /// is the only field here declared public.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblSetupCurrent;
        private System.Windows.Forms.Panel pnlSetupActivation;
        private System.Windows.Forms.GroupBox gpbKeyActivition;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbLAC_Open;
        /// <summary>
        /// Checked by default. panel3 keeps this pair apart from the LAR groups.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbLAC_Close;
        private System.Windows.Forms.Label lblLAC;
        private System.Windows.Forms.GroupBox gpbLAR;
        private System.Windows.Forms.Panel pnlLAR_Fault;
        /// <summary>
        /// Each LAR row has its own panel, so the Fault, AL2 and AL1 choices switch independently.
        /// The N0 option starts checked in each row.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbLAR_N0Fault;
        private System.Windows.Forms.RadioButton rdbLAR_I1Fault;
        private System.Windows.Forms.Panel pnlLAR_AL2;
        private System.Windows.Forms.RadioButton rdbLAR_N0AL2;
        private System.Windows.Forms.RadioButton rdbLAR_I1AL2;
        private System.Windows.Forms.Label lblLAR_Fault;
        private System.Windows.Forms.Label lblLAR_AL2;
        private System.Windows.Forms.Label lblLAR_AL1;
        private System.Windows.Forms.Panel pnlLAR_AL1;
        private System.Windows.Forms.RadioButton rdbLAR_N0AL1;
        private System.Windows.Forms.RadioButton rdbLAR_I1AL1;
        private System.Windows.Forms.GroupBox gpbKeyOperation;
        private System.Windows.Forms.ComboBox cmbKeyOperation;
        private System.Windows.Forms.GroupBox gpbBufferBurst;
        private System.Windows.Forms.ComboBox cmbBufferOverflow;
        private System.Windows.Forms.GroupBox gpbReadCurrentMode;
        private System.Windows.Forms.ComboBox cmbReadCurrentMode;
        private System.Windows.Forms.GroupBox gpbDACS;
        private System.Windows.Forms.Label lblDACS;
        /// <summary>
        /// The upper bound is 65635 and the designer value is 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDACS;
        private System.Windows.Forms.GroupBox gpbTAD;
        private System.Windows.Forms.Label lblTAD;
        private System.Windows.Forms.Label lblTADUnit;
        /// <summary>
        /// The only field here with a nonzero minimum: the range is 1 to 10, starting at 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTAD;
        private System.Windows.Forms.GroupBox gpbAA;
        private System.Windows.Forms.Panel gpbOnOffAL1SEN2;
        private System.Windows.Forms.RadioButton rdbOffAL1SEN2;
        /// <summary>
        /// Starts checked. Both this button and its Off partner raise CheckedChanged, so a single
        /// toggle fires two handlers.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbOnAL1SEN2;
        private System.Windows.Forms.Label lblAL1SEN2;
        private System.Windows.Forms.Panel gpbOnOffAL1SEN1;
        private System.Windows.Forms.RadioButton rdbOffAL1SEN1;
        /// <summary>
        /// Starts checked. Both this button and its Off partner raise CheckedChanged, so a single
        /// toggle fires two handlers.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbOnAL1SEN1;
        private System.Windows.Forms.Label lblAL1SEN1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSettingActivation;
        private Panel pnlTest;
        /// <summary>
        /// The only flag panel with a border and a Paint handler.
        /// </summary>
        private Panel pnlFlagBrazil;
        #endregion
    }


}
