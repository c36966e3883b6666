namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class DeviceSettings
    {
        private void InitializeComponent()
        {
            this.rdbLoop1 = new System.Windows.Forms.RadioButton();
            this.rdbLoop2 = new System.Windows.Forms.RadioButton();
            this.grpDeviceAddress = new System.Windows.Forms.GroupBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtCustomLabel = new System.Windows.Forms.TextBox();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkAlarmVerification = new System.Windows.Forms.CheckBox();
            this.chkWalkTestable = new System.Windows.Forms.CheckBox();
            this.chkPasEnabled = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.txtAdditionalInfo = new System.Windows.Forms.TextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.rdbSingledevice = new System.Windows.Forms.RadioButton();
            this.rdbMultipleDevices = new System.Windows.Forms.RadioButton();
            this.txtNoOfDevices = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnCustomType = new System.Windows.Forms.Button();
            this.txtZone5 = new System.Windows.Forms.TextBox();
            this.txtZone4 = new System.Windows.Forms.TextBox();
            this.txtZone3 = new System.Windows.Forms.TextBox();
            this.txtZone2 = new System.Windows.Forms.TextBox();
            this.txtZone1 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btndelete = new System.Windows.Forms.Button();
            this.btnEditSelectedPts = new System.Windows.Forms.Button();
            this.chkPresignalEnabled = new System.Windows.Forms.CheckBox();
            this.chkDeviceEnabled = new System.Windows.Forms.CheckBox();
            this.chkMNSOverride = new System.Windows.Forms.CheckBox();
            this.rdbLoop3 = new System.Windows.Forms.RadioButton();
            this.grpSounderBase = new System.Windows.Forms.GroupBox();
            this.cmbCoding = new System.Windows.Forms.ComboBox();
            this.lblCoding = new System.Windows.Forms.Label();
            this.chkSounderBase = new System.Windows.Forms.CheckBox();
            this.grpWireless = new System.Windows.Forms.GroupBox();
            this.chkWireless = new System.Windows.Forms.CheckBox();
            this.chkDelayTimerEnabled = new System.Windows.Forms.CheckBox();
            this.chkDayOnOff = new System.Windows.Forms.CheckBox();
            this.chkDeviceInstalled = new System.Windows.Forms.CheckBox();
            this.cmbSensitivity = new System.Windows.Forms.ComboBox();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.grpMultiCriteriaDet = new System.Windows.Forms.GroupBox();
            this.chkPhoto = new System.Windows.Forms.CheckBox();
            this.chkHeat = new System.Windows.Forms.CheckBox();
            this.chkCO = new System.Windows.Forms.CheckBox();
            this.photoZone = new System.Windows.Forms.Button();
            this.heatZone = new System.Windows.Forms.Button();
            this.coZone = new System.Windows.Forms.Button();
            this.cmbEventCO = new System.Windows.Forms.ComboBox();
            this.cmbEventHeat = new System.Windows.Forms.ComboBox();
            this.cmbEventPhoto = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSounderBaseZone = new System.Windows.Forms.Button();
            this.chkSBInstalled = new System.Windows.Forms.CheckBox();
            this.CmbVolume = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSBDeviceSilenceable = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbDeviceSilenceable = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            cmbNoun = new System.Windows.Forms.ComboBox();
            cmbAdjective = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Name = "rdbLoop1";
            this.rdbLoop1.Location = new System.Drawing.Point(19, 18);
            this.rdbLoop1.Size = new System.Drawing.Size(60, 21);
            this.rdbLoop1.Text = "Loop1";
            this.grpDeviceAddress.Controls.Add(this.rdbLoop1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Name = "rdbLoop2";
            this.rdbLoop2.Location = new System.Drawing.Point(84, 18);
            this.rdbLoop2.Size = new System.Drawing.Size(65, 21);
            this.rdbLoop2.Text = "Loop2";
            this.grpDeviceAddress.Controls.Add(this.rdbLoop2);
            // 
            // grpDeviceAddress
            // 
            this.grpDeviceAddress.Name = "grpDeviceAddress";
            this.grpDeviceAddress.Location = new System.Drawing.Point(10, 10);
            this.grpDeviceAddress.Size = new System.Drawing.Size(240, 72);
            this.grpDeviceAddress.Text = "Device Address";
            this.Controls.Add(this.grpDeviceAddress);
            // 
            // lblAddress
            // 
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Location = new System.Drawing.Point(19, 47);
            this.lblAddress.Size = new System.Drawing.Size(60, 17);
            this.lblAddress.Text = "Address";
            this.grpDeviceAddress.Controls.Add(this.lblAddress);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(24, 149);
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.Text = "Device Type";
            this.Controls.Add(this.label2);
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new System.Drawing.Point(84, 43);
            this.txtAddress.Size = new System.Drawing.Size(50, 21);
            this.txtAddress.EnabledChanged += new System.EventHandler(this.txtAddress_EnabledChanged);
            this.txtAddress.Leave += new System.EventHandler(this.txtAddress_Leave);
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.grpDeviceAddress.Controls.Add(this.txtAddress);
            // 
            // txtCustomLabel
            // 
            this.txtCustomLabel.Name = "txtCustomLabel";
            this.txtCustomLabel.Location = new System.Drawing.Point(104, 104);
            this.txtCustomLabel.Size = new System.Drawing.Size(200, 21);
            this.txtCustomLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomLabel_KeyPress);
            this.txtCustomLabel.TextChanged += new System.EventHandler(this.txtCustomLabel_TextChanged);
            this.Controls.Add(this.txtCustomLabel);
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Location = new System.Drawing.Point(104, 141);
            this.cmbDeviceType.Size = new System.Drawing.Size(200, 21);
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            this.Controls.Add(this.cmbDeviceType);
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(10, 175);
            this.groupBox3.Size = new System.Drawing.Size(500, 72);
            this.groupBox3.Text = "";
            this.Controls.Add(this.groupBox3);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(14, 20);
            this.label3.Size = new System.Drawing.Size(150, 17);
            this.label3.Text = "Adjective";
            this.groupBox3.Controls.Add(this.label3);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(174, 20);
            this.label4.Size = new System.Drawing.Size(150, 17);
            this.label4.Text = "Noun";
            this.groupBox3.Controls.Add(this.label4);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(24, 108);
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.Text = "Custom Label";
            this.Controls.Add(this.label5);
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Location = new System.Drawing.Point(10, 333);
            this.groupBox4.Size = new System.Drawing.Size(500, 50);
            this.groupBox4.Text = "";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            this.Controls.Add(this.groupBox4);
            // 
            // chkAlarmVerification
            // 
            this.chkAlarmVerification.Name = "chkAlarmVerification";
            this.chkAlarmVerification.Location = new System.Drawing.Point(10, 391);
            this.chkAlarmVerification.Size = new System.Drawing.Size(165, 21);
            this.chkAlarmVerification.Text = "Alarm Verification";
            this.chkAlarmVerification.CheckedChanged += new System.EventHandler(this.chkAlarmVerification_CheckedChanged);
            this.Controls.Add(this.chkAlarmVerification);
            // 
            // chkWalkTestable
            // 
            this.chkWalkTestable.Name = "chkWalkTestable";
            this.chkWalkTestable.Location = new System.Drawing.Point(10, 416);
            this.chkWalkTestable.Size = new System.Drawing.Size(165, 21);
            this.chkWalkTestable.Text = "Walk Testable";
            this.chkWalkTestable.CheckedChanged += new System.EventHandler(this.chkWalkTestable_CheckedChanged);
            this.Controls.Add(this.chkWalkTestable);
            // 
            // chkPasEnabled
            // 
            this.chkPasEnabled.Name = "chkPasEnabled";
            this.chkPasEnabled.Location = new System.Drawing.Point(10, 441);
            this.chkPasEnabled.Size = new System.Drawing.Size(165, 21);
            this.chkPasEnabled.Text = "Pas Enabled";
            this.chkPasEnabled.CheckedChanged += new System.EventHandler(this.chkPasEnabled_CheckedChanged_1);
            this.Controls.Add(this.chkPasEnabled);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(390, 20);
            this.label10.Size = new System.Drawing.Size(80, 17);
            this.label10.Text = "Zone 5";
            this.groupBox5.Controls.Add(this.label10);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(296, 20);
            this.label9.Size = new System.Drawing.Size(80, 17);
            this.label9.Text = "Zone 4";
            this.groupBox5.Controls.Add(this.label9);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(202, 20);
            this.label8.Size = new System.Drawing.Size(80, 17);
            this.label8.Text = "Zone 3";
            this.groupBox5.Controls.Add(this.label8);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(108, 20);
            this.label7.Size = new System.Drawing.Size(80, 17);
            this.label7.Text = "Zone 2";
            this.groupBox5.Controls.Add(this.label7);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(14, 20);
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.Text = "Zone 1";
            this.groupBox5.Controls.Add(this.label6);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(330, 500);
            this.label11.Size = new System.Drawing.Size(180, 17);
            this.label11.Text = "Additional Info";
            this.Controls.Add(this.label11);
            // 
            // btnOk
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(41, 591);
            this.btnOk.Size = new System.Drawing.Size(140, 23);
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.Controls.Add(this.btnOk);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(194, 591);
            this.button2.Size = new System.Drawing.Size(140, 23);
            this.button2.Text = "Cancel";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.Controls.Add(this.button2);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Location = new System.Drawing.Point(630, 110);
            this.toolStrip1.Size = new System.Drawing.Size(150, 21);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Controls.Add(this.toolStrip1);
            // 
            // txtAdditionalInfo
            // 
            this.txtAdditionalInfo.Name = "txtAdditionalInfo";
            this.txtAdditionalInfo.Location = new System.Drawing.Point(330, 518);
            this.txtAdditionalInfo.Size = new System.Drawing.Size(180, 21);
            this.txtAdditionalInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAdditionalInfo_KeyPress);
            this.txtAdditionalInfo.Leave += new System.EventHandler(this.txtAdditionalInfo_Leave);
            this.txtAdditionalInfo.TextChanged += new System.EventHandler(this.txtAdditionalInfo_TextChanged);
            this.Controls.Add(this.txtAdditionalInfo);
            // 
            // toolStripLabel1
            // 
            this.toolStrip1.Items.Add(this.toolStripLabel1);
            // 
            // rdbSingledevice
            // 
            this.rdbSingledevice.Name = "rdbSingledevice";
            this.rdbSingledevice.Location = new System.Drawing.Point(14, 20);
            this.rdbSingledevice.Size = new System.Drawing.Size(130, 21);
            this.rdbSingledevice.Text = "Single Device";
            this.groupBox4.Controls.Add(this.rdbSingledevice);
            // 
            // rdbMultipleDevices
            // 
            this.rdbMultipleDevices.Name = "rdbMultipleDevices";
            this.rdbMultipleDevices.Location = new System.Drawing.Point(150, 20);
            this.rdbMultipleDevices.Size = new System.Drawing.Size(130, 21);
            this.rdbMultipleDevices.Text = "Multiple Devices";
            this.rdbMultipleDevices.CheckedChanged += new System.EventHandler(this.rdbMultipleDevices_CheckedChanged);
            this.rdbMultipleDevices.EnabledChanged += new System.EventHandler(this.rdbMultipleDevices_EnabledChanged);
            this.groupBox4.Controls.Add(this.rdbMultipleDevices);
            // 
            // txtNoOfDevices
            // 
            this.txtNoOfDevices.Name = "txtNoOfDevices";
            this.txtNoOfDevices.Location = new System.Drawing.Point(394, 20);
            this.txtNoOfDevices.Size = new System.Drawing.Size(50, 21);
            this.txtNoOfDevices.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfDevices_KeyPress);
            this.txtNoOfDevices.Leave += new System.EventHandler(this.txtNoOfDevices_Leave);
            this.txtNoOfDevices.TextChanged += new System.EventHandler(this.txtNoOfDevices_TextChanged);
            this.groupBox4.Controls.Add(this.txtNoOfDevices);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(290, 24);
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.Text = "No. of Devices";
            this.groupBox4.Controls.Add(this.label13);
            // 
            // btnCustomType
            // 
            this.btnCustomType.Name = "btnCustomType";
            this.btnCustomType.Location = new System.Drawing.Point(311, 140);
            this.btnCustomType.Size = new System.Drawing.Size(100, 23);
            this.btnCustomType.Text = "Custom Type";
            this.btnCustomType.Click += new System.EventHandler(this.btnCustomType_Click);
            this.Controls.Add(this.btnCustomType);
            // 
            // txtZone5
            // 
            this.txtZone5.Name = "txtZone5";
            this.txtZone5.Location = new System.Drawing.Point(390, 38);
            this.txtZone5.Size = new System.Drawing.Size(80, 21);
            this.txtZone5.Leave += new System.EventHandler(this.txtZone5_Leave);
            this.txtZone5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.groupBox5.Controls.Add(this.txtZone5);
            // 
            // txtZone4
            // 
            this.txtZone4.Name = "txtZone4";
            this.txtZone4.Location = new System.Drawing.Point(296, 38);
            this.txtZone4.Size = new System.Drawing.Size(80, 21);
            this.txtZone4.Leave += new System.EventHandler(this.txtZone4_Leave);
            this.txtZone4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            this.groupBox5.Controls.Add(this.txtZone4);
            // 
            // txtZone3
            // 
            this.txtZone3.Name = "txtZone3";
            this.txtZone3.Location = new System.Drawing.Point(202, 38);
            this.txtZone3.Size = new System.Drawing.Size(80, 21);
            this.txtZone3.Leave += new System.EventHandler(this.txtZone3_Leave);
            this.txtZone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            this.txtZone3.TextChanged += new System.EventHandler(this.txtZone3_TextChanged);
            this.groupBox5.Controls.Add(this.txtZone3);
            // 
            // txtZone2
            // 
            this.txtZone2.Name = "txtZone2";
            this.txtZone2.Location = new System.Drawing.Point(108, 38);
            this.txtZone2.Size = new System.Drawing.Size(80, 21);
            this.txtZone2.Leave += new System.EventHandler(this.txtZone2_Leave);
            this.txtZone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.txtZone2.TextChanged += new System.EventHandler(this.txtZone2_TextChanged);
            this.groupBox5.Controls.Add(this.txtZone2);
            // 
            // txtZone1
            // 
            this.txtZone1.Name = "txtZone1";
            this.txtZone1.Location = new System.Drawing.Point(14, 38);
            this.txtZone1.Size = new System.Drawing.Size(80, 21);
            this.txtZone1.Leave += new System.EventHandler(this.txtZone1_Leave);
            this.txtZone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            this.groupBox5.Controls.Add(this.txtZone1);
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Location = new System.Drawing.Point(10, 255);
            this.groupBox5.Size = new System.Drawing.Size(500, 70);
            this.groupBox5.Text = "Zone";
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            this.Controls.Add(this.groupBox5);
            // 
            // btndelete
            // 
            this.btndelete.Name = "btndelete";
            this.btndelete.Location = new System.Drawing.Point(334, 37);
            this.btndelete.Size = new System.Drawing.Size(100, 23);
            this.btndelete.Text = "Delete";
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.groupBox3.Controls.Add(this.btndelete);
            // 
            // btnEditSelectedPts
            // 
            this.btnEditSelectedPts.Name = "btnEditSelectedPts";
            this.btnEditSelectedPts.Location = new System.Drawing.Point(342, 591);
            this.btnEditSelectedPts.Size = new System.Drawing.Size(140, 23);
            this.btnEditSelectedPts.Text = "Edit Selected Pts";
            this.btnEditSelectedPts.Click += new System.EventHandler(this.btnEditSelectedPts_Click);
            this.Controls.Add(this.btnEditSelectedPts);
            // 
            // chkPresignalEnabled
            // 
            this.chkPresignalEnabled.Name = "chkPresignalEnabled";
            this.chkPresignalEnabled.Location = new System.Drawing.Point(10, 466);
            this.chkPresignalEnabled.Size = new System.Drawing.Size(165, 21);
            this.chkPresignalEnabled.Text = "Presignal Enabled";
            this.chkPresignalEnabled.CheckedChanged += new System.EventHandler(this.chkPresignalEnabled_CheckedChanged_1);
            this.Controls.Add(this.chkPresignalEnabled);
            // 
            // chkDeviceEnabled
            // 
            this.chkDeviceEnabled.Name = "chkDeviceEnabled";
            this.chkDeviceEnabled.Location = new System.Drawing.Point(180, 391);
            this.chkDeviceEnabled.Size = new System.Drawing.Size(165, 21);
            this.chkDeviceEnabled.Text = "Device Enabled";
            this.chkDeviceEnabled.CheckedChanged += new System.EventHandler(this.chkDeviceEnabled_CheckedChanged);
            this.Controls.Add(this.chkDeviceEnabled);
            // 
            // chkMNSOverride
            // 
            this.chkMNSOverride.Name = "chkMNSOverride";
            this.chkMNSOverride.Location = new System.Drawing.Point(180, 416);
            this.chkMNSOverride.Size = new System.Drawing.Size(165, 21);
            this.chkMNSOverride.Text = "MNS Override";
            this.chkMNSOverride.CheckedChanged += new System.EventHandler(this.chkMNSOverride_CheckedChanged);
            this.Controls.Add(this.chkMNSOverride);
            // 
            // rdbLoop3
            // 
            this.rdbLoop3.Name = "rdbLoop3";
            this.rdbLoop3.Location = new System.Drawing.Point(149, 18);
            this.rdbLoop3.Size = new System.Drawing.Size(65, 21);
            this.rdbLoop3.Text = "Loop3";
            this.grpDeviceAddress.Controls.Add(this.rdbLoop3);
            // 
            // grpSounderBase
            // 
            this.grpSounderBase.Name = "grpSounderBase";
            this.grpSounderBase.Location = new System.Drawing.Point(530, 10);
            this.grpSounderBase.Size = new System.Drawing.Size(310, 155);
            this.grpSounderBase.Text = "Sounder Base";
            this.Controls.Add(this.grpSounderBase);
            // 
            // cmbCoding
            // 
            this.cmbCoding.Name = "cmbCoding";
            this.cmbCoding.Location = new System.Drawing.Point(155, 45);
            this.cmbCoding.Size = new System.Drawing.Size(140, 21);
            this.cmbCoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoding.SelectedIndexChanged += new System.EventHandler(this.cmbCoding_SelectedIndexChanged);
            this.grpSounderBase.Controls.Add(this.cmbCoding);
            // 
            // lblCoding
            // 
            this.lblCoding.Name = "lblCoding";
            this.lblCoding.Location = new System.Drawing.Point(10, 49);
            this.lblCoding.Size = new System.Drawing.Size(140, 17);
            this.lblCoding.Text = "Coding";
            this.grpSounderBase.Controls.Add(this.lblCoding);
            // 
            // chkSounderBase
            // 
            this.chkSounderBase.Name = "chkSounderBase";
            this.chkSounderBase.Location = new System.Drawing.Point(155, 20);
            this.chkSounderBase.Size = new System.Drawing.Size(140, 21);
            this.chkSounderBase.Text = "Enabled";
            this.chkSounderBase.CheckedChanged += new System.EventHandler(this.chkSounderBase_CheckedChanged);
            this.grpSounderBase.Controls.Add(this.chkSounderBase);
            // 
            // grpWireless
            // 
            this.grpWireless.Name = "grpWireless";
            this.grpWireless.Location = new System.Drawing.Point(530, 175);
            this.grpWireless.Size = new System.Drawing.Size(310, 50);
            this.grpWireless.Text = "Wireless";
            this.Controls.Add(this.grpWireless);
            // 
            // chkWireless
            // 
            this.chkWireless.Name = "chkWireless";
            this.chkWireless.Location = new System.Drawing.Point(10, 20);
            this.chkWireless.Size = new System.Drawing.Size(140, 21);
            this.chkWireless.Text = "Wireless";
            this.chkWireless.CheckedChanged += new System.EventHandler(this.chkWireless_CheckedChanged);
            this.grpWireless.Controls.Add(this.chkWireless);
            // 
            // chkDelayTimerEnabled
            // 
            this.chkDelayTimerEnabled.Name = "chkDelayTimerEnabled";
            this.chkDelayTimerEnabled.Location = new System.Drawing.Point(180, 441);
            this.chkDelayTimerEnabled.Size = new System.Drawing.Size(165, 21);
            this.chkDelayTimerEnabled.Text = "Delay Timer Enabled";
            this.chkDelayTimerEnabled.CheckedChanged += new System.EventHandler(this.chkDealyTimer_CheckedChanged);
            this.Controls.Add(this.chkDelayTimerEnabled);
            // 
            // chkDayOnOff
            // 
            this.chkDayOnOff.Name = "chkDayOnOff";
            this.chkDayOnOff.Location = new System.Drawing.Point(180, 466);
            this.chkDayOnOff.Size = new System.Drawing.Size(165, 21);
            this.chkDayOnOff.Text = "Day On Off";
            this.chkDayOnOff.CheckedChanged += new System.EventHandler(this.chkDayOnOff_CheckedChanged);
            this.Controls.Add(this.chkDayOnOff);
            // 
            // chkDeviceInstalled
            // 
            this.chkDeviceInstalled.Name = "chkDeviceInstalled";
            this.chkDeviceInstalled.Location = new System.Drawing.Point(350, 391);
            this.chkDeviceInstalled.Size = new System.Drawing.Size(160, 21);
            this.chkDeviceInstalled.Text = "Device Installed";
            this.chkDeviceInstalled.CheckedChanged += new System.EventHandler(this.chkDeviceInstalled_CheckedChanged);
            this.Controls.Add(this.chkDeviceInstalled);
            // 
            // cmbSensitivity
            // 
            this.cmbSensitivity.Name = "cmbSensitivity";
            this.cmbSensitivity.Location = new System.Drawing.Point(10, 518);
            this.cmbSensitivity.Size = new System.Drawing.Size(150, 21);
            this.cmbSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensitivity.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            this.Controls.Add(this.cmbSensitivity);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Location = new System.Drawing.Point(10, 500);
            this.lblSensitivity.Size = new System.Drawing.Size(150, 17);
            this.lblSensitivity.Text = "Sensitivity";
            this.lblSensitivity.Click += new System.EventHandler(this.lblSensitivity_Click);
            this.Controls.Add(this.lblSensitivity);
            // 
            // grpMultiCriteriaDet
            // 
            this.grpMultiCriteriaDet.Name = "grpMultiCriteriaDet";
            this.grpMultiCriteriaDet.Location = new System.Drawing.Point(530, 235);
            this.grpMultiCriteriaDet.Size = new System.Drawing.Size(310, 180);
            this.grpMultiCriteriaDet.Text = "Multicriteria Fire CO";
            this.Controls.Add(this.grpMultiCriteriaDet);
            // 
            // chkPhoto
            // 
            this.chkPhoto.Name = "chkPhoto";
            this.chkPhoto.Location = new System.Drawing.Point(10, 20);
            this.chkPhoto.Size = new System.Drawing.Size(140, 21);
            this.chkPhoto.Text = "Photo";
            this.chkPhoto.CheckedChanged += new System.EventHandler(this.chkPhoto_CheckedChanged);
            this.grpMultiCriteriaDet.Controls.Add(this.chkPhoto);
            // 
            // chkHeat
            // 
            this.chkHeat.Name = "chkHeat";
            this.chkHeat.Location = new System.Drawing.Point(10, 72);
            this.chkHeat.Size = new System.Drawing.Size(140, 21);
            this.chkHeat.Text = "Heat";
            this.chkHeat.CheckedChanged += new System.EventHandler(this.chkHeat_CheckedChanged);
            this.grpMultiCriteriaDet.Controls.Add(this.chkHeat);
            // 
            // chkCO
            // 
            this.chkCO.Name = "chkCO";
            this.chkCO.Location = new System.Drawing.Point(10, 124);
            this.chkCO.Size = new System.Drawing.Size(140, 21);
            this.chkCO.Text = "CO";
            this.chkCO.CheckedChanged += new System.EventHandler(this.chkCO_CheckedChanged);
            this.grpMultiCriteriaDet.Controls.Add(this.chkCO);
            // 
            // photoZone
            // 
            this.photoZone.Name = "photoZone";
            this.photoZone.Location = new System.Drawing.Point(155, 19);
            this.photoZone.Size = new System.Drawing.Size(140, 23);
            this.photoZone.Text = "Photo Zones";
            this.photoZone.Click += new System.EventHandler(this.photoZone_Click);
            this.grpMultiCriteriaDet.Controls.Add(this.photoZone);
            // 
            // heatZone
            // 
            this.heatZone.Name = "heatZone";
            this.heatZone.Location = new System.Drawing.Point(155, 71);
            this.heatZone.Size = new System.Drawing.Size(140, 23);
            this.heatZone.Text = "Heat Zones";
            this.heatZone.Click += new System.EventHandler(this.heatZone_Click);
            this.grpMultiCriteriaDet.Controls.Add(this.heatZone);
            // 
            // coZone
            // 
            this.coZone.Name = "coZone";
            this.coZone.Location = new System.Drawing.Point(155, 123);
            this.coZone.Size = new System.Drawing.Size(140, 23);
            this.coZone.Text = "CO Zones";
            this.coZone.Click += new System.EventHandler(this.coZone_Click);
            this.grpMultiCriteriaDet.Controls.Add(this.coZone);
            // 
            // cmbEventCO
            // 
            this.cmbEventCO.Name = "cmbEventCO";
            this.cmbEventCO.Location = new System.Drawing.Point(155, 149);
            this.cmbEventCO.Size = new System.Drawing.Size(140, 21);
            this.cmbEventCO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventCO.SelectedIndexChanged += new System.EventHandler(this.cmbEventCOindex_Changed);
            this.grpMultiCriteriaDet.Controls.Add(this.cmbEventCO);
            // 
            // cmbEventHeat
            // 
            this.cmbEventHeat.Name = "cmbEventHeat";
            this.cmbEventHeat.Location = new System.Drawing.Point(155, 97);
            this.cmbEventHeat.Size = new System.Drawing.Size(140, 21);
            this.cmbEventHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventHeat.SelectedIndexChanged += new System.EventHandler(this.cmbEventHeat_SelectedIndexChanged);
            this.grpMultiCriteriaDet.Controls.Add(this.cmbEventHeat);
            // 
            // cmbEventPhoto
            // 
            this.cmbEventPhoto.Name = "cmbEventPhoto";
            this.cmbEventPhoto.Location = new System.Drawing.Point(155, 45);
            this.cmbEventPhoto.Size = new System.Drawing.Size(140, 21);
            this.cmbEventPhoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventPhoto.SelectedIndexChanged += new System.EventHandler(this.cmbEventPhoto_SelectedIndexChanged);
            this.grpMultiCriteriaDet.Controls.Add(this.cmbEventPhoto);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(10, 153);
            this.label16.Size = new System.Drawing.Size(140, 17);
            this.label16.Text = "CO Event";
            this.grpMultiCriteriaDet.Controls.Add(this.label16);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 101);
            this.label15.Size = new System.Drawing.Size(140, 17);
            this.label15.Text = "Heat Event";
            this.grpMultiCriteriaDet.Controls.Add(this.label15);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(10, 49);
            this.label14.Size = new System.Drawing.Size(140, 17);
            this.label14.Text = "Photo Event";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            this.grpMultiCriteriaDet.Controls.Add(this.label14);
            // 
            // btnSounderBaseZone
            // 
            this.btnSounderBaseZone.Name = "btnSounderBaseZone";
            this.btnSounderBaseZone.Location = new System.Drawing.Point(155, 120);
            this.btnSounderBaseZone.Size = new System.Drawing.Size(140, 23);
            this.btnSounderBaseZone.Text = "Sounder Base Zones";
            this.btnSounderBaseZone.Click += new System.EventHandler(this.button1_Click_1);
            this.grpSounderBase.Controls.Add(this.btnSounderBaseZone);
            // 
            // chkSBInstalled
            // 
            this.chkSBInstalled.Name = "chkSBInstalled";
            this.chkSBInstalled.Location = new System.Drawing.Point(10, 20);
            this.chkSBInstalled.Size = new System.Drawing.Size(140, 21);
            this.chkSBInstalled.Text = "Installed";
            this.chkSBInstalled.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.grpSounderBase.Controls.Add(this.chkSBInstalled);
            // 
            // CmbVolume
            // 
            this.CmbVolume.Name = "CmbVolume";
            this.CmbVolume.Location = new System.Drawing.Point(155, 70);
            this.CmbVolume.Size = new System.Drawing.Size(140, 21);
            this.CmbVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbVolume.SelectedIndexChanged += new System.EventHandler(this.CmbVolume_SelectedIndexChanged);
            this.grpSounderBase.Controls.Add(this.CmbVolume);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(10, 74);
            this.label1.Size = new System.Drawing.Size(140, 17);
            this.label1.Text = "Volume";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.grpSounderBase.Controls.Add(this.label1);
            // 
            // cmbSBDeviceSilenceable
            // 
            this.cmbSBDeviceSilenceable.Name = "cmbSBDeviceSilenceable";
            this.cmbSBDeviceSilenceable.Location = new System.Drawing.Point(155, 95);
            this.cmbSBDeviceSilenceable.Size = new System.Drawing.Size(140, 21);
            this.cmbSBDeviceSilenceable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSBDeviceSilenceable.SelectedIndexChanged += new System.EventHandler(this.chkSBDeviceSilenceable_CheckedChanged);
            this.grpSounderBase.Controls.Add(this.cmbSBDeviceSilenceable);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(10, 99);
            this.label12.Size = new System.Drawing.Size(140, 17);
            this.label12.Text = "Silenceable";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            this.grpSounderBase.Controls.Add(this.label12);
            // 
            // cmbDeviceSilenceable
            // 
            this.cmbDeviceSilenceable.Name = "cmbDeviceSilenceable";
            this.cmbDeviceSilenceable.Location = new System.Drawing.Point(170, 518);
            this.cmbDeviceSilenceable.Size = new System.Drawing.Size(150, 21);
            this.cmbDeviceSilenceable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceSilenceable.SelectedIndexChanged += new System.EventHandler(this.chkDeviceSilenceable_CheckedChanged);
            this.Controls.Add(this.cmbDeviceSilenceable);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(170, 500);
            this.label17.Size = new System.Drawing.Size(150, 17);
            this.label17.Text = "Device Silenceable";
            this.Controls.Add(this.label17);
            // 
            // cmbNoun
            // 
            cmbNoun.Name = "cmbNoun";
            cmbNoun.Location = new System.Drawing.Point(174, 38);
            cmbNoun.Size = new System.Drawing.Size(150, 21);
            cmbNoun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbNoun.Leave += new System.EventHandler(this.cmbNoun_Leave);
            cmbNoun.SelectedIndexChanged += new System.EventHandler(this.cmbNoun_SelectedIndexChanged);
            this.groupBox3.Controls.Add(cmbNoun);
            // 
            // cmbAdjective
            // 
            cmbAdjective.Name = "cmbAdjective";
            cmbAdjective.Location = new System.Drawing.Point(14, 38);
            cmbAdjective.Size = new System.Drawing.Size(150, 21);
            cmbAdjective.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAdjective.Leave += new System.EventHandler(this.cmbAdjective_Leave);
            cmbAdjective.SelectedIndexChanged += new System.EventHandler(this.cmbAdjective_SelectedIndexChanged);
            this.groupBox3.Controls.Add(cmbAdjective);
            // 
            // DeviceSettings
            // 
            this.Name = "DeviceSettings";
            this.Size = new System.Drawing.Size(860, 680);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceSettings_FormClosed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DeviceSettings_HelpRequested);
            this.Load += new System.EventHandler(this.DeviceSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
