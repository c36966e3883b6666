namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlSystemSettings
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.chk4XTM = new System.Windows.Forms.CheckBox();
            this.chkBattCharger = new System.Windows.Forms.CheckBox();
            this.chkCanadianOption = new System.Windows.Forms.CheckBox();
            this.chkClassA1 = new System.Windows.Forms.CheckBox();
            this.chkClassA2 = new System.Windows.Forms.CheckBox();
            this.chkClassA3 = new System.Windows.Forms.CheckBox();
            this.chkEnableDaylightSavings = new System.Windows.Forms.CheckBox();
            this.chkMNSOverride = new System.Windows.Forms.CheckBox();
            this.chkNodeModeEnabled = new System.Windows.Forms.CheckBox();
            this.chkRemoteSync = new System.Windows.Forms.CheckBox();
            this.chkResettable1 = new System.Windows.Forms.CheckBox();
            this.chkResettable2 = new System.Windows.Forms.CheckBox();
            this.chkResettable3 = new System.Windows.Forms.CheckBox();
            this.chkWaterFlowSilenceable = new System.Windows.Forms.CheckBox();
            this.cmbControlModuleAutoSilence = new System.Windows.Forms.ComboBox();
            this.cmbDaylightEndMonth = new System.Windows.Forms.ComboBox();
            this.cmbDaylightEndWeek = new System.Windows.Forms.ComboBox();
            this.cmbDaylightStartMonth = new System.Windows.Forms.ComboBox();
            this.cmbDaylightStartWeek = new System.Windows.Forms.ComboBox();
            this.cmbLanguague = new System.Windows.Forms.ComboBox();
            this.cmbLoop1Style = new System.Windows.Forms.ComboBox();
            this.cmbLoop2Style = new System.Windows.Forms.ComboBox();
            this.cmbLoop3Style = new System.Windows.Forms.ComboBox();
            this.cmbLoopProtocol = new System.Windows.Forms.ComboBox();
            this.cmbTroubleR = new System.Windows.Forms.ComboBox();
            this.gbxProtocolType = new System.Windows.Forms.GroupBox();
            this.grpAuxSettings = new System.Windows.Forms.GroupBox();
            this.grpBanner = new System.Windows.Forms.GroupBox();
            this.grpClockFormat = new System.Windows.Forms.GroupBox();
            this.grpDayLightSavings = new System.Windows.Forms.GroupBox();
            this.grpPcPrinter = new System.Windows.Forms.GroupBox();
            this.grpPrinterBaud = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblACLoss = new System.Windows.Forms.Label();
            this.lblControlModuleAutoSilence = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblLoop1Style = new System.Windows.Forms.Label();
            this.lblLoop2Style = new System.Windows.Forms.Label();
            this.lblLoop3Style = new System.Windows.Forms.Label();
            this.lblNodeAddress = new System.Windows.Forms.Label();
            this.lblOf11 = new System.Windows.Forms.Label();
            this.lblOf2 = new System.Windows.Forms.Label();
            this.lblPAS = new System.Windows.Forms.Label();
            this.lblPASDelay = new System.Windows.Forms.Label();
            this.lblPreSignal = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblSuiteResoundTimer = new System.Windows.Forms.Label();
            this.lblSuiteSilenceTimer = new System.Windows.Forms.Label();
            this.lblWaterFlow = new System.Windows.Forms.Label();
            this.lbldleaytimer = new System.Windows.Forms.Label();
            this.lbldleaytimervalue = new System.Windows.Forms.Label();
            this.rdb12Hour = new System.Windows.Forms.RadioButton();
            this.rdb2400bps = new System.Windows.Forms.RadioButton();
            this.rdb24Hour = new System.Windows.Forms.RadioButton();
            this.rdbFactory = new System.Windows.Forms.RadioButton();
            this.rdbPC = new System.Windows.Forms.RadioButton();
            this.rdbPrinterNoSupervision = new System.Windows.Forms.RadioButton();
            this.rdbPrinterWithSupervision = new System.Windows.Forms.RadioButton();
            this.rdbUser = new System.Windows.Forms.RadioButton();
            this.txtAcLossDelay = new System.Windows.Forms.TextBox();
            this.txtBannerDisplay1 = new System.Windows.Forms.TextBox();
            this.txtBannerDisplay2 = new System.Windows.Forms.TextBox();
            this.txtDelayTimer = new System.Windows.Forms.TextBox();
            this.txtNodeAddress = new System.Windows.Forms.TextBox();
            this.txtPAS = new System.Windows.Forms.TextBox();
            this.txtPreSignal = new System.Windows.Forms.TextBox();
            this.txtSuiteResoundTimer = new System.Windows.Forms.TextBox();
            this.txtSuiteSilenceTimer = new System.Windows.Forms.TextBox();
            this.txtWaterFlowRetardTimer = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbxNodeMode = new System.Windows.Forms.GroupBox();
            this.grbLanguage = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // chk4XTM
            // 
            this.chk4XTM.Name = "chk4XTM";
            this.chk4XTM.Location = new System.Drawing.Point(10, 245);
            this.chk4XTM.Size = new System.Drawing.Size(150, 21);
            this.chk4XTM.Text = "4 XTM";
            this.chk4XTM.CheckedChanged += new System.EventHandler(this.chk4XTM_CheckedChanged);
            this.chk4XTM.Enter += new System.EventHandler(this.chk4XTM_Enter);
            this.Controls.Add(this.chk4XTM);
            // 
            // chkBattCharger
            // 
            this.chkBattCharger.Name = "chkBattCharger";
            this.chkBattCharger.Location = new System.Drawing.Point(10, 320);
            this.chkBattCharger.Size = new System.Drawing.Size(150, 21);
            this.chkBattCharger.Text = "Batt Charger";
            this.chkBattCharger.CheckedChanged += new System.EventHandler(this.chkBattCharger_CheckedChanged);
            this.chkBattCharger.Enter += new System.EventHandler(this.chkBattCharger_Enter);
            this.Controls.Add(this.chkBattCharger);
            // 
            // chkCanadianOption
            // 
            this.chkCanadianOption.Name = "chkCanadianOption";
            this.chkCanadianOption.Location = new System.Drawing.Point(10, 270);
            this.chkCanadianOption.Size = new System.Drawing.Size(150, 21);
            this.chkCanadianOption.Text = "Canadian Option";
            this.chkCanadianOption.CheckedChanged += new System.EventHandler(this.chkCanadianOption_CheckedChanged);
            this.chkCanadianOption.Enter += new System.EventHandler(this.chkCanadianOption_Enter);
            this.Controls.Add(this.chkCanadianOption);
            // 
            // chkClassA1
            // 
            this.chkClassA1.Name = "chkClassA1";
            this.chkClassA1.Location = new System.Drawing.Point(8, 20);
            this.chkClassA1.Size = new System.Drawing.Size(110, 21);
            this.chkClassA1.Text = "Class A1";
            this.chkClassA1.CheckedChanged += new System.EventHandler(this.chkClassA1_CheckedChanged);
            this.chkClassA1.Enter += new System.EventHandler(this.chkClassA1_Enter);
            this.grpAuxSettings.Controls.Add(this.chkClassA1);
            // 
            // chkClassA2
            // 
            this.chkClassA2.Name = "chkClassA2";
            this.chkClassA2.Location = new System.Drawing.Point(8, 45);
            this.chkClassA2.Size = new System.Drawing.Size(110, 21);
            this.chkClassA2.Text = "Class A2";
            this.chkClassA2.CheckedChanged += new System.EventHandler(this.chkClassA2_CheckedChanged);
            this.chkClassA2.Enter += new System.EventHandler(this.chkClassA2_Enter);
            this.grpAuxSettings.Controls.Add(this.chkClassA2);
            // 
            // chkClassA3
            // 
            this.chkClassA3.Name = "chkClassA3";
            this.chkClassA3.Location = new System.Drawing.Point(8, 70);
            this.chkClassA3.Size = new System.Drawing.Size(110, 21);
            this.chkClassA3.Text = "Class A3";
            this.chkClassA3.CheckedChanged += new System.EventHandler(this.chkClassA3_CheckedChanged);
            this.chkClassA3.Enter += new System.EventHandler(this.chkClassA3_Enter);
            this.grpAuxSettings.Controls.Add(this.chkClassA3);
            // 
            // chkEnableDaylightSavings
            // 
            this.chkEnableDaylightSavings.Name = "chkEnableDaylightSavings";
            // On the first row of grpDayLightSavings (330, 272), the group whose boxes it switches; it stays
            // a child of the page, whose child index uctrlSystemSettingsMS9050 sets.
            this.chkEnableDaylightSavings.Location = new System.Drawing.Point(338, 292);
            this.chkEnableDaylightSavings.Size = new System.Drawing.Size(150, 21);
            this.chkEnableDaylightSavings.Text = "Enable Daylight Savings";
            this.chkEnableDaylightSavings.CheckedChanged += new System.EventHandler(this.chkEnableDaylightSavings_CheckedChanged);
            this.Controls.Add(this.chkEnableDaylightSavings);
            // 
            // chkMNSOverride
            // 
            this.chkMNSOverride.Name = "chkMNSOverride";
            this.chkMNSOverride.Location = new System.Drawing.Point(10, 345);
            this.chkMNSOverride.Size = new System.Drawing.Size(150, 21);
            this.chkMNSOverride.Text = "MNS Override";
            this.chkMNSOverride.CheckedChanged += new System.EventHandler(this.chkMNSOverride_CheckedChanged);
            this.chkMNSOverride.Enter += new System.EventHandler(this.chkMNSOverride_Enter);
            this.Controls.Add(this.chkMNSOverride);
            // 
            // chkNodeModeEnabled
            // 
            this.chkNodeModeEnabled.Name = "chkNodeModeEnabled";
            this.chkNodeModeEnabled.Location = new System.Drawing.Point(8, 20);
            this.chkNodeModeEnabled.Size = new System.Drawing.Size(150, 21);
            this.chkNodeModeEnabled.Text = "Node Mode Enabled";
            this.chkNodeModeEnabled.CheckedChanged += new System.EventHandler(this.chkNodeModeEnabled_CheckedChanged);
            this.gbxNodeMode.Controls.Add(this.chkNodeModeEnabled);
            // 
            // chkRemoteSync
            // 
            this.chkRemoteSync.Name = "chkRemoteSync";
            this.chkRemoteSync.Location = new System.Drawing.Point(10, 370);
            this.chkRemoteSync.Size = new System.Drawing.Size(150, 21);
            this.chkRemoteSync.Text = "Remote Sync";
            this.chkRemoteSync.CheckedChanged += new System.EventHandler(this.chkRemoteSync_CheckedChanged);
            this.chkRemoteSync.Enter += new System.EventHandler(this.chkRemoteSync_Enter);
            this.Controls.Add(this.chkRemoteSync);
            // 
            // chkResettable1
            // 
            this.chkResettable1.Name = "chkResettable1";
            this.chkResettable1.Location = new System.Drawing.Point(122, 20);
            this.chkResettable1.Size = new System.Drawing.Size(110, 21);
            this.chkResettable1.Text = "Resettable1";
            this.chkResettable1.CheckedChanged += new System.EventHandler(this.chkResettable1_CheckedChanged);
            this.chkResettable1.Enter += new System.EventHandler(this.chkResettable1_Enter);
            this.grpAuxSettings.Controls.Add(this.chkResettable1);
            // 
            // chkResettable2
            // 
            this.chkResettable2.Name = "chkResettable2";
            this.chkResettable2.Location = new System.Drawing.Point(122, 45);
            this.chkResettable2.Size = new System.Drawing.Size(110, 21);
            this.chkResettable2.Text = "Resettable2";
            this.chkResettable2.CheckedChanged += new System.EventHandler(this.chkResettable2_CheckedChanged);
            this.chkResettable2.Enter += new System.EventHandler(this.chkResettable2_Enter);
            this.grpAuxSettings.Controls.Add(this.chkResettable2);
            // 
            // chkResettable3
            // 
            this.chkResettable3.Name = "chkResettable3";
            this.chkResettable3.Location = new System.Drawing.Point(122, 70);
            this.chkResettable3.Size = new System.Drawing.Size(110, 21);
            this.chkResettable3.Text = "Resettable3";
            this.chkResettable3.CheckedChanged += new System.EventHandler(this.chkResettable3_CheckedChanged);
            this.chkResettable3.Enter += new System.EventHandler(this.chkResettable3_Enter);
            this.grpAuxSettings.Controls.Add(this.chkResettable3);
            // 
            // chkWaterFlowSilenceable
            // 
            this.chkWaterFlowSilenceable.Name = "chkWaterFlowSilenceable";
            this.chkWaterFlowSilenceable.Location = new System.Drawing.Point(10, 295);
            this.chkWaterFlowSilenceable.Size = new System.Drawing.Size(150, 21);
            this.chkWaterFlowSilenceable.Text = "Water Flow Silenceable";
            this.chkWaterFlowSilenceable.CheckedChanged += new System.EventHandler(this.chkWaterFlowSilenceable_CheckedChanged);
            this.Controls.Add(this.chkWaterFlowSilenceable);
            // 
            // cmbControlModuleAutoSilence
            // 
            this.cmbControlModuleAutoSilence.Name = "cmbControlModuleAutoSilence";
            this.cmbControlModuleAutoSilence.Location = new System.Drawing.Point(170, 160);
            this.cmbControlModuleAutoSilence.Size = new System.Drawing.Size(150, 21);
            this.cmbControlModuleAutoSilence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlModuleAutoSilence.SelectedIndexChanged += new System.EventHandler(this.cmbControlModuleAutoSilence_SelectedIndexChanged);
            this.Controls.Add(this.cmbControlModuleAutoSilence);
            // 
            // cmbDaylightEndMonth
            // 
            this.cmbDaylightEndMonth.Name = "cmbDaylightEndMonth";
            this.cmbDaylightEndMonth.Location = new System.Drawing.Point(150, 70);
            this.cmbDaylightEndMonth.Size = new System.Drawing.Size(82, 21);
            this.cmbDaylightEndMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaylightEndMonth.Enter += new System.EventHandler(this.cmbDaylightEndMonth_Enter);
            this.cmbDaylightEndMonth.SelectedIndexChanged += new System.EventHandler(this.cmbDaylightEndMonth_SelectedIndexChanged);
            this.grpDayLightSavings.Controls.Add(this.cmbDaylightEndMonth);
            // 
            // cmbDaylightEndWeek
            // 
            this.cmbDaylightEndWeek.Name = "cmbDaylightEndWeek";
            this.cmbDaylightEndWeek.Location = new System.Drawing.Point(48, 70);
            this.cmbDaylightEndWeek.Size = new System.Drawing.Size(80, 21);
            this.cmbDaylightEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaylightEndWeek.Enter += new System.EventHandler(this.cmbDaylightEndWeek_Enter);
            this.cmbDaylightEndWeek.SelectedIndexChanged += new System.EventHandler(this.cmbDaylightEndWeek_SelectedIndexChanged);
            this.grpDayLightSavings.Controls.Add(this.cmbDaylightEndWeek);
            // 
            // cmbDaylightStartMonth
            // 
            this.cmbDaylightStartMonth.Name = "cmbDaylightStartMonth";
            this.cmbDaylightStartMonth.Location = new System.Drawing.Point(150, 45);
            this.cmbDaylightStartMonth.Size = new System.Drawing.Size(82, 21);
            this.cmbDaylightStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaylightStartMonth.Enter += new System.EventHandler(this.cmbDaylightStartMonth_Enter);
            this.cmbDaylightStartMonth.SelectedIndexChanged += new System.EventHandler(this.cmbDaylightStartMonth_SelectedIndexChanged);
            this.grpDayLightSavings.Controls.Add(this.cmbDaylightStartMonth);
            // 
            // cmbDaylightStartWeek
            // 
            this.cmbDaylightStartWeek.Name = "cmbDaylightStartWeek";
            this.cmbDaylightStartWeek.Location = new System.Drawing.Point(48, 45);
            this.cmbDaylightStartWeek.Size = new System.Drawing.Size(80, 21);
            this.cmbDaylightStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaylightStartWeek.Enter += new System.EventHandler(this.cmbDaylightStartWeek_Enter);
            this.cmbDaylightStartWeek.SelectedIndexChanged += new System.EventHandler(this.cmbDaylightStartWeek_SelectedIndexChanged);
            this.grpDayLightSavings.Controls.Add(this.cmbDaylightStartWeek);
            // 
            // cmbLanguague
            // 
            this.cmbLanguague.Name = "cmbLanguague";
            this.cmbLanguague.Location = new System.Drawing.Point(8, 20);
            this.cmbLanguague.Size = new System.Drawing.Size(150, 21);
            this.cmbLanguague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguague.Enter += new System.EventHandler(this.cmbLanguague_Enter);
            this.cmbLanguague.SelectedIndexChanged += new System.EventHandler(this.cmbLanguague_SelectedIndexChanged);
            this.grbLanguage.Controls.Add(this.cmbLanguague);
            // 
            // cmbLoop1Style
            // 
            this.cmbLoop1Style.Name = "cmbLoop1Style";
            this.cmbLoop1Style.Location = new System.Drawing.Point(90, 20);
            this.cmbLoop1Style.Size = new System.Drawing.Size(130, 21);
            this.cmbLoop1Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop1Style.Enter += new System.EventHandler(this.cmbLoop1Style_Enter);
            this.cmbLoop1Style.SelectedIndexChanged += new System.EventHandler(this.cmbLoop1Style_SelectedIndexChanged);
            this.groupBox1.Controls.Add(this.cmbLoop1Style);
            // 
            // cmbLoop2Style
            // 
            this.cmbLoop2Style.Name = "cmbLoop2Style";
            this.cmbLoop2Style.Location = new System.Drawing.Point(90, 45);
            this.cmbLoop2Style.Size = new System.Drawing.Size(130, 21);
            this.cmbLoop2Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop2Style.Enter += new System.EventHandler(this.cmbLoop2Style_Enter);
            this.cmbLoop2Style.SelectedIndexChanged += new System.EventHandler(this.cmbLoop2Style_SelectedIndexChanged);
            this.groupBox1.Controls.Add(this.cmbLoop2Style);
            // 
            // cmbLoop3Style
            // 
            this.cmbLoop3Style.Name = "cmbLoop3Style";
            this.cmbLoop3Style.Location = new System.Drawing.Point(90, 70);
            this.cmbLoop3Style.Size = new System.Drawing.Size(130, 21);
            this.cmbLoop3Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop3Style.SelectedIndexChanged += new System.EventHandler(this.cmbLoop3Style_SelectedIndexChanged);
            this.groupBox1.Controls.Add(this.cmbLoop3Style);
            // 
            // cmbLoopProtocol
            // 
            this.cmbLoopProtocol.Name = "cmbLoopProtocol";
            this.cmbLoopProtocol.Location = new System.Drawing.Point(8, 20);
            this.cmbLoopProtocol.Size = new System.Drawing.Size(150, 21);
            this.cmbLoopProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoopProtocol.Enter += new System.EventHandler(this.cmbLoopProtocol_Enter);
            this.cmbLoopProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbLoopProtocol_SelectedIndexChanged);
            this.gbxProtocolType.Controls.Add(this.cmbLoopProtocol);
            // 
            // cmbTroubleR
            // 
            this.cmbTroubleR.Name = "cmbTroubleR";
            this.cmbTroubleR.Location = new System.Drawing.Point(170, 10);
            this.cmbTroubleR.Size = new System.Drawing.Size(150, 21);
            this.cmbTroubleR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTroubleR.Enter += new System.EventHandler(this.cmbTroubleR_Enter);
            this.cmbTroubleR.SelectedIndexChanged += new System.EventHandler(this.cmbTroubleR_SelectedIndexChanged);
            this.Controls.Add(this.cmbTroubleR);
            // 
            // gbxProtocolType
            // 
            this.gbxProtocolType.Name = "gbxProtocolType";
            this.gbxProtocolType.Location = new System.Drawing.Point(330, 10);
            this.gbxProtocolType.Size = new System.Drawing.Size(240, 50);
            this.gbxProtocolType.Text = "Protocol Type";
            this.Controls.Add(this.gbxProtocolType);
            // 
            // grpAuxSettings
            // 
            this.grpAuxSettings.Name = "grpAuxSettings";
            this.grpAuxSettings.Location = new System.Drawing.Point(330, 64);
            this.grpAuxSettings.Size = new System.Drawing.Size(240, 100);
            this.grpAuxSettings.Text = "Aux Settings";
            this.grpAuxSettings.Enter += new System.EventHandler(this.grpAuxSettings_Enter);
            this.Controls.Add(this.grpAuxSettings);
            // 
            // grpBanner
            // 
            this.grpBanner.Name = "grpBanner";
            this.grpBanner.Location = new System.Drawing.Point(330, 376);
            this.grpBanner.Size = new System.Drawing.Size(240, 130);
            this.grpBanner.Text = "Banner";
            this.grpBanner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpBanner_HelpRequested);
            this.Controls.Add(this.grpBanner);
            // 
            // grpClockFormat
            // 
            this.grpClockFormat.Name = "grpClockFormat";
            this.grpClockFormat.Location = new System.Drawing.Point(580, 306);
            this.grpClockFormat.Size = new System.Drawing.Size(240, 75);
            this.grpClockFormat.Text = "Clock Format";
            this.grpClockFormat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpClockFormat_HelpRequested);
            this.Controls.Add(this.grpClockFormat);
            // 
            // grpDayLightSavings
            // 
            this.grpDayLightSavings.Name = "grpDayLightSavings";
            this.grpDayLightSavings.Location = new System.Drawing.Point(330, 272);
            this.grpDayLightSavings.Size = new System.Drawing.Size(240, 100);
            this.grpDayLightSavings.Text = "Day Light Savings";
            this.grpDayLightSavings.Enter += new System.EventHandler(this.grpDayLightSavings_Enter);
            this.Controls.Add(this.grpDayLightSavings);
            // 
            // grpPcPrinter
            // 
            this.grpPcPrinter.Name = "grpPcPrinter";
            this.grpPcPrinter.Location = new System.Drawing.Point(580, 10);
            this.grpPcPrinter.Size = new System.Drawing.Size(240, 105);
            this.grpPcPrinter.Text = "Pc Printer";
            this.Controls.Add(this.grpPcPrinter);
            // 
            // grpPrinterBaud
            // 
            this.grpPrinterBaud.Name = "grpPrinterBaud";
            this.grpPrinterBaud.Location = new System.Drawing.Point(580, 119);
            this.grpPrinterBaud.Size = new System.Drawing.Size(240, 50);
            this.grpPrinterBaud.Text = "Printer Baud";
            this.grpPrinterBaud.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpPrinterBaud_HelpRequested);
            this.Controls.Add(this.grpPrinterBaud);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Size = new System.Drawing.Size(150, 21);
            this.label1.Text = "Trouble Reminder";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.Controls.Add(this.label1);
            // 
            // lblACLoss
            // 
            this.lblACLoss.Name = "lblACLoss";
            this.lblACLoss.Location = new System.Drawing.Point(10, 110);
            this.lblACLoss.Size = new System.Drawing.Size(150, 21);
            this.lblACLoss.Text = "AC Loss";
            this.Controls.Add(this.lblACLoss);
            // 
            // lblControlModuleAutoSilence
            // 
            this.lblControlModuleAutoSilence.Name = "lblControlModuleAutoSilence";
            this.lblControlModuleAutoSilence.Location = new System.Drawing.Point(10, 160);
            this.lblControlModuleAutoSilence.Size = new System.Drawing.Size(158, 21);
            this.lblControlModuleAutoSilence.Text = "Control Module Auto Silence";
            this.Controls.Add(this.lblControlModuleAutoSilence);
            // 
            // lblEnd
            // 
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Location = new System.Drawing.Point(6, 70);
            this.lblEnd.Size = new System.Drawing.Size(40, 21);
            this.lblEnd.Text = "End";
            this.grpDayLightSavings.Controls.Add(this.lblEnd);
            // 
            // lblLoop1Style
            // 
            this.lblLoop1Style.Name = "lblLoop1Style";
            this.lblLoop1Style.Location = new System.Drawing.Point(8, 20);
            this.lblLoop1Style.Size = new System.Drawing.Size(80, 21);
            this.lblLoop1Style.Text = "Loop1 Style";
            this.groupBox1.Controls.Add(this.lblLoop1Style);
            // 
            // lblLoop2Style
            // 
            this.lblLoop2Style.Name = "lblLoop2Style";
            this.lblLoop2Style.Location = new System.Drawing.Point(8, 45);
            this.lblLoop2Style.Size = new System.Drawing.Size(80, 21);
            this.lblLoop2Style.Text = "Loop2 Style";
            this.groupBox1.Controls.Add(this.lblLoop2Style);
            // 
            // lblLoop3Style
            // 
            this.lblLoop3Style.Name = "lblLoop3Style";
            this.lblLoop3Style.Location = new System.Drawing.Point(8, 70);
            this.lblLoop3Style.Size = new System.Drawing.Size(80, 21);
            this.lblLoop3Style.Text = "Loop3 Style";
            this.groupBox1.Controls.Add(this.lblLoop3Style);
            // 
            // lblNodeAddress
            // 
            this.lblNodeAddress.Name = "lblNodeAddress";
            this.lblNodeAddress.Location = new System.Drawing.Point(8, 45);
            this.lblNodeAddress.Size = new System.Drawing.Size(90, 21);
            this.lblNodeAddress.Text = "Node Address";
            this.gbxNodeMode.Controls.Add(this.lblNodeAddress);
            // 
            // lblOf11
            // 
            this.lblOf11.Name = "lblOf11";
            this.lblOf11.Location = new System.Drawing.Point(130, 45);
            this.lblOf11.Size = new System.Drawing.Size(18, 21);
            this.lblOf11.Text = "of";
            this.grpDayLightSavings.Controls.Add(this.lblOf11);
            // 
            // lblOf2
            // 
            this.lblOf2.Name = "lblOf2";
            this.lblOf2.Location = new System.Drawing.Point(130, 70);
            this.lblOf2.Size = new System.Drawing.Size(18, 21);
            this.lblOf2.Text = "of";
            this.grpDayLightSavings.Controls.Add(this.lblOf2);
            // 
            // lblPAS
            // 
            this.lblPAS.Name = "lblPAS";
            this.lblPAS.Location = new System.Drawing.Point(275, 35);
            this.lblPAS.Size = new System.Drawing.Size(30, 21);
            this.lblPAS.Text = "";
            this.Controls.Add(this.lblPAS);
            // 
            // lblPASDelay
            // 
            this.lblPASDelay.Name = "lblPASDelay";
            this.lblPASDelay.Location = new System.Drawing.Point(10, 35);
            this.lblPASDelay.Size = new System.Drawing.Size(150, 21);
            this.lblPASDelay.Text = "PAS Delay";
            this.Controls.Add(this.lblPASDelay);
            // 
            // lblPreSignal
            // 
            this.lblPreSignal.Name = "lblPreSignal";
            this.lblPreSignal.Location = new System.Drawing.Point(10, 60);
            this.lblPreSignal.Size = new System.Drawing.Size(150, 21);
            this.lblPreSignal.Text = "Pre Signal";
            this.Controls.Add(this.lblPreSignal);
            // 
            // lblStart
            // 
            this.lblStart.Name = "lblStart";
            this.lblStart.Location = new System.Drawing.Point(6, 45);
            this.lblStart.Size = new System.Drawing.Size(40, 21);
            this.lblStart.Text = "Start";
            this.grpDayLightSavings.Controls.Add(this.lblStart);
            // 
            // lblSuiteResoundTimer
            // 
            this.lblSuiteResoundTimer.Name = "lblSuiteResoundTimer";
            this.lblSuiteResoundTimer.Location = new System.Drawing.Point(10, 210);
            this.lblSuiteResoundTimer.Size = new System.Drawing.Size(150, 21);
            this.lblSuiteResoundTimer.Text = "Suite Resound Timer";
            this.Controls.Add(this.lblSuiteResoundTimer);
            // 
            // lblSuiteSilenceTimer
            // 
            this.lblSuiteSilenceTimer.Name = "lblSuiteSilenceTimer";
            this.lblSuiteSilenceTimer.Location = new System.Drawing.Point(10, 185);
            this.lblSuiteSilenceTimer.Size = new System.Drawing.Size(150, 21);
            this.lblSuiteSilenceTimer.Text = "Suite Silence Timer";
            this.Controls.Add(this.lblSuiteSilenceTimer);
            // 
            // lblWaterFlow
            // 
            this.lblWaterFlow.Name = "lblWaterFlow";
            this.lblWaterFlow.Location = new System.Drawing.Point(10, 85);
            this.lblWaterFlow.Size = new System.Drawing.Size(150, 21);
            this.lblWaterFlow.Text = "Water Flow";
            this.Controls.Add(this.lblWaterFlow);
            // 
            // lbldleaytimer
            // 
            this.lbldleaytimer.Name = "lbldleaytimer";
            this.lbldleaytimer.Location = new System.Drawing.Point(10, 135);
            this.lbldleaytimer.Size = new System.Drawing.Size(150, 21);
            this.lbldleaytimer.Text = "Delay Timer";
            this.Controls.Add(this.lbldleaytimer);
            // 
            // lbldleaytimervalue
            // 
            this.lbldleaytimervalue.Name = "lbldleaytimervalue";
            this.lbldleaytimervalue.Location = new System.Drawing.Point(275, 135);
            this.lbldleaytimervalue.Size = new System.Drawing.Size(50, 21);
            this.lbldleaytimervalue.Text = "(0-180)";
            this.Controls.Add(this.lbldleaytimervalue);
            // 
            // rdb12Hour
            // 
            this.rdb12Hour.Name = "rdb12Hour";
            this.rdb12Hour.Location = new System.Drawing.Point(8, 20);
            this.rdb12Hour.Size = new System.Drawing.Size(150, 21);
            this.rdb12Hour.Text = "12 Hour";
            this.rdb12Hour.CheckedChanged += new System.EventHandler(this.rdb12Hour_CheckedChanged);
            this.grpClockFormat.Controls.Add(this.rdb12Hour);
            // 
            // rdb2400bps
            // 
            this.rdb2400bps.Name = "rdb2400bps";
            this.rdb2400bps.Location = new System.Drawing.Point(8, 20);
            this.rdb2400bps.Size = new System.Drawing.Size(150, 21);
            this.rdb2400bps.Text = "2400bps";
            this.grpPrinterBaud.Controls.Add(this.rdb2400bps);
            // 
            // rdb24Hour
            // 
            this.rdb24Hour.Name = "rdb24Hour";
            this.rdb24Hour.Location = new System.Drawing.Point(8, 45);
            this.rdb24Hour.Size = new System.Drawing.Size(150, 21);
            this.rdb24Hour.Text = "24 Hour";
            this.rdb24Hour.CheckedChanged += new System.EventHandler(this.rdb24Hour_CheckedChanged);
            this.grpClockFormat.Controls.Add(this.rdb24Hour);
            // 
            // rdbFactory
            // 
            this.rdbFactory.Name = "rdbFactory";
            this.rdbFactory.Location = new System.Drawing.Point(8, 20);
            this.rdbFactory.Size = new System.Drawing.Size(150, 21);
            this.rdbFactory.Text = "Factory";
            this.rdbFactory.CheckedChanged += new System.EventHandler(this.rdbFactory_CheckedChanged);
            this.grpBanner.Controls.Add(this.rdbFactory);
            // 
            // rdbPC
            // 
            this.rdbPC.Name = "rdbPC";
            this.rdbPC.Location = new System.Drawing.Point(8, 20);
            this.rdbPC.Size = new System.Drawing.Size(150, 21);
            this.rdbPC.Text = "PC";
            this.rdbPC.CheckedChanged += new System.EventHandler(this.rdbPC_CheckedChanged);
            this.grpPcPrinter.Controls.Add(this.rdbPC);
            // 
            // rdbPrinterNoSupervision
            // 
            this.rdbPrinterNoSupervision.Name = "rdbPrinterNoSupervision";
            this.rdbPrinterNoSupervision.Location = new System.Drawing.Point(8, 45);
            this.rdbPrinterNoSupervision.Size = new System.Drawing.Size(150, 21);
            this.rdbPrinterNoSupervision.Text = "Printer No Supervision";
            this.rdbPrinterNoSupervision.CheckedChanged += new System.EventHandler(this.rdbPrinterNoSupervision_CheckedChanged);
            this.grpPcPrinter.Controls.Add(this.rdbPrinterNoSupervision);
            // 
            // rdbPrinterWithSupervision
            // 
            this.rdbPrinterWithSupervision.Name = "rdbPrinterWithSupervision";
            this.rdbPrinterWithSupervision.Location = new System.Drawing.Point(8, 70);
            this.rdbPrinterWithSupervision.Size = new System.Drawing.Size(150, 21);
            this.rdbPrinterWithSupervision.Text = "Printer With Supervision";
            this.rdbPrinterWithSupervision.CheckedChanged += new System.EventHandler(this.rdbPrinterWithSupervision_CheckedChanged);
            this.grpPcPrinter.Controls.Add(this.rdbPrinterWithSupervision);
            // 
            // rdbUser
            // 
            this.rdbUser.Name = "rdbUser";
            this.rdbUser.Location = new System.Drawing.Point(8, 45);
            this.rdbUser.Size = new System.Drawing.Size(150, 21);
            this.rdbUser.Text = "User";
            this.rdbUser.CheckedChanged += new System.EventHandler(this.rdbUser_CheckedChanged);
            this.grpBanner.Controls.Add(this.rdbUser);
            // 
            // txtAcLossDelay
            // 
            this.txtAcLossDelay.Name = "txtAcLossDelay";
            this.txtAcLossDelay.Location = new System.Drawing.Point(170, 110);
            this.txtAcLossDelay.Size = new System.Drawing.Size(100, 21);
            this.txtAcLossDelay.Leave += new System.EventHandler(this.txtAcLossDelay_Leave);
            this.Controls.Add(this.txtAcLossDelay);
            // 
            // txtBannerDisplay1
            // 
            this.txtBannerDisplay1.Name = "txtBannerDisplay1";
            this.txtBannerDisplay1.Location = new System.Drawing.Point(8, 70);
            this.txtBannerDisplay1.Size = new System.Drawing.Size(150, 21);
            this.txtBannerDisplay1.Leave += new System.EventHandler(this.txtBannerDisplay1_Leave);
            this.grpBanner.Controls.Add(this.txtBannerDisplay1);
            // 
            // txtBannerDisplay2
            // 
            this.txtBannerDisplay2.Name = "txtBannerDisplay2";
            this.txtBannerDisplay2.Location = new System.Drawing.Point(8, 95);
            this.txtBannerDisplay2.Size = new System.Drawing.Size(150, 21);
            this.txtBannerDisplay2.Leave += new System.EventHandler(this.txtBannerDisplay2_Leave);
            this.grpBanner.Controls.Add(this.txtBannerDisplay2);
            // 
            // txtDelayTimer
            // 
            this.txtDelayTimer.Name = "txtDelayTimer";
            this.txtDelayTimer.Location = new System.Drawing.Point(170, 135);
            this.txtDelayTimer.Size = new System.Drawing.Size(100, 21);
            this.txtDelayTimer.Enter += new System.EventHandler(this.txtDelayTimer_Enter);
            this.txtDelayTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelayTimer_KeyPress);
            this.txtDelayTimer.Leave += new System.EventHandler(this.txtDelayTimer_Leave);
            this.Controls.Add(this.txtDelayTimer);
            // 
            // txtNodeAddress
            // 
            this.txtNodeAddress.Name = "txtNodeAddress";
            this.txtNodeAddress.Location = new System.Drawing.Point(100, 45);
            this.txtNodeAddress.Size = new System.Drawing.Size(100, 21);
            this.txtNodeAddress.Click += new System.EventHandler(this.txtNodeAddress_Click);
            this.txtNodeAddress.Leave += new System.EventHandler(this.txtNodeAddress_Leave);
            this.txtNodeAddress.TextChanged += new System.EventHandler(this.txtNodeAddress_TextChanged);
            this.gbxNodeMode.Controls.Add(this.txtNodeAddress);
            // 
            // txtPAS
            // 
            this.txtPAS.Name = "txtPAS";
            this.txtPAS.Location = new System.Drawing.Point(170, 35);
            this.txtPAS.Size = new System.Drawing.Size(100, 21);
            this.txtPAS.Leave += new System.EventHandler(this.txtPAS_Leave);
            this.txtPAS.TextChanged += new System.EventHandler(this.txtPAS_TextChanged);
            this.Controls.Add(this.txtPAS);
            // 
            // txtPreSignal
            // 
            this.txtPreSignal.Name = "txtPreSignal";
            this.txtPreSignal.Location = new System.Drawing.Point(170, 60);
            this.txtPreSignal.Size = new System.Drawing.Size(100, 21);
            this.txtPreSignal.Leave += new System.EventHandler(this.txtPreSignal_Leave);
            this.Controls.Add(this.txtPreSignal);
            // 
            // txtSuiteResoundTimer
            // 
            this.txtSuiteResoundTimer.Name = "txtSuiteResoundTimer";
            this.txtSuiteResoundTimer.Location = new System.Drawing.Point(170, 210);
            this.txtSuiteResoundTimer.Size = new System.Drawing.Size(100, 21);
            this.txtSuiteResoundTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuiteResoundTimer_KeyPress);
            this.txtSuiteResoundTimer.Leave += new System.EventHandler(this.txtSuiteResoundTimer_Leave);
            this.Controls.Add(this.txtSuiteResoundTimer);
            // 
            // txtSuiteSilenceTimer
            // 
            this.txtSuiteSilenceTimer.Name = "txtSuiteSilenceTimer";
            this.txtSuiteSilenceTimer.Location = new System.Drawing.Point(170, 185);
            this.txtSuiteSilenceTimer.Size = new System.Drawing.Size(100, 21);
            this.txtSuiteSilenceTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSuiteSilenceTimer_KeyPress);
            this.txtSuiteSilenceTimer.Leave += new System.EventHandler(this.txtSuiteSilenceTimer_Leave);
            this.Controls.Add(this.txtSuiteSilenceTimer);
            // 
            // txtWaterFlowRetardTimer
            // 
            this.txtWaterFlowRetardTimer.Name = "txtWaterFlowRetardTimer";
            this.txtWaterFlowRetardTimer.Location = new System.Drawing.Point(170, 85);
            this.txtWaterFlowRetardTimer.Size = new System.Drawing.Size(100, 21);
            this.txtWaterFlowRetardTimer.Leave += new System.EventHandler(this.txtWaterFlowRetardTimer_Leave);
            this.Controls.Add(this.txtWaterFlowRetardTimer);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(330, 168);
            this.groupBox1.Size = new System.Drawing.Size(240, 100);
            this.groupBox1.Text = "Loop Style";
            this.groupBox1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.groupBox1_HelpRequested);
            this.Controls.Add(this.groupBox1);
            // 
            // gbxNodeMode
            // 
            this.gbxNodeMode.Name = "gbxNodeMode";
            this.gbxNodeMode.Location = new System.Drawing.Point(580, 173);
            this.gbxNodeMode.Size = new System.Drawing.Size(240, 75);
            this.gbxNodeMode.Text = "Node Mode";
            this.gbxNodeMode.Enter += new System.EventHandler(this.gbxNodeMode_Enter);
            this.gbxNodeMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxNodeMode_HelpRequested);
            this.Controls.Add(this.gbxNodeMode);
            // 
            // grbLanguage
            // 
            this.grbLanguage.Name = "grbLanguage";
            this.grbLanguage.Location = new System.Drawing.Point(580, 252);
            this.grbLanguage.Size = new System.Drawing.Size(240, 50);
            this.grbLanguage.Text = "Language";
            this.grbLanguage.Enter += new System.EventHandler(this.grbLanguage_Enter);
            this.Controls.Add(this.grbLanguage);
            // 
            // uctrlSystemSettings
            // 
            this.Name = "uctrlSystemSettings";
            this.Size = new System.Drawing.Size(1043, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlSystemSettings_HelpRequested);
            this.Load += new System.EventHandler(this.uctrlSystemSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.CheckBox chk4XTM;
        protected internal System.Windows.Forms.CheckBox chkBattCharger;
        protected internal System.Windows.Forms.CheckBox chkCanadianOption;
        protected internal System.Windows.Forms.CheckBox chkClassA1;
        protected internal System.Windows.Forms.CheckBox chkClassA2;
        protected internal System.Windows.Forms.CheckBox chkClassA3;
        protected internal System.Windows.Forms.CheckBox chkEnableDaylightSavings;
        protected internal System.Windows.Forms.CheckBox chkMNSOverride;
        protected internal System.Windows.Forms.CheckBox chkNodeModeEnabled;
        protected internal System.Windows.Forms.CheckBox chkRemoteSync;
        protected internal System.Windows.Forms.CheckBox chkResettable1;
        protected internal System.Windows.Forms.CheckBox chkResettable2;
        protected internal System.Windows.Forms.CheckBox chkResettable3;
        protected internal System.Windows.Forms.CheckBox chkWaterFlowSilenceable;
        protected internal System.Windows.Forms.ComboBox cmbControlModuleAutoSilence;
        protected internal System.Windows.Forms.ComboBox cmbDaylightEndMonth;
        protected internal System.Windows.Forms.ComboBox cmbDaylightEndWeek;
        protected internal System.Windows.Forms.ComboBox cmbDaylightStartMonth;
        protected internal System.Windows.Forms.ComboBox cmbDaylightStartWeek;
        protected internal System.Windows.Forms.ComboBox cmbLanguague;
        protected internal System.Windows.Forms.ComboBox cmbLoop1Style;
        protected internal System.Windows.Forms.ComboBox cmbLoop2Style;
        protected internal System.Windows.Forms.ComboBox cmbLoop3Style;
        protected internal System.Windows.Forms.ComboBox cmbLoopProtocol;
        protected internal System.Windows.Forms.ComboBox cmbTroubleR;
        protected internal System.Windows.Forms.GroupBox gbxProtocolType;
        protected internal System.Windows.Forms.GroupBox grpAuxSettings;
        protected internal System.Windows.Forms.GroupBox grpBanner;
        protected internal System.Windows.Forms.GroupBox grpClockFormat;
        protected internal System.Windows.Forms.GroupBox grpDayLightSavings;
        protected internal System.Windows.Forms.GroupBox grpPcPrinter;
        protected internal System.Windows.Forms.GroupBox grpPrinterBaud;
        protected internal System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.Label lblACLoss;
        protected internal System.Windows.Forms.Label lblControlModuleAutoSilence;
        protected internal System.Windows.Forms.Label lblEnd;
        protected internal System.Windows.Forms.Label lblLoop1Style;
        protected internal System.Windows.Forms.Label lblLoop2Style;
        protected internal System.Windows.Forms.Label lblLoop3Style;
        protected internal System.Windows.Forms.Label lblNodeAddress;
        protected internal System.Windows.Forms.Label lblOf11;
        protected internal System.Windows.Forms.Label lblOf2;
        protected internal System.Windows.Forms.Label lblPAS;
        protected internal System.Windows.Forms.Label lblPASDelay;
        protected internal System.Windows.Forms.Label lblPreSignal;
        protected internal System.Windows.Forms.Label lblStart;
        protected internal System.Windows.Forms.Label lblSuiteResoundTimer;
        protected internal System.Windows.Forms.Label lblSuiteSilenceTimer;
        protected internal System.Windows.Forms.Label lblWaterFlow;
        protected internal System.Windows.Forms.Label lbldleaytimer;
        protected internal System.Windows.Forms.Label lbldleaytimervalue;
        protected internal System.Windows.Forms.RadioButton rdb12Hour;
        protected internal System.Windows.Forms.RadioButton rdb2400bps;
        protected internal System.Windows.Forms.RadioButton rdb24Hour;
        protected internal System.Windows.Forms.RadioButton rdbFactory;
        protected internal System.Windows.Forms.RadioButton rdbPC;
        protected internal System.Windows.Forms.RadioButton rdbPrinterNoSupervision;
        protected internal System.Windows.Forms.RadioButton rdbPrinterWithSupervision;
        protected internal System.Windows.Forms.RadioButton rdbUser;
        protected internal System.Windows.Forms.TextBox txtAcLossDelay;
        protected internal System.Windows.Forms.TextBox txtBannerDisplay1;
        protected internal System.Windows.Forms.TextBox txtBannerDisplay2;
        protected internal System.Windows.Forms.TextBox txtDelayTimer;
        protected internal System.Windows.Forms.TextBox txtNodeAddress;
        protected internal System.Windows.Forms.TextBox txtPAS;
        protected internal System.Windows.Forms.TextBox txtPreSignal;
        protected internal System.Windows.Forms.TextBox txtSuiteResoundTimer;
        protected internal System.Windows.Forms.TextBox txtSuiteSilenceTimer;
        protected internal System.Windows.Forms.TextBox txtWaterFlowRetardTimer;
        protected internal System.Windows.Forms.GroupBox groupBox1;
        protected internal System.Windows.Forms.GroupBox gbxNodeMode;
        protected internal System.Windows.Forms.GroupBox grbLanguage;
    }
}
