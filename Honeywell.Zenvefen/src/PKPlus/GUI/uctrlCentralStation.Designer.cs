using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MS5Report;



namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlCentralStation : UserControl
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCommunicator = new System.Windows.Forms.GroupBox();
            this.txtServiceTerminal2 = new System.Windows.Forms.TextBox();
            this.txtServiceTerminal1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtNoOfRings = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPanelId = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkCommunicatorEnabled = new System.Windows.Forms.CheckBox();
            this.toolStripCentralStation = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblFormat = new System.Windows.Forms.Label();
            this.lblTestStartTime = new System.Windows.Forms.Label();
            this.cmbTestTimeInterval = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbReportingStyle = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTroubleCallLimit = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.grpPhoneLine1 = new System.Windows.Forms.GroupBox();
            this.rbRotary62_1 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.rbRotary67_1 = new System.Windows.Forms.RadioButton();
            this.rbTouchTone1 = new System.Windows.Forms.RadioButton();
            this.cmbReportingGain_1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbDialingGain_1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grpPhoneLine2 = new System.Windows.Forms.GroupBox();
            this.rbRotary62_2 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.rbRotary67_2 = new System.Windows.Forms.RadioButton();
            this.rbTouchTone_2 = new System.Windows.Forms.RadioButton();
            this.cmbReportingGain_2 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbDialingGain2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gbxSecondarySupervision = new System.Windows.Forms.GroupBox();
            this.radPhoneLineDisabled = new System.Windows.Forms.RadioButton();
            this.radPhoneLineEnabled = new System.Windows.Forms.RadioButton();
            this.cellPanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.lblWaterFlow = new System.Windows.Forms.Label();
            this.txtcelfault = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtipfault = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSupervision = new System.Windows.Forms.Label();
            this.cmbSupervision = new System.Windows.Forms.ComboBox();
            this.txtAceessPointName = new System.Windows.Forms.TextBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpGain = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1PhoneLine2 = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtPL2Prefix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rbPL2_Disabled = new System.Windows.Forms.RadioButton();
            this.rbPL2_Enabled = new System.Windows.Forms.RadioButton();
            this.groupBox1PhoneLine1 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSupervisionDisabled_1 = new System.Windows.Forms.RadioButton();
            this.rbSupervisionEnabled_1 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbPL1Disabled = new System.Windows.Forms.RadioButton();
            this.rbPL1Enabled = new System.Windows.Forms.RadioButton();
            this.tsPots = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panelTab = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridPrimaryEventCodes = new System.Windows.Forms.DataGridView();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Restoral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridSecondaryEventCodes = new System.Windows.Forms.DataGridView();
            this.DescriptionSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActiveSec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RestoralSec = new System.Windows.Forms.DataGridViewTextBoxColumn();              
            this.panel12 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtPL1Prefix = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDNS = new System.Windows.Forms.Label();
            this.chkDHCP = new System.Windows.Forms.CheckBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lBackupReporting = new System.Windows.Forms.Label();
            this.cmbBackupReporting = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsIP = new System.Windows.Forms.ToolStripLabel();
            this.chkReportingEnabled = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cachedWalktest_Report1 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report2 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report3 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report4 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report5 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report6 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report7 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report8 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report9 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report10 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report11 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report12 = new MS5Report.CachedWalktest_Report();
            this.cachedWalktest_Report13 = new MS5Report.CachedWalktest_Report();
            this.ipDNS = new iptb.IPTextBox();
            this.ipGateway = new iptb.IPTextBox();
            this.txtSubnet = new iptb.IPTextBox();
            this.txtIP = new iptb.IPTextBox();
            this.grpCommunicator.SuspendLayout();
            this.toolStripCentralStation.SuspendLayout();
            this.grpPhoneLine1.SuspendLayout();
            this.grpPhoneLine2.SuspendLayout();
            this.gbxSecondarySupervision.SuspendLayout();
            this.cellPanel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpGain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1PhoneLine2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1PhoneLine1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tsPots.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelTab.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrimaryEventCodes)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSecondaryEventCodes)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunicator
            // 
            this.grpCommunicator.Controls.Add(this.txtServiceTerminal2);
            this.grpCommunicator.Controls.Add(this.txtServiceTerminal1);
            this.grpCommunicator.Controls.Add(this.label25);
            this.grpCommunicator.Controls.Add(this.label26);
            this.grpCommunicator.ForeColor = System.Drawing.Color.Black;
            this.grpCommunicator.Location = new System.Drawing.Point(372, 359);
            this.grpCommunicator.Name = "grpCommunicator";
            this.grpCommunicator.Size = new System.Drawing.Size(186, 43);
            this.grpCommunicator.TabIndex = 2;
            this.grpCommunicator.TabStop = false;
            this.grpCommunicator.Visible = false;
            this.grpCommunicator.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpCommunicator_HelpRequested);
            // 
            // txtServiceTerminal2
            // 
            this.txtServiceTerminal2.Location = new System.Drawing.Point(135, 96);
            this.txtServiceTerminal2.MaxLength = 20;
            this.txtServiceTerminal2.Name = "txtServiceTerminal2";
            this.txtServiceTerminal2.ShortcutsEnabled = false;
            this.txtServiceTerminal2.Size = new System.Drawing.Size(166, 20);
            this.txtServiceTerminal2.TabIndex = 4;
            this.txtServiceTerminal2.Enter += new System.EventHandler(this.txtServiceTerminal2_Enter);
            this.txtServiceTerminal2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServiceTerminal2_KeyPress);
            this.txtServiceTerminal2.Leave += new System.EventHandler(this.txtServiceTerminal2_Leave);
            // 
            // txtServiceTerminal1
            // 
            this.txtServiceTerminal1.Location = new System.Drawing.Point(135, 64);
            this.txtServiceTerminal1.MaxLength = 20;
            this.txtServiceTerminal1.Name = "txtServiceTerminal1";
            this.txtServiceTerminal1.ShortcutsEnabled = false;
            this.txtServiceTerminal1.Size = new System.Drawing.Size(166, 20);
            this.txtServiceTerminal1.TabIndex = 3;
            this.txtServiceTerminal1.Enter += new System.EventHandler(this.txtServiceTerminal1_Enter);
            this.txtServiceTerminal1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtServiceTerminal1_KeyPress);
            this.txtServiceTerminal1.Leave += new System.EventHandler(this.txtServiceTerminal1_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 13);
            this.label25.TabIndex = 4;
            this.label25.Text = "Service Terminal2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(92, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "Service Terminal1";
            // 
            // txtNoOfRings
            // 
            this.txtNoOfRings.Location = new System.Drawing.Point(311, 482);
            this.txtNoOfRings.MaxLength = 2;
            this.txtNoOfRings.Name = "txtNoOfRings";
            this.txtNoOfRings.ShortcutsEnabled = false;
            this.txtNoOfRings.Size = new System.Drawing.Size(61, 20);
            this.txtNoOfRings.TabIndex = 2;
            this.txtNoOfRings.Visible = false;
            this.txtNoOfRings.TextChanged += new System.EventHandler(this.txtNoOfRings_TextChanged);
            this.txtNoOfRings.Enter += new System.EventHandler(this.txtNoOfRings_Enter);
            this.txtNoOfRings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfRings_KeyPress);
            this.txtNoOfRings.Leave += new System.EventHandler(this.txtNoOfRings_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(118, 489);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(116, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "No. of Rings to Answer";
            this.label27.Visible = false;
            // 
            // txtPanelId
            // 
            this.txtPanelId.Location = new System.Drawing.Point(99, 14);
            this.txtPanelId.MaxLength = 4;
            this.txtPanelId.Name = "txtPanelId";
            this.txtPanelId.Size = new System.Drawing.Size(82, 20);
            this.txtPanelId.TabIndex = 1;
            this.txtPanelId.Visible = false;
            this.txtPanelId.TextChanged += new System.EventHandler(this.txtPanelId_TextChanged_1);
            this.txtPanelId.Enter += new System.EventHandler(this.txtPanelId_Enter);
            this.txtPanelId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPanelId_KeyDown);
            this.txtPanelId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPanelId_KeyPress);
            this.txtPanelId.Leave += new System.EventHandler(this.txtPanelId_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(47, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Panel Id";
            this.label28.Visible = false;
            // 
            // chkCommunicatorEnabled
            // 
            this.chkCommunicatorEnabled.AutoSize = true;
            this.chkCommunicatorEnabled.Location = new System.Drawing.Point(14, 40);
            this.chkCommunicatorEnabled.Name = "chkCommunicatorEnabled";
            this.chkCommunicatorEnabled.Size = new System.Drawing.Size(127, 17);
            this.chkCommunicatorEnabled.TabIndex = 1;
            this.chkCommunicatorEnabled.Text = "IPOTS-COM Installed";
            this.chkCommunicatorEnabled.UseVisualStyleBackColor = true;
            this.chkCommunicatorEnabled.CheckedChanged += new System.EventHandler(this.chkCommunicatorEnabled_CheckedChanged);
            this.chkCommunicatorEnabled.TabIndexChanged += new System.EventHandler(this.chkCommunicatorEnabled_TabIndexChanged);
            this.chkCommunicatorEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.chkCommunicatorEnabled_HelpRequested);
            this.chkCommunicatorEnabled.Enter += new System.EventHandler(this.chkCommunicatorEnabled_Enter);
            this.chkCommunicatorEnabled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCommunicatorEnabled_KeyPress);
            // 
            // toolStripCentralStation
            // 
            this.toolStripCentralStation.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripCentralStation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStripCentralStation.Location = new System.Drawing.Point(0, 0);
            this.toolStripCentralStation.Name = "toolStripCentralStation";
            this.toolStripCentralStation.Size = new System.Drawing.Size(1080, 25);
            this.toolStripCentralStation.TabIndex = 11;
            this.toolStripCentralStation.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(334, 22);
            this.toolStripLabel1.Text = "System Info -> Communicator Settings -> Central Station";
            // 
            // dtStartTime
            // 
            this.dtStartTime.CustomFormat = "HH:mm";
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(89, 49);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(121, 20);
            this.dtStartTime.TabIndex = 32;
            this.dtStartTime.ValueChanged += new System.EventHandler(this.dtStartTime_ValueChanged);
            this.dtStartTime.Enter += new System.EventHandler(this.dtStartTime_Enter);
            this.dtStartTime.Leave += new System.EventHandler(this.dtStartTime_Leave);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(216, 51);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(42, 13);
            this.lblFormat.TabIndex = 31;
            this.lblFormat.Text = "(24 Hr.)";
            // 
            // lblTestStartTime
            // 
            this.lblTestStartTime.AutoSize = true;
            this.lblTestStartTime.Location = new System.Drawing.Point(6, 52);
            this.lblTestStartTime.Name = "lblTestStartTime";
            this.lblTestStartTime.Size = new System.Drawing.Size(55, 13);
            this.lblTestStartTime.TabIndex = 30;
            this.lblTestStartTime.Text = "Start Time";
            this.lblTestStartTime.Enter += new System.EventHandler(this.grpTestTimeSettings_Enter);
            // 
            // cmbTestTimeInterval
            // 
            this.cmbTestTimeInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestTimeInterval.FormattingEnabled = true;
            this.cmbTestTimeInterval.Location = new System.Drawing.Point(89, 17);
            this.cmbTestTimeInterval.Name = "cmbTestTimeInterval";
            this.cmbTestTimeInterval.Size = new System.Drawing.Size(121, 21);
            this.cmbTestTimeInterval.TabIndex = 20;
            this.cmbTestTimeInterval.SelectedIndexChanged += new System.EventHandler(this.cmbTestTimeInterval_SelectedIndexChanged);
            this.cmbTestTimeInterval.Enter += new System.EventHandler(this.grpTestTimeSettings_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(211, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Reporting Style";
            // 
            // cmbReportingStyle
            // 
            this.cmbReportingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportingStyle.FormattingEnabled = true;
            this.cmbReportingStyle.Location = new System.Drawing.Point(330, 58);
            this.cmbReportingStyle.Name = "cmbReportingStyle";
            this.cmbReportingStyle.Size = new System.Drawing.Size(121, 21);
            this.cmbReportingStyle.TabIndex = 2;
            this.cmbReportingStyle.SelectedIndexChanged += new System.EventHandler(this.cmbReportingStyle_SelectedIndexChanged);
            this.cmbReportingStyle.Enter += new System.EventHandler(this.cmbReportingStyle_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "Time Interval";
            this.label20.Enter += new System.EventHandler(this.grpTestTimeSettings_Enter);
            // 
            // txtTroubleCallLimit
            // 
            this.txtTroubleCallLimit.Location = new System.Drawing.Point(330, 17);
            this.txtTroubleCallLimit.MaxLength = 2;
            this.txtTroubleCallLimit.Name = "txtTroubleCallLimit";
            this.txtTroubleCallLimit.ShortcutsEnabled = false;
            this.txtTroubleCallLimit.Size = new System.Drawing.Size(121, 20);
            this.txtTroubleCallLimit.TabIndex = 1;
            this.txtTroubleCallLimit.TextChanged += new System.EventHandler(this.txtTroubleCallLimit_TextChanged_1);
            this.txtTroubleCallLimit.Enter += new System.EventHandler(this.txtTroubleCallLimit_Enter);
            this.txtTroubleCallLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTroubleCallLimit_KeyPress);
            this.txtTroubleCallLimit.Leave += new System.EventHandler(this.txtTroubleCallLimit_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(211, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(102, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Trouble Report Limit";
            // 
            // grpPhoneLine1
            // 
            this.grpPhoneLine1.Controls.Add(this.rbRotary62_1);
            this.grpPhoneLine1.Controls.Add(this.radioButton7);
            this.grpPhoneLine1.Controls.Add(this.rbRotary67_1);
            this.grpPhoneLine1.Controls.Add(this.rbTouchTone1);
            this.grpPhoneLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPhoneLine1.ForeColor = System.Drawing.Color.Black;
            this.grpPhoneLine1.Location = new System.Drawing.Point(0, 0);
            this.grpPhoneLine1.Name = "grpPhoneLine1";
            this.grpPhoneLine1.Size = new System.Drawing.Size(509, 115);
            this.grpPhoneLine1.TabIndex = 6;
            this.grpPhoneLine1.TabStop = false;
            this.grpPhoneLine1.Text = "TouchTone/Rotary";
            this.grpPhoneLine1.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // rbRotary62_1
            // 
            this.rbRotary62_1.AutoSize = true;
            this.rbRotary62_1.Location = new System.Drawing.Point(11, 89);
            this.rbRotary62_1.Name = "rbRotary62_1";
            this.rbRotary62_1.Size = new System.Drawing.Size(88, 17);
            this.rbRotary62_1.TabIndex = 3;
            this.rbRotary62_1.TabStop = true;
            this.rbRotary62_1.Text = strRadText1;
            this.rbRotary62_1.UseVisualStyleBackColor = true;
            this.rbRotary62_1.CheckedChanged += new System.EventHandler(this.rdbRotary62_CheckedChanged);
            this.rbRotary62_1.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(0, 261);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(85, 17);
            this.radioButton7.TabIndex = 2;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "radioButton3";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // rbRotary67_1
            // 
            this.rbRotary67_1.AutoSize = true;
            this.rbRotary67_1.Location = new System.Drawing.Point(11, 53);
            this.rbRotary67_1.Name = "rbRotary67_1";
            this.rbRotary67_1.Size = new System.Drawing.Size(88, 17);
            this.rbRotary67_1.TabIndex = 2;
            this.rbRotary67_1.TabStop = true;
            this.rbRotary67_1.Text = "Rotary 67/33";
            this.rbRotary67_1.UseVisualStyleBackColor = true;
            this.rbRotary67_1.CheckedChanged += new System.EventHandler(this.rdbRotary67_CheckedChanged);
            this.rbRotary67_1.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // rbTouchTone1
            // 
            this.rbTouchTone1.AutoSize = true;
            this.rbTouchTone1.Checked = true;
            this.rbTouchTone1.Location = new System.Drawing.Point(11, 21);
            this.rbTouchTone1.Name = "rbTouchTone1";
            this.rbTouchTone1.Size = new System.Drawing.Size(84, 17);
            this.rbTouchTone1.TabIndex = 1;
            this.rbTouchTone1.TabStop = true;
            this.rbTouchTone1.Text = "Touch Tone";
            this.rbTouchTone1.UseVisualStyleBackColor = true;
            this.rbTouchTone1.CheckedChanged += new System.EventHandler(this.rdbTouchTone_CheckedChanged);
            this.rbTouchTone1.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // cmbReportingGain_1
            // 
            this.cmbReportingGain_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportingGain_1.FormattingEnabled = true;
            this.cmbReportingGain_1.Location = new System.Drawing.Point(94, 48);
            this.cmbReportingGain_1.Name = "cmbReportingGain_1";
            this.cmbReportingGain_1.Size = new System.Drawing.Size(123, 21);
            this.cmbReportingGain_1.TabIndex = 27;
            this.cmbReportingGain_1.SelectedIndexChanged += new System.EventHandler(this.cmbReportingGain_1_SelectedIndexChanged);
            this.cmbReportingGain_1.Enter += new System.EventHandler(this.grpGainSettings_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Reporting Gain";
            this.label7.Enter += new System.EventHandler(this.grpGainSettings_Enter);
            // 
            // cmbDialingGain_1
            // 
            this.cmbDialingGain_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDialingGain_1.FormattingEnabled = true;
            this.cmbDialingGain_1.Location = new System.Drawing.Point(94, 17);
            this.cmbDialingGain_1.Name = "cmbDialingGain_1";
            this.cmbDialingGain_1.Size = new System.Drawing.Size(123, 21);
            this.cmbDialingGain_1.TabIndex = 25;
            this.cmbDialingGain_1.SelectedIndexChanged += new System.EventHandler(this.cmbDialingGain_1_SelectedIndexChanged);
            this.cmbDialingGain_1.Enter += new System.EventHandler(this.grpGainSettings_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Dialing Gain";
            this.label6.Enter += new System.EventHandler(this.grpGainSettings_Enter);
            // 
            // grpPhoneLine2
            // 
            this.grpPhoneLine2.Controls.Add(this.rbRotary62_2);
            this.grpPhoneLine2.Controls.Add(this.radioButton5);
            this.grpPhoneLine2.Controls.Add(this.rbRotary67_2);
            this.grpPhoneLine2.Controls.Add(this.rbTouchTone_2);
            this.grpPhoneLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPhoneLine2.ForeColor = System.Drawing.Color.Black;
            this.grpPhoneLine2.Location = new System.Drawing.Point(0, 0);
            this.grpPhoneLine2.Name = "grpPhoneLine2";
            this.grpPhoneLine2.Size = new System.Drawing.Size(509, 103);
            this.grpPhoneLine2.TabIndex = 7;
            this.grpPhoneLine2.TabStop = false;
            this.grpPhoneLine2.Text = "TouchTone/Rotary";
            this.grpPhoneLine2.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // rbRotary62_2
            // 
            this.rbRotary62_2.AutoSize = true;
            this.rbRotary62_2.Location = new System.Drawing.Point(11, 75);
            this.rbRotary62_2.Name = "rbRotary62_2";
            this.rbRotary62_2.Size = new System.Drawing.Size(88, 17);
            this.rbRotary62_2.TabIndex = 3;
            this.rbRotary62_2.Text = strRadText1;
            this.rbRotary62_2.UseVisualStyleBackColor = true;
            this.rbRotary62_2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.rbRotary62_2.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(0, 261);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(85, 17);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.Text = "radioButton3";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // rbRotary67_2
            // 
            this.rbRotary67_2.AutoSize = true;
            this.rbRotary67_2.Location = new System.Drawing.Point(11, 49);
            this.rbRotary67_2.Name = "rbRotary67_2";
            this.rbRotary67_2.Size = new System.Drawing.Size(88, 17);
            this.rbRotary67_2.TabIndex = 2;
            this.rbRotary67_2.Text = "Rotary 67/33";
            this.rbRotary67_2.UseVisualStyleBackColor = true;
            this.rbRotary67_2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.rbRotary67_2.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // rbTouchTone_2
            // 
            this.rbTouchTone_2.AutoSize = true;
            this.rbTouchTone_2.Checked = true;
            this.rbTouchTone_2.Location = new System.Drawing.Point(11, 24);
            this.rbTouchTone_2.Name = "rbTouchTone_2";
            this.rbTouchTone_2.Size = new System.Drawing.Size(84, 17);
            this.rbTouchTone_2.TabIndex = 1;
            this.rbTouchTone_2.TabStop = true;
            this.rbTouchTone_2.Text = "Touch Tone";
            this.rbTouchTone_2.UseVisualStyleBackColor = true;
            this.rbTouchTone_2.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            this.rbTouchTone_2.Enter += new System.EventHandler(this.grpPhoneLineSettings_Enter);
            // 
            // cmbReportingGain_2
            // 
            this.cmbReportingGain_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportingGain_2.FormattingEnabled = true;
            this.cmbReportingGain_2.Location = new System.Drawing.Point(111, 506);
            this.cmbReportingGain_2.Name = "cmbReportingGain_2";
            this.cmbReportingGain_2.Size = new System.Drawing.Size(166, 21);
            this.cmbReportingGain_2.TabIndex = 31;
            this.cmbReportingGain_2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 509);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Reporting Gain";
            this.label8.Visible = false;
            // 
            // cmbDialingGain2
            // 
            this.cmbDialingGain2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDialingGain2.FormattingEnabled = true;
            this.cmbDialingGain2.Location = new System.Drawing.Point(111, 464);
            this.cmbDialingGain2.Name = "cmbDialingGain2";
            this.cmbDialingGain2.Size = new System.Drawing.Size(166, 21);
            this.cmbDialingGain2.TabIndex = 29;
            this.cmbDialingGain2.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 467);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Dialing Gain";
            this.label9.Visible = false;
            // 
            // gbxSecondarySupervision
            // 
            this.gbxSecondarySupervision.Controls.Add(this.radPhoneLineDisabled);
            this.gbxSecondarySupervision.Controls.Add(this.radPhoneLineEnabled);
            this.gbxSecondarySupervision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxSecondarySupervision.ForeColor = System.Drawing.Color.Black;
            this.gbxSecondarySupervision.Location = new System.Drawing.Point(0, 0);
            this.gbxSecondarySupervision.Name = "gbxSecondarySupervision";
            this.gbxSecondarySupervision.Size = new System.Drawing.Size(509, 42);
            this.gbxSecondarySupervision.TabIndex = 5;
            this.gbxSecondarySupervision.TabStop = false;
            this.gbxSecondarySupervision.Text = "Supervision";
            this.gbxSecondarySupervision.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // radPhoneLineDisabled
            // 
            this.radPhoneLineDisabled.AutoSize = true;
            this.radPhoneLineDisabled.Location = new System.Drawing.Point(103, 17);
            this.radPhoneLineDisabled.Name = "radPhoneLineDisabled";
            this.radPhoneLineDisabled.Size = new System.Drawing.Size(66, 17);
            this.radPhoneLineDisabled.TabIndex = 2;
            this.radPhoneLineDisabled.Text = "Disabled";
            this.radPhoneLineDisabled.UseVisualStyleBackColor = true;
            this.radPhoneLineDisabled.CheckedChanged += new System.EventHandler(this.radPhoneLineDisabled_CheckedChanged);
            this.radPhoneLineDisabled.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // radPhoneLineEnabled
            // 
            this.radPhoneLineEnabled.AutoSize = true;
            this.radPhoneLineEnabled.Checked = true;
            this.radPhoneLineEnabled.Location = new System.Drawing.Point(11, 17);
            this.radPhoneLineEnabled.Name = "radPhoneLineEnabled";
            this.radPhoneLineEnabled.Size = new System.Drawing.Size(64, 17);
            this.radPhoneLineEnabled.TabIndex = 1;
            this.radPhoneLineEnabled.TabStop = true;
            this.radPhoneLineEnabled.Text = "Enabled";
            this.radPhoneLineEnabled.UseVisualStyleBackColor = true;
            this.radPhoneLineEnabled.CheckedChanged += new System.EventHandler(this.radPhoneLineEnabled_CheckedChanged);
            this.radPhoneLineEnabled.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // cellPanel
            // 
            this.cellPanel.Controls.Add(this.label13);
            this.cellPanel.Controls.Add(this.lblWaterFlow);
            this.cellPanel.Controls.Add(this.txtcelfault);
            this.cellPanel.Controls.Add(this.label12);
            this.cellPanel.Controls.Add(this.txtipfault);
            this.cellPanel.Controls.Add(this.label11);
            this.cellPanel.Controls.Add(this.toolStrip2);
            this.cellPanel.Controls.Add(this.label10);
            this.cellPanel.Controls.Add(this.lblSupervision);
            this.cellPanel.Controls.Add(this.cmbSupervision);
            this.cellPanel.Controls.Add(this.txtAceessPointName);
            this.cellPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cellPanel.Location = new System.Drawing.Point(0, 0);
            this.cellPanel.Name = "cellPanel";
            this.cellPanel.Size = new System.Drawing.Size(558, 90);
            this.cellPanel.TabIndex = 37;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(446, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 42;
            this.label13.Text = "(1-60 minutes)";
            // 
            // lblWaterFlow
            // 
            this.lblWaterFlow.AutoSize = true;
            this.lblWaterFlow.Location = new System.Drawing.Point(198, 66);
            this.lblWaterFlow.Name = "lblWaterFlow";
            this.lblWaterFlow.Size = new System.Drawing.Size(73, 13);
            this.lblWaterFlow.TabIndex = 41;
            this.lblWaterFlow.Text = "(1-60 minutes)";
            // 
            // txtcelfault
            // 
            this.txtcelfault.Location = new System.Drawing.Point(385, 63);
            this.txtcelfault.MaxLength = 2;
            this.txtcelfault.Name = "txtcelfault";
            this.txtcelfault.ShortcutsEnabled = false;
            this.txtcelfault.Size = new System.Drawing.Size(61, 20);
            this.txtcelfault.TabIndex = 37;
            this.txtcelfault.TextChanged += new System.EventHandler(this.txtcelfault_TextChanged);
            this.txtcelfault.Enter += new System.EventHandler(this.txtcelfault_Enter);
            this.txtcelfault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcelfault_KeyPress);
            this.txtcelfault.Leave += new System.EventHandler(this.txtcelfault_Leave);
            this.txtcelfault.Validating += new System.ComponentModel.CancelEventHandler(this.txtcelfault_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(286, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Cellular Fault Time";
            // 
            // txtipfault
            // 
            this.txtipfault.Location = new System.Drawing.Point(134, 63);
            this.txtipfault.MaxLength = 2;
            this.txtipfault.Name = "txtipfault";
            this.txtipfault.ShortcutsEnabled = false;
            this.txtipfault.Size = new System.Drawing.Size(64, 20);
            this.txtipfault.TabIndex = 37;
            this.txtipfault.TextChanged += new System.EventHandler(this.txtipfault_TextChanged);
            this.txtipfault.Enter += new System.EventHandler(this.txtipfault_Enter);
            this.txtipfault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtipfault_KeyPress);
            this.txtipfault.Leave += new System.EventHandler(this.txtipfault_Leave);
            this.txtipfault.Validating += new System.ComponentModel.CancelEventHandler(this.txtipfault_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 38;
            this.label11.Text = "Ethernet Fault Time";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(558, 25);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "IP/Cellular Settings";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(138, 22);
            this.toolStripLabel3.Text = "IP/CELLULAR Settings";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(346, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Access Point Name";
            this.label10.Visible = false;
            this.label10.Enter += new System.EventHandler(this.txtAPN_Enter);
            // 
            // lblSupervision
            // 
            this.lblSupervision.AutoSize = true;
            this.lblSupervision.Location = new System.Drawing.Point(21, 32);
            this.lblSupervision.Name = "lblSupervision";
            this.lblSupervision.Size = new System.Drawing.Size(62, 13);
            this.lblSupervision.TabIndex = 35;
            this.lblSupervision.Text = "Supervision";
            // 
            // cmbSupervision
            // 
            this.cmbSupervision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupervision.FormattingEnabled = true;
            this.cmbSupervision.Location = new System.Drawing.Point(136, 29);
            this.cmbSupervision.Name = "cmbSupervision";
            this.cmbSupervision.Size = new System.Drawing.Size(197, 21);
            this.cmbSupervision.TabIndex = 36;
            this.cmbSupervision.SelectedIndexChanged += new System.EventHandler(this.cmbSupervision_SelectedIndexChanged);
            this.cmbSupervision.Enter += new System.EventHandler(this.cmbSupervision_Enter);
            // 
            // txtAceessPointName
            // 
            this.txtAceessPointName.Location = new System.Drawing.Point(409, 29);
            this.txtAceessPointName.MaxLength = 20;
            this.txtAceessPointName.Name = "txtAceessPointName";
            this.txtAceessPointName.ShortcutsEnabled = false;
            this.txtAceessPointName.Size = new System.Drawing.Size(144, 20);
            this.txtAceessPointName.TabIndex = 27;
            this.txtAceessPointName.Visible = false;
            this.txtAceessPointName.Enter += new System.EventHandler(this.txtAPN_Enter);
            this.txtAceessPointName.Leave += new System.EventHandler(this.txtAPN_Leave);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.splitContainerMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 115);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1080, 536);
            this.panelMain.TabIndex = 25;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.panel3);
            this.splitContainerMain.Panel1.Controls.Add(this.panel2);
            this.splitContainerMain.Panel1.Controls.Add(this.tsPots);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.panel11);
            this.splitContainerMain.Panel2.Controls.Add(this.txtPL1Prefix);
            this.splitContainerMain.Panel2.Controls.Add(this.cmbReportingGain_2);
            this.splitContainerMain.Panel2.Controls.Add(this.label4);
            this.splitContainerMain.Panel2.Controls.Add(this.cmbDialingGain2);
            this.splitContainerMain.Panel2.Controls.Add(this.label9);
            this.splitContainerMain.Panel2.Controls.Add(this.label8);
            this.splitContainerMain.Panel2.Controls.Add(this.ipDNS);
            this.splitContainerMain.Panel2.Controls.Add(this.lblDNS);
            this.splitContainerMain.Panel2.Controls.Add(this.ipGateway);
            this.splitContainerMain.Panel2.Controls.Add(this.chkDHCP);
            this.splitContainerMain.Panel2.Controls.Add(this.lblGateway);
            this.splitContainerMain.Panel2.Controls.Add(this.txtSubnet);
            this.splitContainerMain.Panel2.Controls.Add(this.lblSubnet);
            this.splitContainerMain.Panel2.Controls.Add(this.txtIP);
            this.splitContainerMain.Panel2.Controls.Add(this.lblIP);
            this.splitContainerMain.Panel2.Controls.Add(this.lBackupReporting);
            this.splitContainerMain.Panel2.Controls.Add(this.cmbBackupReporting);
            this.splitContainerMain.Panel2.Controls.Add(this.txtNoOfRings);
            this.splitContainerMain.Panel2.Controls.Add(this.label1);
            this.splitContainerMain.Panel2.Controls.Add(this.comboBox2);
            this.splitContainerMain.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainerMain.Panel2.Controls.Add(this.label27);
            this.splitContainerMain.Panel2.Controls.Add(this.grpCommunicator);
            this.splitContainerMain.Panel2.Controls.Add(this.chkReportingEnabled);
            this.splitContainerMain.Panel2.Controls.Add(this.comboBox1);
            this.splitContainerMain.Panel2.Controls.Add(this.label3);
            this.splitContainerMain.Size = new System.Drawing.Size(1080, 536);
            this.splitContainerMain.SplitterDistance = 515;
            this.splitContainerMain.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.grpGain);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 449);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(515, 87);
            this.panel3.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtStartTime);
            this.groupBox2.Controls.Add(this.cmbTestTimeInterval);
            this.groupBox2.Controls.Add(this.lblTestStartTime);
            this.groupBox2.Controls.Add(this.lblFormat);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(230, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 87);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test";
            this.groupBox2.Enter += new System.EventHandler(this.grpTestTimeSettings_Enter);
            // 
            // grpGain
            // 
            this.grpGain.Controls.Add(this.cmbReportingGain_1);
            this.grpGain.Controls.Add(this.cmbDialingGain_1);
            this.grpGain.Controls.Add(this.label6);
            this.grpGain.Controls.Add(this.label7);
            this.grpGain.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpGain.Location = new System.Drawing.Point(0, 0);
            this.grpGain.Name = "grpGain";
            this.grpGain.Size = new System.Drawing.Size(230, 87);
            this.grpGain.TabIndex = 4;
            this.grpGain.TabStop = false;
            this.grpGain.Text = "GAIN Settings";
            this.grpGain.Enter += new System.EventHandler(this.grpGainSettings_Enter);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1PhoneLine2);
            this.panel2.Controls.Add(this.groupBox1PhoneLine1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(515, 424);
            this.panel2.TabIndex = 8;
            // 
            // groupBox1PhoneLine2
            // 
            this.groupBox1PhoneLine2.Controls.Add(this.panel9);
            this.groupBox1PhoneLine2.Controls.Add(this.panel8);
            this.groupBox1PhoneLine2.Controls.Add(this.panel7);
            this.groupBox1PhoneLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1PhoneLine2.Location = new System.Drawing.Point(0, 217);
            this.groupBox1PhoneLine2.Name = "groupBox1PhoneLine2";
            this.groupBox1PhoneLine2.Size = new System.Drawing.Size(515, 207);
            this.groupBox1PhoneLine2.TabIndex = 1;
            this.groupBox1PhoneLine2.TabStop = false;
            this.groupBox1PhoneLine2.Text = "Phone Line 2 Settings";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.grpPhoneLine2);
            this.panel9.Location = new System.Drawing.Point(3, 98);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(509, 103);
            this.panel9.TabIndex = 10;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.gbxSecondarySupervision);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 56);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(509, 42);
            this.panel8.TabIndex = 9;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtPL2Prefix);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.rbPL2_Disabled);
            this.panel7.Controls.Add(this.rbPL2_Enabled);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(509, 40);
            this.panel7.TabIndex = 8;
            this.panel7.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // txtPL2Prefix
            // 
            this.txtPL2Prefix.Location = new System.Drawing.Point(294, 11);
            this.txtPL2Prefix.MaxLength = 9;
            this.txtPL2Prefix.Name = "txtPL2Prefix";
            this.txtPL2Prefix.ShortcutsEnabled = false;
            this.txtPL2Prefix.Size = new System.Drawing.Size(166, 20);
            this.txtPL2Prefix.TabIndex = 7;
            this.txtPL2Prefix.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Phone Line Prefix";
            this.label5.Visible = false;
            // 
            // rbPL2_Disabled
            // 
            this.rbPL2_Disabled.AutoSize = true;
            this.rbPL2_Disabled.Location = new System.Drawing.Point(103, 11);
            this.rbPL2_Disabled.Name = "rbPL2_Disabled";
            this.rbPL2_Disabled.Size = new System.Drawing.Size(66, 17);
            this.rbPL2_Disabled.TabIndex = 4;
            this.rbPL2_Disabled.Text = "Disabled";
            this.rbPL2_Disabled.UseVisualStyleBackColor = true;
            this.rbPL2_Disabled.CheckedChanged += new System.EventHandler(this.rbPL2_Disabled_CheckedChanged);
            this.rbPL2_Disabled.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // rbPL2_Enabled
            // 
            this.rbPL2_Enabled.AutoSize = true;
            this.rbPL2_Enabled.Checked = true;
            this.rbPL2_Enabled.Location = new System.Drawing.Point(11, 11);
            this.rbPL2_Enabled.Name = "rbPL2_Enabled";
            this.rbPL2_Enabled.Size = new System.Drawing.Size(64, 17);
            this.rbPL2_Enabled.TabIndex = 3;
            this.rbPL2_Enabled.TabStop = true;
            this.rbPL2_Enabled.Text = "Enabled";
            this.rbPL2_Enabled.UseVisualStyleBackColor = true;
            this.rbPL2_Enabled.CheckedChanged += new System.EventHandler(this.rbPL2_Enabled_CheckedChanged);
            this.rbPL2_Enabled.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // groupBox1PhoneLine1
            // 
            this.groupBox1PhoneLine1.Controls.Add(this.panel6);
            this.groupBox1PhoneLine1.Controls.Add(this.panel5);
            this.groupBox1PhoneLine1.Controls.Add(this.panel4);
            this.groupBox1PhoneLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1PhoneLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1PhoneLine1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1PhoneLine1.Name = "groupBox1PhoneLine1";
            this.groupBox1PhoneLine1.Size = new System.Drawing.Size(515, 217);
            this.groupBox1PhoneLine1.TabIndex = 0;
            this.groupBox1PhoneLine1.TabStop = false;
            this.groupBox1PhoneLine1.Text = "Phone Line 1 Settings";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grpPhoneLine1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 99);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(509, 115);
            this.panel6.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 56);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(509, 43);
            this.panel5.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSupervisionDisabled_1);
            this.groupBox1.Controls.Add(this.rbSupervisionEnabled_1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(509, 43);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Supervision";
            this.groupBox1.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // rbSupervisionDisabled_1
            // 
            this.rbSupervisionDisabled_1.AutoSize = true;
            this.rbSupervisionDisabled_1.Location = new System.Drawing.Point(103, 18);
            this.rbSupervisionDisabled_1.Name = "rbSupervisionDisabled_1";
            this.rbSupervisionDisabled_1.Size = new System.Drawing.Size(66, 17);
            this.rbSupervisionDisabled_1.TabIndex = 2;
            this.rbSupervisionDisabled_1.Text = "Disabled";
            this.rbSupervisionDisabled_1.UseVisualStyleBackColor = true;
            this.rbSupervisionDisabled_1.CheckedChanged += new System.EventHandler(this.rbSupervisionDisabled_1_CheckedChanged);
            this.rbSupervisionDisabled_1.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // rbSupervisionEnabled_1
            // 
            this.rbSupervisionEnabled_1.AutoSize = true;
            this.rbSupervisionEnabled_1.Checked = true;
            this.rbSupervisionEnabled_1.Location = new System.Drawing.Point(11, 18);
            this.rbSupervisionEnabled_1.Name = "rbSupervisionEnabled_1";
            this.rbSupervisionEnabled_1.Size = new System.Drawing.Size(64, 17);
            this.rbSupervisionEnabled_1.TabIndex = 1;
            this.rbSupervisionEnabled_1.TabStop = true;
            this.rbSupervisionEnabled_1.Text = "Enabled";
            this.rbSupervisionEnabled_1.UseVisualStyleBackColor = true;
            this.rbSupervisionEnabled_1.CheckedChanged += new System.EventHandler(this.rbSupervisionEnabled_1_CheckedChanged);
            this.rbSupervisionEnabled_1.Enter += new System.EventHandler(this.grpSupervision_Enter);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbPL1Disabled);
            this.panel4.Controls.Add(this.rbPL1Enabled);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(509, 40);
            this.panel4.TabIndex = 7;
            this.panel4.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // rbPL1Disabled
            // 
            this.rbPL1Disabled.AutoSize = true;
            this.rbPL1Disabled.Location = new System.Drawing.Point(103, 11);
            this.rbPL1Disabled.Name = "rbPL1Disabled";
            this.rbPL1Disabled.Size = new System.Drawing.Size(66, 17);
            this.rbPL1Disabled.TabIndex = 4;
            this.rbPL1Disabled.Text = "Disabled";
            this.rbPL1Disabled.UseVisualStyleBackColor = true;
            this.rbPL1Disabled.CheckedChanged += new System.EventHandler(this.rbPL1Disabled_CheckedChanged);
            this.rbPL1Disabled.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // rbPL1Enabled
            // 
            this.rbPL1Enabled.AutoSize = true;
            this.rbPL1Enabled.Checked = true;
            this.rbPL1Enabled.Location = new System.Drawing.Point(11, 11);
            this.rbPL1Enabled.Name = "rbPL1Enabled";
            this.rbPL1Enabled.Size = new System.Drawing.Size(64, 17);
            this.rbPL1Enabled.TabIndex = 3;
            this.rbPL1Enabled.TabStop = true;
            this.rbPL1Enabled.Text = "Enabled";
            this.rbPL1Enabled.UseVisualStyleBackColor = true;
            this.rbPL1Enabled.CheckedChanged += new System.EventHandler(this.rbPL1Enabled_CheckedChanged);
            this.rbPL1Enabled.Enter += new System.EventHandler(this.grpPhoneLine1_Enter);
            // 
            // tsPots
            // 
            this.tsPots.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tsPots.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2});
            this.tsPots.Location = new System.Drawing.Point(0, 0);
            this.tsPots.Name = "tsPots";
            this.tsPots.Size = new System.Drawing.Size(515, 25);
            this.tsPots.TabIndex = 0;
            this.tsPots.Text = "POTS Settings";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(90, 22);
            this.toolStripLabel2.Text = "POTS Settings";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panelTab);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.toolStrip3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 125);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(561, 411);
            this.panel11.TabIndex = 38;
            // 
            // panelTab
            // 
            this.panelTab.Controls.Add(this.tabControl1);
            this.panelTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTab.Location = new System.Drawing.Point(0, 25);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(561, 343);
            this.panelTab.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(561, 343);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Enter += new System.EventHandler(this.gridSecondaryEventCodes_Enter);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.gridPrimaryEventCodes);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(553, 317);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ADEMCO CONTACT ID";
            // 
            // gridPrimaryEventCodes
            // 
            this.gridPrimaryEventCodes.AllowUserToAddRows = false;
            this.gridPrimaryEventCodes.AllowUserToDeleteRows = false;
            this.gridPrimaryEventCodes.AllowUserToResizeColumns = false;
            this.gridPrimaryEventCodes.AllowUserToResizeRows = false;
            this.gridPrimaryEventCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPrimaryEventCodes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridPrimaryEventCodes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridPrimaryEventCodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPrimaryEventCodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPrimaryEventCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPrimaryEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Description,
            this.Value,
            this.Active,
            this.Restoral});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPrimaryEventCodes.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPrimaryEventCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrimaryEventCodes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridPrimaryEventCodes.Location = new System.Drawing.Point(3, 3);
            this.gridPrimaryEventCodes.MultiSelect = false;
            this.gridPrimaryEventCodes.Name = "gridPrimaryEventCodes";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPrimaryEventCodes.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridPrimaryEventCodes.RowHeadersVisible = false;
            this.gridPrimaryEventCodes.RowTemplate.Height = 24;
            this.gridPrimaryEventCodes.Size = new System.Drawing.Size(545, 309);
            this.gridPrimaryEventCodes.TabIndex = 11;
            this.gridPrimaryEventCodes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPrimaryEventCodes_CellMouseDoubleClick);
            this.gridPrimaryEventCodes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPrimaryEventCodes_CellValueChanged);
            this.gridPrimaryEventCodes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSecondaryEventCodes_EditingControlShowing);
            this.gridPrimaryEventCodes.Enter += new System.EventHandler(this.gridSecondaryEventCodes_Enter);
            this.gridPrimaryEventCodes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridSecondaryEventCodes_KeyPress);
            // 
            // Description
            // 
            this.Description.FillWeight = 243.6548F;
            this.Description.HeaderText = "Event Code";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Value
            // 
            this.Value.FillWeight = 51.7233F;
            this.Value.HeaderText = "Value";
            this.Value.MaxInputLength = 3;
            this.Value.Name = "Value";
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Active
            // 
            this.Active.FillWeight = 52.07516F;
            this.Active.HeaderText = "Active";
            this.Active.MaxInputLength = 2;
            this.Active.Name = "Active";
            this.Active.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Active.Visible = false;
            // 
            // Restoral
            // 
            this.Restoral.FillWeight = 52.54671F;
            this.Restoral.HeaderText = "Restoral";
            this.Restoral.MaxInputLength = 2;
            this.Restoral.Name = "Restoral";
            this.Restoral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Restoral.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.gridSecondaryEventCodes);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(553, 317);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "SIA 8/SIA 20";
            // 
            // gridSecondaryEventCodes
            // 
            this.gridSecondaryEventCodes.AllowUserToAddRows = false;
            this.gridSecondaryEventCodes.AllowUserToDeleteRows = false;
            this.gridSecondaryEventCodes.AllowUserToResizeColumns = false;
            this.gridSecondaryEventCodes.AllowUserToResizeRows = false;
            this.gridSecondaryEventCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSecondaryEventCodes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridSecondaryEventCodes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridSecondaryEventCodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSecondaryEventCodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridSecondaryEventCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSecondaryEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DescriptionSec,
            this.ValueSec,
            this.ActiveSec,
            this.RestoralSec});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSecondaryEventCodes.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridSecondaryEventCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSecondaryEventCodes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridSecondaryEventCodes.Location = new System.Drawing.Point(3, 3);
            this.gridSecondaryEventCodes.MultiSelect = false;
            this.gridSecondaryEventCodes.Name = "gridSecondaryEventCodes";
            this.gridSecondaryEventCodes.RowHeadersVisible = false;
            this.gridSecondaryEventCodes.Size = new System.Drawing.Size(545, 309);
            this.gridSecondaryEventCodes.TabIndex = 1;
            this.gridSecondaryEventCodes.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPrimaryEventCodes_CellMouseDoubleClick);
            this.gridSecondaryEventCodes.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSecondaryEventCodes_CellValueChanged);
            this.gridSecondaryEventCodes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridSecondaryEventCodes_EditingControlShowing);
            this.gridSecondaryEventCodes.Enter += new System.EventHandler(this.gridSecondaryEventCodes_Enter);
            this.gridSecondaryEventCodes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridSecondaryEventCodes_KeyPress);
            // 
            // DescriptionSec
            // 
            this.DescriptionSec.FillWeight = 243.6548F;
            this.DescriptionSec.HeaderText = "Event Code";
            this.DescriptionSec.Name = "DescriptionSec";
            this.DescriptionSec.ReadOnly = true;
            this.DescriptionSec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ValueSec
            // 
            this.ValueSec.FillWeight = 52.54671F;
            this.ValueSec.HeaderText = "Value";
            this.ValueSec.MaxInputLength = 3;
            this.ValueSec.Name = "ValueSec";
            this.ValueSec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ValueSec.Visible = false;
            // 
            // ActiveSec
            // 
            this.ActiveSec.FillWeight = 52.07516F;
            this.ActiveSec.HeaderText = "Active";
            this.ActiveSec.MaxInputLength = 2;
            this.ActiveSec.Name = "ActiveSec";
            this.ActiveSec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RestoralSec
            // 
            this.RestoralSec.FillWeight = 51.7233F;
            this.RestoralSec.HeaderText = "Restoral";
            this.RestoralSec.MaxInputLength = 2;
            this.RestoralSec.Name = "RestoralSec";
            this.RestoralSec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 368);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(561, 43);
            this.panel12.TabIndex = 4;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(561, 25);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "Event Codes";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(94, 22);
            this.toolStripLabel4.Text = "EVENT CODES";
            // 
            // txtPL1Prefix
            // 
            this.txtPL1Prefix.Location = new System.Drawing.Point(120, 484);
            this.txtPL1Prefix.MaxLength = 9;
            this.txtPL1Prefix.Name = "txtPL1Prefix";
            this.txtPL1Prefix.ShortcutsEnabled = false;
            this.txtPL1Prefix.Size = new System.Drawing.Size(166, 20);
            this.txtPL1Prefix.TabIndex = 5;
            this.txtPL1Prefix.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 488);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Phone Line Prefix";
            this.label4.Visible = false;
            // 
            // lblDNS
            // 
            this.lblDNS.AutoSize = true;
            this.lblDNS.Location = new System.Drawing.Point(275, 92);
            this.lblDNS.Name = "lblDNS";
            this.lblDNS.Size = new System.Drawing.Size(71, 13);
            this.lblDNS.TabIndex = 34;
            this.lblDNS.Text = "DNS Address";
            // 
            // chkDHCP
            // 
            this.chkDHCP.AutoSize = true;
            this.chkDHCP.Location = new System.Drawing.Point(27, 31);
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.Size = new System.Drawing.Size(98, 17);
            this.chkDHCP.TabIndex = 25;
            this.chkDHCP.Text = "DHCP Enabled";
            this.chkDHCP.UseVisualStyleBackColor = true;
            this.chkDHCP.CheckedChanged += new System.EventHandler(this.chkDHCP_CheckedChanged);
            this.chkDHCP.Enter += new System.EventHandler(this.chkDHCPEnabled_Enter);
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Location = new System.Drawing.Point(24, 90);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(90, 13);
            this.lblGateway.TabIndex = 32;
            this.lblGateway.Text = "Gateway Address";
            // 
            // lblSubnet
            // 
            this.lblSubnet.AutoSize = true;
            this.lblSubnet.Location = new System.Drawing.Point(275, 63);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.Size = new System.Drawing.Size(70, 13);
            this.lblSubnet.TabIndex = 30;
            this.lblSubnet.Text = "Subnet Mask";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(24, 63);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(58, 13);
            this.lblIP.TabIndex = 28;
            this.lblIP.Text = "IP Address";
            // 
            // lBackupReporting
            // 
            this.lBackupReporting.AutoSize = true;
            this.lBackupReporting.Location = new System.Drawing.Point(118, 511);
            this.lBackupReporting.Name = "lBackupReporting";
            this.lBackupReporting.Size = new System.Drawing.Size(93, 13);
            this.lBackupReporting.TabIndex = 24;
            this.lBackupReporting.Text = "Backup Reporting";
            this.lBackupReporting.Visible = false;
            // 
            // cmbBackupReporting
            // 
            this.cmbBackupReporting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackupReporting.FormattingEnabled = true;
            this.cmbBackupReporting.Location = new System.Drawing.Point(305, 508);
            this.cmbBackupReporting.Name = "cmbBackupReporting";
            this.cmbBackupReporting.Size = new System.Drawing.Size(121, 21);
            this.cmbBackupReporting.TabIndex = 23;
            this.cmbBackupReporting.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 419);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Primary Central Station Communication Format: ";
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "Phone Line",
            "IP",
            "Cellular"});
            this.comboBox2.Location = new System.Drawing.Point(407, 446);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 21);
            this.comboBox2.TabIndex = 19;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            this.comboBox2.SelectedValueChanged += new System.EventHandler(this.comboBox2_SelectedValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsIP});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(561, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "IP Settings";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tsIP
            // 
            this.tsIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsIP.Name = "tsIP";
            this.tsIP.Size = new System.Drawing.Size(69, 22);
            this.tsIP.Text = "IP Settings";
            // 
            // chkReportingEnabled
            // 
            this.chkReportingEnabled.Location = new System.Drawing.Point(18, 443);
            this.chkReportingEnabled.Name = "chkReportingEnabled";
            this.chkReportingEnabled.Size = new System.Drawing.Size(131, 37);
            this.chkReportingEnabled.TabIndex = 3;
            this.chkReportingEnabled.Text = "Central Station Reporting Enabled";
            this.chkReportingEnabled.UseVisualStyleBackColor = true;
            this.chkReportingEnabled.Visible = false;
            this.chkReportingEnabled.CheckedChanged += new System.EventHandler(this.chkReportingEnabled_CheckedChanged);
            this.chkReportingEnabled.Enter += new System.EventHandler(this.chkReportingEnabled_Enter);
            // 
            // comboBox1
            // 
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Phone Line",
            "IP",
            "Cellular"});
            this.comboBox1.Location = new System.Drawing.Point(407, 416);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 18;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 451);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(246, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Secondary Central Station Communication Format: ";
            this.label3.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.splitContainer1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 25);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1080, 90);
            this.panelTop.TabIndex = 24;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label28);
            this.splitContainer1.Panel1.Controls.Add(this.chkCommunicatorEnabled);
            this.splitContainer1.Panel1.Controls.Add(this.txtPanelId);
            this.splitContainer1.Panel1.Controls.Add(this.txtTroubleCallLimit);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.cmbReportingStyle);
            this.splitContainer1.Panel1.Controls.Add(this.label29);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cellPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1080, 90);
            this.splitContainer1.SplitterDistance = 518;
            this.splitContainer1.TabIndex = 0;
            // 
            // ipDNS
            // 
            this.ipDNS.BackColor = System.Drawing.Color.Transparent;
            this.ipDNS.Location = new System.Drawing.Point(352, 90);
            this.ipDNS.Name = "ipDNS";
            this.ipDNS.Size = new System.Drawing.Size(147, 21);
            this.ipDNS.TabIndex = 33;
            this.ipDNS.ToolTipText = "";
            this.ipDNS.Load += new System.EventHandler(this.ipDNS_Load);
            this.ipDNS.Leave += new System.EventHandler(this.txtIPDNS_Leave);
            // 
            // ipGateway
            // 
            this.ipGateway.BackColor = System.Drawing.Color.Transparent;
            this.ipGateway.Location = new System.Drawing.Point(121, 88);
            this.ipGateway.Name = "ipGateway";
            this.ipGateway.Size = new System.Drawing.Size(143, 21);
            this.ipGateway.TabIndex = 31;
            this.ipGateway.ToolTipText = "";
            this.ipGateway.Load += new System.EventHandler(this.ipGateway_Load);
            this.ipGateway.Leave += new System.EventHandler(this.txtGateway_Leave);
            // 
            // txtSubnet
            // 
            this.txtSubnet.BackColor = System.Drawing.Color.Transparent;
            this.txtSubnet.Location = new System.Drawing.Point(352, 60);
            this.txtSubnet.Name = "txtSubnet";
            this.txtSubnet.Size = new System.Drawing.Size(147, 21);
            this.txtSubnet.TabIndex = 29;
            this.txtSubnet.ToolTipText = "";
            this.txtSubnet.Load += new System.EventHandler(this.txtSubnet_Load);
            this.txtSubnet.Leave += new System.EventHandler(this.txtSubnet_Leave);
            // 
            // txtIP
            // 
            this.txtIP.BackColor = System.Drawing.Color.Transparent;
            this.txtIP.Location = new System.Drawing.Point(121, 60);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(143, 21);
            this.txtIP.TabIndex = 7;
            this.txtIP.ToolTipText = "";
            this.txtIP.Load += new System.EventHandler(this.txtIP_Load);
            this.txtIP.Leave += new System.EventHandler(this.txtIP_Leave);
            // 
            // uctrlCentralStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.toolStripCentralStation);
            this.Name = "uctrlCentralStation";
            this.Size = new System.Drawing.Size(1080, 651);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.uctrlCentralStation_GiveFeedback);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlCentralStation_HelpRequested);
            this.Leave += new System.EventHandler(this.uctrlCentralStation_Leave);
            this.grpCommunicator.ResumeLayout(false);
            this.grpCommunicator.PerformLayout();
            this.toolStripCentralStation.ResumeLayout(false);
            this.toolStripCentralStation.PerformLayout();
            this.grpPhoneLine1.ResumeLayout(false);
            this.grpPhoneLine1.PerformLayout();
            this.grpPhoneLine2.ResumeLayout(false);
            this.grpPhoneLine2.PerformLayout();
            this.gbxSecondarySupervision.ResumeLayout(false);
            this.gbxSecondarySupervision.PerformLayout();
            this.cellPanel.ResumeLayout(false);
            this.cellPanel.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpGain.ResumeLayout(false);
            this.grpGain.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1PhoneLine2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox1PhoneLine1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tsPots.ResumeLayout(false);
            this.tsPots.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panelTab.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrimaryEventCodes)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSecondaryEventCodes)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
