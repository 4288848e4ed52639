using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace appTIIE
{
    public partial class FormTIIE : Form
    {
        /// <summary>
        /// Sets every visible text from the resource strings for the current UI culture. It can run
        /// again after a language change, because radio button texts are matched in all three
        /// languages.
        /// </summary>
        private void makeTheLanguage()
        {
            ///Das informacoes do arquivo menu.resx
            mTS(btnPage01, "", "ConfiguracaoMotor", "");
            mTS(btnPage02, "", "ConfiguracaoAcionamento", "");
            mTS(btnPage03, "", "ConfiguracaoRS485", "");
            mTS(btnPage04, "", "StatusAtual", "");

            mTS(lblID, "", "IDENTIFICACAO", "");
            mTS(lblHardwareName, "", "HardwareName", "");
            mTS(lblCalibrationDate, "", "CalibrationDate", "");
            mTS(lblFirmwareVersion, "", "FirmwareVersion", "");
            mTS(lblHardwareVersion, "", "HardwareVersion", "");
            mTS(lblSerialNumber, "", "SerialNumber", "");
            mTS(lblProductCode, "", "ProductCode", "");

            miMTArquivos.Text = mTR("Arquivos1");
            miFileOpen.Text = mTR("AbrirArquivos");
            miFileSave.Text = mTR("SalvaArquivos");
            miFilePrint.Text = mTR("ImprimirParametros");
            miPRFechar.Text = mTR("Fechar");

            btnTX.ToolTipText = mTR("ParametersSend");
            btnRX.ToolTipText = mTR("ParametersReceive");
            btnPassword.ToolTipText = mTR("Calculator");

            //Repopula os combos no idioma atual, mantendo o item selecionado
            int iSelected = cmbVCS.SelectedIndex;
            cmbVCS.Items.Clear();
            cmbVCS.Items.Add(mTR("Automatico"));
            cmbVCS.Items.Add("2400 bps");
            cmbVCS.Items.Add("4800 bps");
            cmbVCS.Items.Add("9600 bps");
            cmbVCS.Items.Add("19200 bps");
            cmbVCS.Items.Add("38400 bps");
            cmbVCS.Items.Add("57600 bps");
            cmbVCS.SelectedIndex = iSelected;

            iSelected = cmbParidade.SelectedIndex;
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = iSelected;

            iSelected = cmbReadCurrentMode.SelectedIndex;
            cmbReadCurrentMode.Items.Clear();
            cmbReadCurrentMode.Items.Add(mTR("LeituraCorrenteTemporizada"));
            cmbReadCurrentMode.Items.Add(mTR("LeituraCorrenteSemTempo"));
            cmbReadCurrentMode.SelectedIndex = iSelected;

            iSelected = cmbBufferOverflow.SelectedIndex;
            cmbBufferOverflow.Items.Clear();
            cmbBufferOverflow.Items.Add(mTR("ParalisaRegistroDados"));
            cmbBufferOverflow.Items.Add(mTR("SobrescreveRegistrosAntigos"));
            cmbBufferOverflow.SelectedIndex = iSelected;

            iSelected = cmbKeyOperation.SelectedIndex;
            cmbKeyOperation.Items.Clear();
            cmbKeyOperation.Items.Add(mTR("Pulso"));
            cmbKeyOperation.Items.Add(mTR("Constante"));
            cmbKeyOperation.SelectedIndex = iSelected;

            //Em espanhol os textos dos RadioButtons sao maiores, ajusta fonte e posicao
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "es-ES")
            {
                // Only radio buttons exactly four or five levels below the form are reached.
                // Buttons nested any other way are left untouched.
                foreach (Control cLevel1 in Controls)
                {
                    foreach (Control cLevel2 in cLevel1.Controls)
                    {
                        foreach (Control cLevel3 in cLevel2.Controls)
                        {
                            foreach (Control cLevel4 in cLevel3.Controls)
                            {
                                if (cLevel4 is RadioButton)
                                {
                                    if (cLevel4.Text == "Ligado" || cLevel4.Text == "Desligado")
                                    {
                                        cLevel4.Font = new Font(cLevel4.Font.FontFamily, 9f, FontStyle.Regular);
                                        if (cLevel4.Text == "Ligado") cLevel4.Location = new Point(5, 5);
                                        if (cLevel4.Text == "Desligado") cLevel4.Location = new Point(98, 5);
                                    }
                                    if (cLevel4.Text == "Habilitado" || cLevel4.Text == "Desabilitado")
                                    {
                                        cLevel4.Font = new Font(cLevel4.Font.FontFamily, 9f, FontStyle.Regular);
                                    }
                                }
                                foreach (Control cLevel5 in cLevel4.Controls)
                                {
                                    if (cLevel5 is RadioButton)
                                    {
                                        if (cLevel5.Text == "Ligado" || cLevel5.Text == "Desligado")
                                        {
                                            cLevel5.Font = new Font(cLevel5.Font.FontFamily, 9f, FontStyle.Regular);
                                            if (cLevel5.Text == "Ligado") cLevel5.Location = new Point(5, 5);
                                            if (cLevel5.Text == "Desligado") cLevel5.Location = new Point(98, 5);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Traduz os RadioButtons a partir do texto atual em qualquer idioma
            foreach (Control cLevel1 in Controls)
            {
                foreach (Control cLevel2 in cLevel1.Controls)
                {
                    foreach (Control cLevel3 in cLevel2.Controls)
                    {
                        foreach (Control cLevel4 in cLevel3.Controls)
                        {
                            if (cLevel4 is RadioButton)
                            {
                                if (cLevel4.Text == "Ligado" || cLevel4.Text == "Conectado" || cLevel4.Text == "On") cLevel4.Text = mTR("Ligado");
                                if (cLevel4.Text == "Desligado" || cLevel4.Text == "Apagado" || cLevel4.Text == "Off") cLevel4.Text = mTR("Desligado");
                                if (cLevel4.Text == "Habilitado" || cLevel4.Text == "Able") cLevel4.Text = mTR("Habilitado");
                                if (cLevel4.Text == "Desabilitado" || cLevel4.Text == "Deshabilitado" || cLevel4.Text == "Disabled") cLevel4.Text = mTR("Desabilitado");
                                if (cLevel4.Text == "Manual") cLevel4.Text = mTR("Manual");
                                if (cLevel4.Text == "Automático" || cLevel4.Text == "Automatic") cLevel4.Text = mTR("Automatico");
                                if (cLevel4.Text == "Inversa" || cLevel4.Text == "Invierta" || cLevel4.Text == "Inverse") cLevel4.Text = mTR("Inversa");
                                if (cLevel4.Text == "Normal") cLevel4.Text = mTR("Normal");
                                if (cLevel4.Text == "Ativado" || cLevel4.Text == "Activado" || cLevel4.Text == "Activated") cLevel4.Text = mTR("Ativado");
                                if (cLevel4.Text == "Desativado" || cLevel4.Text == "Desactivada" || cLevel4.Text == "Disabled") cLevel4.Text = mTR("Desativado");
                            }
                            foreach (Control cLevel5 in cLevel4.Controls)
                            {
                                if (cLevel5 is RadioButton)
                                {
                                    if (cLevel5.Text == "Ligado" || cLevel5.Text == "Conectado" || cLevel5.Text == "On") cLevel5.Text = mTR("Ligado");
                                    if (cLevel5.Text == "Desligado" || cLevel5.Text == "Apagado" || cLevel5.Text == "Off") cLevel5.Text = mTR("Desligado");
                                    if (cLevel5.Text == "Habilitado" || cLevel5.Text == "Able") cLevel5.Text = mTR("Habilitado");
                                    if (cLevel5.Text == "Desabilitado" || cLevel5.Text == "Deshabilitado" || cLevel5.Text == "Disabled") cLevel5.Text = mTR("Desabilitado");
                                    if (cLevel5.Text == "Manual") cLevel5.Text = mTR("Manual");
                                    if (cLevel5.Text == "Automático" || cLevel5.Text == "Automatic") cLevel5.Text = mTR("Automatico");
                                    if (cLevel5.Text == "Inversa" || cLevel5.Text == "Invierta" || cLevel5.Text == "Inverse") cLevel5.Text = mTR("Inversa");
                                    if (cLevel5.Text == "Normal") cLevel5.Text = mTR("Normal");
                                    if (cLevel5.Text == "Ativado" || cLevel5.Text == "Activado" || cLevel5.Text == "Activated") cLevel5.Text = mTR("Ativado");
                                    if (cLevel5.Text == "Desativado" || cLevel5.Text == "Desactivada" || cLevel5.Text == "Disabled") cLevel5.Text = mTR("Desativado");
                                }
                            }
                        }
                    }
                }
            }

            //Da Setting (Setup Motor de Corrente Média)
            ///Das informacoes do arquivo menu.resx
            mTS(lblSetupCurrent, "", "ConfiguracaoMotor", "");
            mTS(lblOF7Leitura, "...", "DaLeituraTensao", "");
            mTS(lblOF7Corrente, "...", "DaLeituraCorrente", "");
            mTS(gpbStart, "", "NumeroPartidasMotor", "");
            mTS(gpbHourMeterEngine, "", "HorimetroMotor", "");

            mTS(lblStart, "", "Partidas", "");
            mTS(lblHourMeterEngineDays, "", "dias", "");
            mTS(lblHourMeterEngineHours, "", "horas", "");
            mTS(lblHourMeterEngineMinutes, "", "minutos", "");
            mTS(lblHourMeterEngineSeconds, "", "segundos", "");

            ///Da informacoes do arquivo menu.resx
            myToolTip.SetToolTip(pbxOF7, mTR("pbxOF7"));
            myToolTip.SetToolTip(pbxStarts, mTR("pbxStarts"));
            myToolTip.SetToolTip(pbxHM, mTR("pbxHM"));



            //Da Setting (Setup Acionamento)
            ///Das informacoes do arquivo menu.resx
            mTS(lblSettingActivation, "", "ConfiguracaoAcionamento", "");
            mTS(gpbAA, "", "HabilitaAlarme", "");
            mTS(gpbLAR, "", "LogicaAcionamentoReles", "");
            mTS(gpbDACS, "", "DebounceAcionamentoContatoSeco", "");
            mTS(gpbTAD, "", "TempoAquisicaoDados", "");
            mTS(gpbReadCurrentMode, "", "ModoLeituraCorrente", "");
            mTS(gpbBufferBurst, "", "ComportamentoAposEstouroBuffer", "");
            mTS(gpbKeyOperation, "", "ModoFuncionamentoChave", "");
            mTS(gpbKeyActivition, "", "LogicaAcionamentoContato", "");

            mTS(lblAL1SEN1, "", "FuncaoDeAlarme", " 1");
            mTS(lblAL1SEN2, "", "FuncaoDeAlarme", " 2");
            mTS(lblLAR_AL1, "", "ReleAlarme1", "");
            mTS(lblLAR_AL2, "", "ReleAlarme2", "");
            mTS(lblLAR_Fault, "", "ReleFalha", "");
            mTS(lblDACS, "", "Debounce", "");
            mTS(lblTAD, "", "Tempo", "");
            mTS(lblTADUnit, "", "segundos", "");
            mTS(lblLAC, "", "AcionarChave", "");

            mTS(rdbOnAL1SEN1, "", "Habilitado", "");
            mTS(rdbOnAL1SEN2, "", "Habilitado", "");
            mTS(rdbOffAL1SEN1, "", "Desabilitado", "");
            mTS(rdbOffAL1SEN2, "", "Desabilitado", "");
            mTS(rdbLAR_I1AL1, "", "Inversa", "");
            mTS(rdbLAR_I1AL2, "", "Inversa", "");
            mTS(rdbLAR_I1Fault, "", "Inversa", "");
            mTS(rdbLAR_N0AL1, "", "Normal", "");
            mTS(rdbLAR_N0AL2, "", "Normal", "");
            mTS(rdbLAR_N0Fault, "", "Normal", "");
            mTS(rdbLAC_Close, "", "Fechar", "");
            mTS(rdbLAC_Open, "", "Abrir", "");

            ///Das informacoes do arquivo menu.resx
            myToolTip.SetToolTip(pbxALM, mTR("pbxALM"));
            myToolTip.SetToolTip(pbxLAR, mTR("pbxLAR"));
            myToolTip.SetToolTip(pbxDACS, mTR("pbxDACS"));
            myToolTip.SetToolTip(pbxTAD, mTR("pbxTAD"));
            myToolTip.SetToolTip(pbxMLC, mTR("pbxMLC"));
            myToolTip.SetToolTip(pbxCAEB, mTR("pbxCAEB"));
            myToolTip.SetToolTip(pbxMFC, mTR("pbxMFC"));

            //Da Setting (Setup RS-485)

            ///Das informacoes do arquivo menu.resx
            mTS(lblSetupRS485, "", "ConfiguracaoRS485", "");
            mTS(gpbPTC, "", "ProtocoloComunicacao", "");
            mTS(gpbVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(gpbPCP, "", "ProtecaoContraAlteracaoParametros", "");
            mTS(gpbERS, "", "EnderecoRedeSerial", "");
            mTS(gpbPDD, "", "ParidadeComunicacao", "");
            mTS(gpbPSS, "", "LembreteSenha", "");
            mTS(lblPCP, "", "Protecao", "");
            mTS(lblERS, "", "Endereco", "");
            mTS(lblPDD, "", "Paridade", "");
            mTS(rdbDNP, "", "DNP3Nivel2", "");
            mTS(rdbMDB, "", "ModbusRTU", "");
            mTS(rdbPCAPOn, "", "Habilitado", "");
            mTS(rdbPCAPOff, "", "Desabilitado", "");
            mTS(lblERSOff, "", "Desligado", "");

            ///Das informacoes do arquivo menu.resx
            myToolTip.SetToolTip(pbxPTC, mTR("pbxPTC"));
            myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"));
            myToolTip.SetToolTip(pbxPCP, mTR("pbxPCP"));
            myToolTip.SetToolTip(pbxERS, mTR("pbxERS"));
            myToolTip.SetToolTip(pbxPDD, mTR("pbxPDD"));
            myToolTip.SetToolTip(pbxPSS, mTR("pbxPSS"));


            //Da Status (Leitura do Status de FIio SDEG Digital 485)

            ///Das informacoes do arquivo menu.resx
            mTS(lblStatusAtual, "", "StatusAtual", "");
            tsbStatusRun.Text = mTR("StatusExecutar");
            tsbStatusResetTemperature.Text = mTR("ResetarTemperaturas");
            tsbStatusResetAlarm1.Text = mTR("ResetarAlarme") + " 1";
            tsbStatusResetAlarm2.Text = mTR("ResetarAlarme") + " 2";
            tsbStatusResetFault.Text = mTR("ResetarFalha");
            tsbStatusFileSave.Text = mTR("SalvarArquivo");
            tsbStatusPrint.Text = mTR("Imprimir");
            tsbStatusSendEmail.Text = mTR("EnviarPorEmail");


            ///Das informacoes do arquivo menu.resx
            myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"));
        }

        /// <summary>
        /// Copies the three blocks read from the device into the controls. This runs only for
        /// software version "2.0".
        /// </summary>
        private void makeTheLimitsVariables(object sender, EventArgs e)
        {
            ///************************
            ///Para o Datagrid no Status
            ///************************

            //Previne que o usuario digite manualmente parametros fora da faixa disponivel
            //Non-Twiddling Settings; POPULANDO OS PARAMENTROS
            decimal dNumeric;

            //HorimetroM (minutos) e HorimetroH (horas) são Non-Twiddling Settings

            ///*******
            ///TAB_01
            ///*******
            dNumeric = 0;

            //UNSIGNED 32
            if (sSoftwareVersion == "2.0")
            {
                // Start count taken straight from block 1, line 0. A negative value is shown as 0.
                dNumeric = Convert.ToInt64(listDataToRead01[0]) - 0;
                dNumeric = (dNumeric >= 0 && dNumeric <= 4294967294) ? dNumeric : 0;
                nudStart.Value = dNumeric;
            }

            
            ///*******
            ///TAB_02
            ///*******
            if (sSoftwareVersion == "2.0")
            {
                //SIGNED 16 (WORD), trata valor em complemento, ex: 0xFFF0 = -16
                //Offset Function
                //db 1000 a -1000
                dNumeric = Convert.ToInt16(listDataToRead02[0]) - 1000;
                dNumeric = (dNumeric >= -1000 && dNumeric <= 1000) ? dNumeric : 1000;
                nudOffsetCurrent.Value = dNumeric;

                //SIGNED 16 -> -10 --> -110
                //SIGNED 16 10 --> 110
                //Offset
                //db 10 a -10
                dNumeric = Convert.ToInt16(listDataToRead02[1]) - 100;
                dNumeric = (dNumeric >= -10 && dNumeric <= 10) ? dNumeric : 0;
                nudOffsetReadVoltage.Value = dNumeric;

                dNumeric = Convert.ToInt16(listDataToRead02[2]);
                dNumeric = (dNumeric >= 0 && dNumeric <= 9999) ? dNumeric : 0;
                nudHorimetroD.Value = dNumeric;

                //UNSIGNED 16
                dNumeric = Convert.ToUInt16(listDataToRead02[3]);
                dNumeric = (dNumeric >= 0 && dNumeric <= 65635) ? dNumeric : 0;
                nudDACS.Value = dNumeric;

                //UNSIGNED 16
                txtPassword.Text= Convert.ToUInt16(listDataToRead02[4]).ToString();
                sPasswordSave= txtPassword.Text;
            }


            ///*******
            ///TAB_03
            ///*******
            if (sSoftwareVersion == "2.0")
            {
                //UNSIGNED 16
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(16, '0').Substring(15 - 0, 1) == "0") rdbLAR_I1AL1.Checked = true; else rdbLAR_N0AL1.Checked = true;
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(16, '0').Substring(15 - 1, 1) == "0") rdbLAR_I1AL2.Checked = true; else rdbLAR_N0AL2.Checked = true;
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[0]), 2).PadLeft(16, '0').Substring(15 - 2, 1) == "0") rdbLAR_I1Fault.Checked = true; else rdbLAR_N0Fault.Checked = true;

                // For the alarm enables the rule is reversed: a 1 bit means enabled.
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[1]), 2).PadLeft(16, '0').Substring(15 - 0, 1) == "1") rdbOnAL1SEN1.Checked = true; else rdbOffAL1SEN1.Checked = true;
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[1]), 2).PadLeft(16, '0').Substring(15 - 1, 1) == "1") rdbOnAL1SEN2.Checked = true; else rdbOffAL1SEN2.Checked = true;

                // The raw value is used directly as the list index. It must match the item order
                // built in makeTheLanguage.
                cmbReadCurrentMode.SelectedIndex = Convert.ToInt16(listDataToRead03[2]);

                //UNSIGNED 16
                dNumeric = Convert.ToInt16(listDataToRead03[3]);
                dNumeric = ((dNumeric >= 0) && (dNumeric <= 65635)) ? dNumeric : 0;
                nudTAD.Value = dNumeric;

                cmbBufferOverflow.SelectedIndex = Convert.ToInt16(listDataToRead03[4]);

                nudHorimetroS.Value = Convert.ToInt16(listDataToRead03[5]);
                nudHorimetroM.Value = Convert.ToInt16(listDataToRead03[6]);
                nudHorimetroH.Value = Convert.ToInt16(listDataToRead03[7]);


                cmbKeyOperation.SelectedIndex = Convert.ToInt16(listDataToRead03[8]);
                cmbVCS.SelectedIndex = Convert.ToInt16(listDataToRead03[9]);

                //Aqui realiza o tratamento para remover as casas decimais
                //ex: 5122 = 51.22
                nudERS.Value = Reverte_CasasDecimais(listDataToRead03[10], 0);
                // Called directly so controls that depend on the address update even when Value
                // did not change and no event fired.
                nudERS_ValueChanged(sender, e);

                //DNP3 ou Modbus
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[11]), 2).PadLeft(8, '0').Substring(7 - 0, 1) == "0") rdbDNP.Checked = true; else rdbMDB.Checked = true;

                cmbParidade.SelectedIndex = Convert.ToInt16(listDataToRead03[12]);

                //Status de Protecao de alteracao
                if (Convert.ToString(Convert.ToInt32(listDataToRead03[13]), 2).PadLeft(8, '0').Substring(7 - 0, 1) == "1") rdbPCAPOn.Checked = true; else rdbPCAPOff.Checked = true;

            }
        }

        /// <summary>
        /// Highlights the chosen side button, raises its panel and redraws the frame around it.
        /// Page buttons are 42 px apart starting at y=111, so the frame moves by 42 for each page.
        /// </summary>
        private void makeUpdateMultiPanel(object sender, MouseEventArgs e)
        {
            ///Posiciona os registros nas posicoes corretas q estao no btnMenu_Click

            //Faz com que seja preciso clicar 2 vezes para ir do setting pro status
            ///Para menu lateral esquerdo ******************************************
            if (iWhatButton == 1)
            {
                btnPage01.Image = null;
                btnPage01.Size = new System.Drawing.Size(181, 40);
                btnPage01.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                pnlSetupCurrent.BringToFront();
                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 111 + 40);
            }
            if (iWhatButton == 2)
            {
                btnPage02.Image = null;
                btnPage02.Size = new System.Drawing.Size(181, 40);
                btnPage02.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                pnlSetupActivation.BringToFront();
                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111 + 41);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111 + 42);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 111 + 40 + 42);
            }
            if (iWhatButton == 3)
            {
                btnPage03.Image = null;
                btnPage03.Size = new System.Drawing.Size(181, 40);
                btnPage03.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                pnlSetupRS485.BringToFront();
                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111 + 41 + 42);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111 + 42 + 42);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 111 + 40 + 42 + 42);
            }
            if (iWhatButton == 4)
            {
                btnPage04.Image = null;
                btnPage04.Size = new System.Drawing.Size(181, 40);
                btnPage04.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                pnlStatus.BringToFront();
                pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111 + 41 + 42 + 42);
                pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111 + 42 + 42 + 42);
                pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 111 + 40 + 42 + 42 + 42);
            }
            //Fim do Para menu lateral esquerdo

            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            //Adotado para resolver bug de sobreposicao do bordar nos botoes laterais.
            //Faz com que os itens pbxButtonSideTop e demais ficam invisiveis, mas no mesmo lugar
            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            btnPage01.Location = new System.Drawing.Point(13, 111);
            btnPage02.Location = new System.Drawing.Point(13, 111 + 42);
            btnPage03.Location = new System.Drawing.Point(13, 111 + 42 + 42);
            btnPage04.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42);
            btnPage05.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42);
            btnPage06.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42);
            btnPage07.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42 + 42);
            btnPage08.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42 + 42 + 42);
            btnPage09.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42);
            btnPage10.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42);
            btnPage12.Location = new System.Drawing.Point(13, 111 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42 + 42);

            pnlSetupCurrent.Location = new System.Drawing.Point(194, 112);
            pnlSetupActivation.Location = new System.Drawing.Point(194, 112);
            pnlSetupRS485.Location = new System.Drawing.Point(194, 112);
            pnlStatus.Location = new System.Drawing.Point(194, 112);

            // Dock is cleared so the fixed Location and Size below take effect. A docked panel
            // would ignore them.
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupCurrent.Size = new System.Drawing.Size(1056, 544);
            pnlSetupActivation.Size = new System.Drawing.Size(1056, 544);
            pnlSetupRS485.Size = new System.Drawing.Size(1056, 544);
            pnlStatus.Size = new System.Drawing.Size(1056, 544);

            // Raised last so the identification panel stays above whichever page panel was just
            // raised.
            pnlID.BringToFront();
        }

        /// <summary>
        /// Runs the clock, the fade-in, the port monitor list and the port watch on every tick. It
        /// must stay light because it also calls the port scan.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            ///Cronometro ticircando na horario no menu lateral do frmPrincipal
            tsslblClock.Text = "|   " + DateTime.Now.ToString("HH:mm:ss");


            if (bOpacity)
            {
                //O formPrincipal nao fica visivel de inicio, dai bOpacity fica True ate chegar no Opacity Max que eh False
                Visible = true;
                // The window gains 0.1 opacity per tick, so it takes about ten ticks to reach full
                // opacity. The window is restored to Normal only after that.
                if (Opacity < 1) Opacity += 0.1;
                else { bOpacity = false; WindowState = FormWindowState.Normal; }
            }


            //Usa o Timer para ficar trabalhando a todo tempo
            if (pnlTest.Visible) //Verifica se o pnlTest está disponível
            {
                lblResults.Text = "Ports (dicID/SP): " + dicPortID.Count.ToString() + "/"  + SerialPort.GetPortNames().Length.ToString();
                myListBox.Items.Clear();
                foreach (string s in SerialPort.GetPortNames()) myListBox.Items.Add(s);
            }

            //Verifica se a porta previamente ja aberta ainda está fisicamente ativa
            //Se nao estiver, modifica a variavel sPort
            //Verifica se sPort está contida no array a unica parte certa
            if (sPort != "")
            {
                // A port that vanished clears sPort and the identification, so the scan below is
                // not skipped by the early return.
                List<string> aux = new List<string>();
                foreach (string s in SerialPort.GetPortNames()) aux.Add(s);
                if (!aux.Contains(sPort))
                {
                    sPort = string.Empty;
                    bAlreadyIdentified = false;
                    makeIdentificationPanel();
                }
            }

            //Verifica se esta fisicamente ainda a porta informada em sPort
            makeSettingPortCOM(sender, e);
        }

        /// <summary>
        /// Keeps dicPortID in step with the system's serial ports and probes every port for the
        /// device. A probe runs only when the number of ports changed or when btnRX called. Timer
        /// ticks with an unchanged port count do nothing more.
        /// </summary>
        private void makeSettingPortCOM(object sender, EventArgs e)
        {
            try
            {
                ///O CONTROLE FICA SERIALPORT x {ID,PU} ao completar seqüencia
                ///SERIALPORT 0 ID
                ///SERIALPORT 0 PU
                ///SERIALPORT 1 ID
                ///FALHA SERIALPORT 1 PU

                //Se o id e Port não estão identificados ou a Porta sendo acessada não está disponível fisicamente
                //Verifica se variavel bAlreadyIdentified é True, pois esta eh atualizada em Identifacao.cs
                //Verifica se sPort está contida no array, eh uma das unicas partes corretas
                if (bAlreadyIdentified && SerialPort.GetPortNames().Contains(sPort)) return;


                //Verifica quando houve alterações de entrada de mais uma porta serial
                if ((iNrPorts != SerialPort.GetPortNames().Length)
                    || (sender.GetType() == typeof(ToolStripButton) && ((ToolStripButton)sender).Name == "btnRX"))
                {
                    //Para btnRX tem que realizar a verificacao nova das portas caso o ID nao esteja identificado. 
                    //Para o Timer apenas verificar

                    //Modifica a variavel e testa pela existencia das mesmas
                    iNrPorts = SerialPort.GetPortNames().Length;

                    //Populando a dicionario das portas tambem
                    if (iNrPorts == 0)
                    {
                        bAlreadyIdentified = false;
                        makeIdentificationPanel();
                        dicPortID.Clear();
                        return;
                    }

                    // New ports start with value 0, meaning not yet confirmed. Only a successful
                    // parameter read sets a port to 1.
                    if (iNrPorts > dicPortID.Count)
                    {
                        foreach (string s in SerialPort.GetPortNames())
                        {
                            //Novas Portas são acrescentadas
                            if (!dicPortID.ContainsKey(s)) dicPortID.Add(s, 0);
                        }
                    }

                    if (iNrPorts < dicPortID.Count)
                    {
                        //Caso em que retiro uma porta do dicionario
                        List<string> sList1 = new List<string>();
                        List<string> sList2 = new List<string>();
                        foreach (string s in SerialPort.GetPortNames()) sList1.Add(s);
                        foreach (string s in dicPortID.Keys)
                        {
                            if (!sList1.Contains(s))
                            {
                                sList2.Add(s);
                            }
                        }
                        for (int i = 0; i < sList2.Count; i++) dicPortID.Remove(sList2[i]);
                    }

                    //Nesta oportunidade varre todas as portas novamente
                    Cursor.Current = Cursors.WaitCursor;
                    // sPort is overwritten with each port in turn. The loop stops at the port
                    // where the board answered, so sPort keeps it for makeConnectionTX.
                    foreach (string sp in SerialPort.GetPortNames()) //Agora nao tem mais timer tambem, aqui temos 2 portas
                    {
                        iComando = 0;
                        sPort = sp;

                        //Tenta identificar cada uma das portas caso tenha aperto btnRX
                        int j = makeConnectionTX();


                        //Retorno: 0 sem Sucesso no Envio Pacote
                        //Retorno: 1 sem Sucesso na Captura Dados
                        //Retorno: 22 com Sucesso na Captura Dados
                        //J receber erro de sPort e sair fora
                        if (j == 0)
                        {
                            // Timer Mudou sem identificar em aplicacao, assim da refresh no icones da porta
                            if (bAlreadyIdentified)
                            {
                                bAlreadyIdentified = false;
                                makeIdentificationPanel();
                            }
                        }
                        
                        // Only identification success (1) triggers the parameter read. The read
                        // itself returns 22, so this branch is not reached from that value.
                        if (j == 1)
                        {
                            #region Coleta Das Informacoes Necessarias

                            //Força que bVerifyPack assuma novos dados já como estado falso, para comecar tudo de novo
                            bVerifyPack[0] = false;
                            bVerifyPack[1] = false;
                            bVerifyPack[2] = false;

                            //ID sucesso, caso haja comunicação, faz a Leitura dos Parametros
                            iComando = 2;
                            // A failed read shows one warning and stops scanning the remaining
                            // ports.
                            if(makeConnectionTX() == 0)
                            {
                                MessageBox.Show("     " + mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }

                            //Aqui controla q recebeu um pacote valido para comunicação
                            //Esta variavel eh controlada em SerialPort.cs function makeConnectionTX -> bUSBPacote = True;    
                            dicPortID[sPort] = 1;

                            //Faz captura DOS DADOS
                            btnRX_Click("FeedDatas", null);
                            #endregion

                            if (bAlreadyIdentified == false)
                            {
                                //Identifica o produto localizado em uma da portas FTDI USB
                                bAlreadyIdentified = true;
                                makeIdentificationPanel();
                            }
                            break;
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                ///Retorna messagebox com mensagem em portugues ou em ingles, conforme variavel enviada
                MessageBox.Show(mTR("Erro") + ex.Message
                    , mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The translated key goes between a fixed prefix and suffix. For example, " 1" after
        /// "FuncaoDeAlarme" numbers the alarm lines.
        /// </summary>
        private void mTS(Control ctrl, string sAdd01, string sAdd02, string sAdd03)
        {
            ctrl.Text = sAdd01 + mTR(sAdd02) + sAdd03;
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }

        private void miPRFechar_Click(object sender, EventArgs e)
        {
            // The timer is stopped first so a tick cannot touch the form or the port while it
            // closes.
            myTimer.Stop();
            Close();
        }

        private void ResetVariavel()
        {
            // Clears all eight bit strings and the assembled byte text together, so a new byte is
            // never built from old bits.
            b07 = "0"; b06 = "0"; b05 = "0"; b04 = "0"; b03 = "0"; b02 = "0"; b01 = "0"; b00 = "0"; uniByte = string.Empty;
        }
       
        #region ProtocoloSerial
        /// <summary>
        /// Runs one exchange with the device on sPort, driven by iComando. 0 only looks for the
        /// product: it returns 1 when the identity byte is 83. 2 fetches three configuration blocks
        /// in a row, through 21 and 22, and returns 22 only when all three were stored. Every other
        /// outcome returns 0, and so does any exception, because the outer catch is empty.
        /// </summary>
        private int makeConnectionTX()
        {
            int iVerify = 0;
            // A port left open by an earlier failed exchange is closed, as PortName cannot change
            // while it is open.
            if (mySerialPort.IsOpen) mySerialPort.Close();
            mySerialPort.PortName = sPort;

            //Ativa esse trecho com NumeroSerial: -1 pra TESTAR os acessos
            int iNumSerie = 0;
            try
            {
                //Tenta de [0,3] de forma a avaliar se trata de um SDEG
                //At finalmente encontrar o produto SDEG
                //Para aplicacoes USB, demora um bit mais
                for (int i = 0; i < 3; i++)
                {
                    // A try only counts as an answer when this call returns 1. Any other result
                    // just moves on to the next try without reading the port.
                    if (DetectaIDProdutoComRetorno(iNumSerie) == 1)
                    {
                        ///O ESPERADO EH UM RETORNO, SE NAO RETORNE -255 COM ID DESCONHECIDO!
                        Thread.Sleep(iTimeOut);
                        //verifica se há erro a receber captura de nr Bytes no recebimento do pacote
                        int iNrBytes = 0;
                        // If the port cannot report its buffer, the method leaves at once with the
                        // iVerify gathered so far. In that case it skips the Close at the end.
                        try { iNrBytes = mySerialPort.BytesToRead; } catch { return iVerify; }

                        byte[] bRetByte = new byte[iNrBytes];
                        mySerialPort.Read(bRetByte, 0, iNrBytes);

                        ///=========================================================
                        //Procura a partir do ultimo caracter em HEX 80 (128) o fim do comando na resposta
                        for (int k= 0; k< bRetByte.Length; k++)
                        {
                            if (bRetByte[k] == 128)
                            {
                                iNrBytes = k+1;
                                break;
                            }
                        }
                        ///=========================================================
                    
                        //Verifica se equipamento OK
                        if (VerificaPacote(bRetByte, 210, iNrBytes) == 1)
                        {
                            #region Codigo Pacote de ID da Serial Port

                            //Apenas para encontrar a porta correspondente
                            if (iComando == 0)
                            {
                                //Equipamento encontrado
                                //RS485: IEquipamento = SDEG[83=S]
                                if(IEquipamento == 83)
                                {
                                    iVerify = 1;
                                    bVerifyPack[3] = true;
                                    break;
                                }
                            }
                            #endregion

                            #region Codigo Pacote de Dados da Serial Port

                            ///Iria aqui o codigo caso IEquipamento == SDEG no IF superior
                            ///**********************************************************

                            ///SOLICITA AS  3 LINHAS de Configuracoes
                            //Envia a solicitacao por comando das variaveis a serem consultadas
                            //Aqui Verifica se o comando esta correto
                            if((iComando == 2) || (iComando == 21) || (iComando == 22))
                            {
                                //Atualiza o num de Linhas
                                if (iComando == 2) iLineNumbersForExtraction = 4;
                                if (iComando == 21) iLineNumbersForExtraction = 2;
                                if (iComando == 22) iLineNumbersForExtraction = 1;
                                ///=============
                                //Placa corrente media com 4 LINHAS de configurações, ajustar no caso dos Smart IS
                                //Placa corrente instantaneo com verificar com TIIE
                                List<string> myListString = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(bRetByte, iLineNumbersForExtraction);
                                ///=============
                                //Precisa ser encapsulado por iComando para cada tipo de dataToRead
                                //Lista de retorno deve ser !=0
                                if(iComando == 2 && myListString.Count != 0)
                                {
                                    listDataToRead01.Clear();
                                    foreach (string s in myListString) listDataToRead01.Add(s);
                                    bVerifyPack[0] = true;
                                    // Setting i to 0 and then continuing makes the for loop
                                    // increment it to 1. The next command therefore really gets
                                    // two more tries, not three.
                                    i = 0;
                                    iComando = 21;
                                    continue;
                                }

                                if (iComando == 21 && myListString.Count != 0)
                                {
                                    listDataToRead02.Clear();
                                    foreach (string s in myListString) listDataToRead02.Add(s);
                                    bVerifyPack[1] = true;
                                    i = 0;
                                    iComando = 22;
                                    continue;
                                }

                                if (iComando == 22 && myListString.Count != 0)
                                {
                                    listDataToRead03.Clear();
                                    foreach (string s in myListString) listDataToRead03.Add(s);
                                    bVerifyPack[2] = true;
                                }
                                ///=============
                                //Aqui Limpa o Pacote Lido Serial
                                bRetByte = new byte[0];
                                myListString.Clear();
                                ///=============

                                //Significa que algum dado foi alocado no array correspondente a cada Pacote Ordenado para ser consultado
                                //No caso SDEG existem 3 linhas de configurações. Por estar dentro do else comando==2
                                //Verifica se Equipamento valido, e se as 3 linhas de configuracoes foram lidas
                                if (bVerifyPack[0] && bVerifyPack[1] && bVerifyPack[2]) iVerify = 22;

                            }
                            #endregion
                        }
                        // Once any reply has been read and handled, the loop stops even if the
                        // packet check failed. Only a missing answer leads to another try.
                        break; // break out of loop
                    } else {continue;}
                }

                ///Fecha porta caso iComando == 0, apelas para encontrar o Dispositivo, eh iniciar uma nova verificacao de iComando == 1
                //Caso seja 1, pela leitura dos dados, DetectPackageValid(message), faz o Close
                if (mySerialPort.IsOpen) mySerialPort.Close();
            }
            catch { }
            return iVerify;
        }

        #endregion


    }




}
