namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlAnnBusCap
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxAnnEnable = new System.Windows.Forms.GroupBox();
            this.chkClassA = new System.Windows.Forms.CheckBox();
            this.lblClassA = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radAnnNo = new System.Windows.Forms.RadioButton();
            this.radYesAnn = new System.Windows.Forms.RadioButton();
            this.gbxGlobalSettings = new System.Windows.Forms.GroupBox();
            this.gbxAnnLedOptions = new System.Windows.Forms.GroupBox();
            this.gbxPiezo = new System.Windows.Forms.GroupBox();
            this.radPiezoNo = new System.Windows.Forms.RadioButton();
            this.radPiezoYes = new System.Windows.Forms.RadioButton();
            this.gbxSilenceButton = new System.Windows.Forms.GroupBox();
            this.radSilenceButtonNo = new System.Windows.Forms.RadioButton();
            this.radSilenceButtonYes = new System.Windows.Forms.RadioButton();
            this.gbxLampTest = new System.Windows.Forms.GroupBox();
            this.radLampTestNo = new System.Windows.Forms.RadioButton();
            this.radLamptestYes = new System.Windows.Forms.RadioButton();
            this.gbxSGPG = new System.Windows.Forms.GroupBox();
            this.tbxOfflineTimer = new System.Windows.Forms.TextBox();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.cbxDataBits = new System.Windows.Forms.ComboBox();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.cbxPrinterSupervision = new System.Windows.Forms.ComboBox();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.lblOfflineTimer = new System.Windows.Forms.Label();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.lblParity = new System.Windows.Forms.Label();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.lblSupervision = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.gbxAnn80Options = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkKeyControlEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radNoDrill = new System.Windows.Forms.RadioButton();
            this.radYesDrill = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radNoReset = new System.Windows.Forms.RadioButton();
            this.radYesReset = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radNoPiezo = new System.Windows.Forms.RadioButton();
            this.radYesPiezo = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radNoSilence = new System.Windows.Forms.RadioButton();
            this.radYesSilence = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radNoAck = new System.Windows.Forms.RadioButton();
            this.radYesAck = new System.Windows.Forms.RadioButton();
            this.gbxLockEnable = new System.Windows.Forms.GroupBox();
            this.radNoLock = new System.Windows.Forms.RadioButton();
            this.radYesLock = new System.Windows.Forms.RadioButton();
            this.gbxAnnAddress = new System.Windows.Forms.GroupBox();
            this.gridAnnAddress = new System.Windows.Forms.DataGridView();
            this.ColAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColAnnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxSecAnnaddress = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radSecAnnNo = new System.Windows.Forms.RadioButton();
            radSecAnnYes = new System.Windows.Forms.RadioButton();
            this.gbxAnnEnable.SuspendLayout();
            this.gbxGlobalSettings.SuspendLayout();
            this.gbxAnnLedOptions.SuspendLayout();
            this.gbxPiezo.SuspendLayout();
            this.gbxSilenceButton.SuspendLayout();
            this.gbxLampTest.SuspendLayout();
            this.gbxSGPG.SuspendLayout();
            this.gbxAnn80Options.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxLockEnable.SuspendLayout();
            this.gbxAnnAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnnAddress)).BeginInit();
            this.gbxSecAnnaddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkTerminalModeEnabled
            // 
            this.chkTerminalModeEnabled.Visible = false;
            // 
            // chkUdactFInstalled
            // 
            this.chkUdactFInstalled.Visible = false;
            // 
            // chkAnnunciators
            // 
            this.chkAnnunciators.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1375, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(141, 22);
            this.toolStripLabel1.Text = "System Info -> Ann Bus";
            // 
            // gbxAnnEnable
            // 
            this.gbxAnnEnable.Controls.Add(this.chkClassA);
            this.gbxAnnEnable.Controls.Add(this.lblClassA);
            this.gbxAnnEnable.Controls.Add(this.label1);
            this.gbxAnnEnable.Controls.Add(this.radAnnNo);
            this.gbxAnnEnable.Controls.Add(this.radYesAnn);
            this.gbxAnnEnable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAnnEnable.ForeColor = System.Drawing.Color.Black;
            this.gbxAnnEnable.Location = new System.Drawing.Point(25, 46);
            this.gbxAnnEnable.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAnnEnable.Name = "gbxAnnEnable";
            this.gbxAnnEnable.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAnnEnable.Size = new System.Drawing.Size(423, 86);
            this.gbxAnnEnable.TabIndex = 1;
            this.gbxAnnEnable.TabStop = false;
            this.gbxAnnEnable.Text = "Primary Ann Bus";
            this.gbxAnnEnable.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnnEnable_HelpRequested);
            // 
            // chkClassA
            // 
            this.chkClassA.AutoSize = true;
            this.chkClassA.Location = new System.Drawing.Point(165, 62);
            this.chkClassA.Margin = new System.Windows.Forms.Padding(4);
            this.chkClassA.Name = "chkClassA";
            this.chkClassA.Size = new System.Drawing.Size(18, 17);
            this.chkClassA.TabIndex = 6;
            this.chkClassA.UseVisualStyleBackColor = true;
            this.chkClassA.CheckedChanged += new System.EventHandler(this.chkClassA_CheckedChanged);
            // 
            // lblClassA
            // 
            this.lblClassA.AutoSize = true;
            this.lblClassA.Location = new System.Drawing.Point(8, 62);
            this.lblClassA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClassA.Name = "lblClassA";
            this.lblClassA.Size = new System.Drawing.Size(60, 17);
            this.lblClassA.TabIndex = 5;
            this.lblClassA.Text = "CLASS A";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ann Bus Enable";
            // 
            // radAnnNo
            // 
            this.radAnnNo.AutoSize = true;
            this.radAnnNo.Location = new System.Drawing.Point(259, 27);
            this.radAnnNo.Margin = new System.Windows.Forms.Padding(4);
            this.radAnnNo.Name = "radAnnNo";
            this.radAnnNo.Size = new System.Drawing.Size(46, 21);
            this.radAnnNo.TabIndex = 1;
            this.radAnnNo.Text = "No";
            this.radAnnNo.UseVisualStyleBackColor = true;
            // 
            // radYesAnn
            // 
            this.radYesAnn.AutoSize = true;
            this.radYesAnn.Checked = true;
            this.radYesAnn.Location = new System.Drawing.Point(165, 27);
            this.radYesAnn.Margin = new System.Windows.Forms.Padding(4);
            this.radYesAnn.Name = "radYesAnn";
            this.radYesAnn.Size = new System.Drawing.Size(50, 21);
            this.radYesAnn.TabIndex = 0;
            this.radYesAnn.TabStop = true;
            this.radYesAnn.Text = "Yes";
            this.radYesAnn.UseVisualStyleBackColor = true;
            this.radYesAnn.CheckedChanged += new System.EventHandler(this.radYesAnn_CheckedChanged);
            // 
            // gbxGlobalSettings
            // 
            this.gbxGlobalSettings.Controls.Add(this.groupBox7);
            this.gbxGlobalSettings.Controls.Add(this.gbxAnnLedOptions);
            this.gbxGlobalSettings.Controls.Add(this.gbxSGPG);
            this.gbxGlobalSettings.Controls.Add(this.gbxAnn80Options);
            this.gbxGlobalSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxGlobalSettings.ForeColor = System.Drawing.Color.Black;
            this.gbxGlobalSettings.Location = new System.Drawing.Point(25, 139);
            this.gbxGlobalSettings.Margin = new System.Windows.Forms.Padding(4);
            this.gbxGlobalSettings.Name = "gbxGlobalSettings";
            this.gbxGlobalSettings.Padding = new System.Windows.Forms.Padding(4);
            this.gbxGlobalSettings.Size = new System.Drawing.Size(889, 608);
            this.gbxGlobalSettings.TabIndex = 2;
            this.gbxGlobalSettings.TabStop = false;
            this.gbxGlobalSettings.Text = "Global Settings";
            this.gbxGlobalSettings.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxGlobalSettings_HelpRequested);
            // 
            // gbxAnnLedOptions
            // 
            this.gbxAnnLedOptions.Controls.Add(this.gbxPiezo);
            this.gbxAnnLedOptions.Controls.Add(this.gbxSilenceButton);
            this.gbxAnnLedOptions.Controls.Add(this.gbxLampTest);
            this.gbxAnnLedOptions.ForeColor = System.Drawing.Color.Black;
            this.gbxAnnLedOptions.Location = new System.Drawing.Point(485, 26);
            this.gbxAnnLedOptions.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAnnLedOptions.Name = "gbxAnnLedOptions";
            this.gbxAnnLedOptions.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAnnLedOptions.Size = new System.Drawing.Size(389, 256);
            this.gbxAnnLedOptions.TabIndex = 4;
            this.gbxAnnLedOptions.TabStop = false;
            this.gbxAnnLedOptions.Text = "Ann LED Options";
            this.gbxAnnLedOptions.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnnLedOptions_HelpRequested);
            // 
            // gbxPiezo
            // 
            this.gbxPiezo.Controls.Add(this.radPiezoNo);
            this.gbxPiezo.Controls.Add(this.radPiezoYes);
            this.gbxPiezo.ForeColor = System.Drawing.Color.Black;
            this.gbxPiezo.Location = new System.Drawing.Point(8, 25);
            this.gbxPiezo.Margin = new System.Windows.Forms.Padding(4);
            this.gbxPiezo.Name = "gbxPiezo";
            this.gbxPiezo.Padding = new System.Windows.Forms.Padding(4);
            this.gbxPiezo.Size = new System.Drawing.Size(365, 62);
            this.gbxPiezo.TabIndex = 5;
            this.gbxPiezo.TabStop = false;
            this.gbxPiezo.Text = "Piezo Enable";
            // 
            // radPiezoNo
            // 
            this.radPiezoNo.AutoSize = true;
            this.radPiezoNo.Location = new System.Drawing.Point(212, 23);
            this.radPiezoNo.Margin = new System.Windows.Forms.Padding(4);
            this.radPiezoNo.Name = "radPiezoNo";
            this.radPiezoNo.Size = new System.Drawing.Size(46, 21);
            this.radPiezoNo.TabIndex = 5;
            this.radPiezoNo.Text = "No";
            this.radPiezoNo.UseVisualStyleBackColor = true;
            // 
            // radPiezoYes
            // 
            this.radPiezoYes.AutoSize = true;
            this.radPiezoYes.Location = new System.Drawing.Point(64, 22);
            this.radPiezoYes.Margin = new System.Windows.Forms.Padding(4);
            this.radPiezoYes.Name = "radPiezoYes";
            this.radPiezoYes.Size = new System.Drawing.Size(50, 21);
            this.radPiezoYes.TabIndex = 4;
            this.radPiezoYes.Text = "Yes";
            this.radPiezoYes.UseVisualStyleBackColor = true;
            this.radPiezoYes.CheckedChanged += new System.EventHandler(this.radPiezoYes_CheckedChanged);
            // 
            // gbxSilenceButton
            // 
            this.gbxSilenceButton.Controls.Add(this.radSilenceButtonNo);
            this.gbxSilenceButton.Controls.Add(this.radSilenceButtonYes);
            this.gbxSilenceButton.ForeColor = System.Drawing.Color.Black;
            this.gbxSilenceButton.Location = new System.Drawing.Point(8, 177);
            this.gbxSilenceButton.Margin = new System.Windows.Forms.Padding(4);
            this.gbxSilenceButton.Name = "gbxSilenceButton";
            this.gbxSilenceButton.Padding = new System.Windows.Forms.Padding(4);
            this.gbxSilenceButton.Size = new System.Drawing.Size(365, 62);
            this.gbxSilenceButton.TabIndex = 4;
            this.gbxSilenceButton.TabStop = false;
            this.gbxSilenceButton.Text = "Silence Button Enable";
            // 
            // radSilenceButtonNo
            // 
            this.radSilenceButtonNo.AutoSize = true;
            this.radSilenceButtonNo.Location = new System.Drawing.Point(212, 25);
            this.radSilenceButtonNo.Margin = new System.Windows.Forms.Padding(4);
            this.radSilenceButtonNo.Name = "radSilenceButtonNo";
            this.radSilenceButtonNo.Size = new System.Drawing.Size(46, 21);
            this.radSilenceButtonNo.TabIndex = 3;
            this.radSilenceButtonNo.Text = "No";
            this.radSilenceButtonNo.UseVisualStyleBackColor = true;
            // 
            // radSilenceButtonYes
            // 
            this.radSilenceButtonYes.AutoSize = true;
            this.radSilenceButtonYes.Location = new System.Drawing.Point(64, 25);
            this.radSilenceButtonYes.Margin = new System.Windows.Forms.Padding(4);
            this.radSilenceButtonYes.Name = "radSilenceButtonYes";
            this.radSilenceButtonYes.Size = new System.Drawing.Size(50, 21);
            this.radSilenceButtonYes.TabIndex = 2;
            this.radSilenceButtonYes.Text = "Yes";
            this.radSilenceButtonYes.UseVisualStyleBackColor = true;
            this.radSilenceButtonYes.CheckedChanged += new System.EventHandler(this.radSilenceButtonYes_CheckedChanged);
            // 
            // gbxLampTest
            // 
            this.gbxLampTest.Controls.Add(this.radLampTestNo);
            this.gbxLampTest.Controls.Add(this.radLamptestYes);
            this.gbxLampTest.ForeColor = System.Drawing.Color.Black;
            this.gbxLampTest.Location = new System.Drawing.Point(8, 100);
            this.gbxLampTest.Margin = new System.Windows.Forms.Padding(4);
            this.gbxLampTest.Name = "gbxLampTest";
            this.gbxLampTest.Padding = new System.Windows.Forms.Padding(4);
            this.gbxLampTest.Size = new System.Drawing.Size(365, 62);
            this.gbxLampTest.TabIndex = 3;
            this.gbxLampTest.TabStop = false;
            this.gbxLampTest.Text = "Lamp Test Enable";
            // 
            // radLampTestNo
            // 
            this.radLampTestNo.AutoSize = true;
            this.radLampTestNo.Location = new System.Drawing.Point(212, 25);
            this.radLampTestNo.Margin = new System.Windows.Forms.Padding(4);
            this.radLampTestNo.Name = "radLampTestNo";
            this.radLampTestNo.Size = new System.Drawing.Size(46, 21);
            this.radLampTestNo.TabIndex = 1;
            this.radLampTestNo.Text = "No";
            this.radLampTestNo.UseVisualStyleBackColor = true;
            // 
            // radLamptestYes
            // 
            this.radLamptestYes.AutoSize = true;
            this.radLamptestYes.Location = new System.Drawing.Point(64, 25);
            this.radLamptestYes.Margin = new System.Windows.Forms.Padding(4);
            this.radLamptestYes.Name = "radLamptestYes";
            this.radLamptestYes.Size = new System.Drawing.Size(50, 21);
            this.radLamptestYes.TabIndex = 0;
            this.radLamptestYes.Text = "Yes";
            this.radLamptestYes.UseVisualStyleBackColor = true;
            this.radLamptestYes.CheckedChanged += new System.EventHandler(this.radLamptestYes_CheckedChanged);
            // 
            // gbxSGPG
            // 
            this.gbxSGPG.Controls.Add(this.tbxOfflineTimer);
            this.gbxSGPG.Controls.Add(this.cbxStopBits);
            this.gbxSGPG.Controls.Add(this.cbxDataBits);
            this.gbxSGPG.Controls.Add(this.cbxParity);
            this.gbxSGPG.Controls.Add(this.cbxBaudrate);
            this.gbxSGPG.Controls.Add(this.cbxPrinterSupervision);
            this.gbxSGPG.Controls.Add(this.cbxPort);
            this.gbxSGPG.Controls.Add(this.lblStopBits);
            this.gbxSGPG.Controls.Add(this.lblOfflineTimer);
            this.gbxSGPG.Controls.Add(this.lblDataBits);
            this.gbxSGPG.Controls.Add(this.lblParity);
            this.gbxSGPG.Controls.Add(this.lblBaudrate);
            this.gbxSGPG.Controls.Add(this.lblSupervision);
            this.gbxSGPG.Controls.Add(this.lblPort);
            this.gbxSGPG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSGPG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxSGPG.Location = new System.Drawing.Point(12, 23);
            this.gbxSGPG.Margin = new System.Windows.Forms.Padding(4);
            this.gbxSGPG.Name = "gbxSGPG";
            this.gbxSGPG.Padding = new System.Windows.Forms.Padding(4);
            this.gbxSGPG.Size = new System.Drawing.Size(452, 256);
            this.gbxSGPG.TabIndex = 2;
            this.gbxSGPG.TabStop = false;
            this.gbxSGPG.Text = "Ann S/PG Options";
            this.gbxSGPG.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxSGPG_HelpRequested);
            // 
            // tbxOfflineTimer
            // 
            this.tbxOfflineTimer.Location = new System.Drawing.Point(200, 178);
            this.tbxOfflineTimer.Margin = new System.Windows.Forms.Padding(4);
            this.tbxOfflineTimer.MaxLength = 3;
            this.tbxOfflineTimer.Name = "tbxOfflineTimer";
            this.tbxOfflineTimer.ShortcutsEnabled = false;
            this.tbxOfflineTimer.Size = new System.Drawing.Size(173, 24);
            this.tbxOfflineTimer.TabIndex = 13;
            this.tbxOfflineTimer.TextChanged += new System.EventHandler(this.tbxOfflineTimer_TextChanged);
            this.tbxOfflineTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxOfflineTimer_KeyPress);
            this.tbxOfflineTimer.Leave += new System.EventHandler(this.tbxOfflineTimer_Leave);
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStopBits.FormattingEnabled = true;
            this.cbxStopBits.Items.AddRange(new object[] {
            "0.5",
            "1",
            "2"});
            this.cbxStopBits.Location = new System.Drawing.Point(200, 210);
            this.cbxStopBits.Margin = new System.Windows.Forms.Padding(4);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.Size = new System.Drawing.Size(173, 25);
            this.cbxStopBits.TabIndex = 12;
            this.cbxStopBits.SelectedIndexChanged += new System.EventHandler(this.cbxStopBits_SelectedIndexChanged);
            // 
            // cbxDataBits
            // 
            this.cbxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDataBits.FormattingEnabled = true;
            this.cbxDataBits.Location = new System.Drawing.Point(200, 146);
            this.cbxDataBits.Margin = new System.Windows.Forms.Padding(4);
            this.cbxDataBits.Name = "cbxDataBits";
            this.cbxDataBits.Size = new System.Drawing.Size(173, 25);
            this.cbxDataBits.TabIndex = 11;
            this.cbxDataBits.SelectedIndexChanged += new System.EventHandler(this.cbxDataBits_SelectedIndexChanged);
            // 
            // cbxParity
            // 
            this.cbxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Location = new System.Drawing.Point(200, 116);
            this.cbxParity.Margin = new System.Windows.Forms.Padding(4);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(173, 25);
            this.cbxParity.TabIndex = 10;
            this.cbxParity.SelectedIndexChanged += new System.EventHandler(this.cbxParity_SelectedIndexChanged);
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "2400",
            "9600",
            "19200"});
            this.cbxBaudrate.Location = new System.Drawing.Point(200, 85);
            this.cbxBaudrate.Margin = new System.Windows.Forms.Padding(4);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(173, 25);
            this.cbxBaudrate.TabIndex = 9;
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbxBaudrate_SelectedIndexChanged);
            // 
            // cbxPrinterSupervision
            // 
            this.cbxPrinterSupervision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrinterSupervision.FormattingEnabled = true;
            this.cbxPrinterSupervision.Location = new System.Drawing.Point(200, 54);
            this.cbxPrinterSupervision.Margin = new System.Windows.Forms.Padding(4);
            this.cbxPrinterSupervision.Name = "cbxPrinterSupervision";
            this.cbxPrinterSupervision.Size = new System.Drawing.Size(173, 25);
            this.cbxPrinterSupervision.TabIndex = 8;
            this.cbxPrinterSupervision.SelectedIndexChanged += new System.EventHandler(this.cbxPrinterSupervision_SelectedIndexChanged);
            // 
            // cbxPort
            // 
            this.cbxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(200, 22);
            this.cbxPort.Margin = new System.Windows.Forms.Padding(4);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(173, 25);
            this.cbxPort.TabIndex = 7;
            this.cbxPort.SelectedIndexChanged += new System.EventHandler(this.cbxPort_SelectedIndexChanged);
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(17, 214);
            this.lblStopBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(62, 17);
            this.lblStopBits.TabIndex = 6;
            this.lblStopBits.Text = "Stop Bits";
            // 
            // lblOfflineTimer
            // 
            this.lblOfflineTimer.AutoSize = true;
            this.lblOfflineTimer.Location = new System.Drawing.Point(17, 182);
            this.lblOfflineTimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOfflineTimer.Name = "lblOfflineTimer";
            this.lblOfflineTimer.Size = new System.Drawing.Size(83, 17);
            this.lblOfflineTimer.TabIndex = 5;
            this.lblOfflineTimer.Text = "Offline Timer";
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(16, 150);
            this.lblDataBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(62, 17);
            this.lblDataBits.TabIndex = 4;
            this.lblDataBits.Text = "Data Bits";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(16, 119);
            this.lblParity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(43, 17);
            this.lblParity.TabIndex = 3;
            this.lblParity.Text = "Parity";
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.AutoSize = true;
            this.lblBaudrate.Location = new System.Drawing.Point(16, 89);
            this.lblBaudrate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(71, 17);
            this.lblBaudrate.TabIndex = 2;
            this.lblBaudrate.Text = "Baud Rate";
            // 
            // lblSupervision
            // 
            this.lblSupervision.AutoSize = true;
            this.lblSupervision.Location = new System.Drawing.Point(16, 58);
            this.lblSupervision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupervision.Name = "lblSupervision";
            this.lblSupervision.Size = new System.Drawing.Size(122, 17);
            this.lblSupervision.TabIndex = 1;
            this.lblSupervision.Text = "Printer Supervision";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(16, 26);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(34, 17);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port";
            // 
            // gbxAnn80Options
            // 
            this.gbxAnn80Options.Controls.Add(this.groupBox6);
            this.gbxAnn80Options.Controls.Add(this.groupBox5);
            this.gbxAnn80Options.Controls.Add(this.groupBox4);
            this.gbxAnn80Options.Controls.Add(this.groupBox3);
            this.gbxAnn80Options.Controls.Add(this.groupBox2);
            this.gbxAnn80Options.Controls.Add(this.gbxLockEnable);
            this.gbxAnn80Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAnn80Options.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxAnn80Options.Location = new System.Drawing.Point(12, 287);
            this.gbxAnn80Options.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAnn80Options.Name = "gbxAnn80Options";
            this.gbxAnn80Options.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAnn80Options.Size = new System.Drawing.Size(863, 239);
            this.gbxAnn80Options.TabIndex = 3;
            this.gbxAnn80Options.TabStop = false;
            this.gbxAnn80Options.Text = "Ann 80 Options";
            this.gbxAnn80Options.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnn80Options_HelpRequested);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkKeyControlEnabled);
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(14, 534);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox7.Size = new System.Drawing.Size(399, 62);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Key Settings";
            // 
            // chkKeyControlEnabled
            // 
            this.chkKeyControlEnabled.AutoSize = true;
            this.chkKeyControlEnabled.Enabled = false;
            this.chkKeyControlEnabled.Location = new System.Drawing.Point(121, 24);
            this.chkKeyControlEnabled.Name = "chkKeyControlEnabled";
            this.chkKeyControlEnabled.Size = new System.Drawing.Size(154, 21);
            this.chkKeyControlEnabled.TabIndex = 0;
            this.chkKeyControlEnabled.Text = "Key Control Enabled";
            this.chkKeyControlEnabled.UseVisualStyleBackColor = true;
            this.chkKeyControlEnabled.CheckedChanged += new System.EventHandler(this.chkKeyControlEnabled_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radNoDrill);
            this.groupBox6.Controls.Add(this.radYesDrill);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(431, 162);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox6.Size = new System.Drawing.Size(424, 62);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Drill/Sounder (Applicable for Canadian Option only) Enable";
            // 
            // radNoDrill
            // 
            this.radNoDrill.AutoSize = true;
            this.radNoDrill.Location = new System.Drawing.Point(263, 25);
            this.radNoDrill.Margin = new System.Windows.Forms.Padding(4);
            this.radNoDrill.Name = "radNoDrill";
            this.radNoDrill.Size = new System.Drawing.Size(46, 21);
            this.radNoDrill.TabIndex = 5;
            this.radNoDrill.Text = "No";
            this.radNoDrill.UseVisualStyleBackColor = true;
            // 
            // radYesDrill
            // 
            this.radYesDrill.AutoSize = true;
            this.radYesDrill.Location = new System.Drawing.Point(128, 25);
            this.radYesDrill.Margin = new System.Windows.Forms.Padding(4);
            this.radYesDrill.Name = "radYesDrill";
            this.radYesDrill.Size = new System.Drawing.Size(50, 21);
            this.radYesDrill.TabIndex = 4;
            this.radYesDrill.Text = "Yes";
            this.radYesDrill.UseVisualStyleBackColor = true;
            this.radYesDrill.CheckedChanged += new System.EventHandler(this.radYesDrill_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radNoReset);
            this.groupBox5.Controls.Add(this.radYesReset);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(431, 94);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(424, 62);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Reset/Lamp (Applicable for Canadian Option only) Enable";
            // 
            // radNoReset
            // 
            this.radNoReset.AutoSize = true;
            this.radNoReset.Location = new System.Drawing.Point(263, 25);
            this.radNoReset.Margin = new System.Windows.Forms.Padding(4);
            this.radNoReset.Name = "radNoReset";
            this.radNoReset.Size = new System.Drawing.Size(46, 21);
            this.radNoReset.TabIndex = 5;
            this.radNoReset.Text = "No";
            this.radNoReset.UseVisualStyleBackColor = true;
            // 
            // radYesReset
            // 
            this.radYesReset.AutoSize = true;
            this.radYesReset.Location = new System.Drawing.Point(128, 25);
            this.radYesReset.Margin = new System.Windows.Forms.Padding(4);
            this.radYesReset.Name = "radYesReset";
            this.radYesReset.Size = new System.Drawing.Size(50, 21);
            this.radYesReset.TabIndex = 4;
            this.radYesReset.Text = "Yes";
            this.radYesReset.UseVisualStyleBackColor = true;
            this.radYesReset.CheckedChanged += new System.EventHandler(this.radYesReset_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radNoPiezo);
            this.groupBox4.Controls.Add(this.radYesPiezo);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(431, 25);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(424, 62);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Piezo Enable";
            // 
            // radNoPiezo
            // 
            this.radNoPiezo.AutoSize = true;
            this.radNoPiezo.Location = new System.Drawing.Point(263, 25);
            this.radNoPiezo.Margin = new System.Windows.Forms.Padding(4);
            this.radNoPiezo.Name = "radNoPiezo";
            this.radNoPiezo.Size = new System.Drawing.Size(46, 21);
            this.radNoPiezo.TabIndex = 5;
            this.radNoPiezo.Text = "No";
            this.radNoPiezo.UseVisualStyleBackColor = true;
            // 
            // radYesPiezo
            // 
            this.radYesPiezo.AutoSize = true;
            this.radYesPiezo.Location = new System.Drawing.Point(128, 25);
            this.radYesPiezo.Margin = new System.Windows.Forms.Padding(4);
            this.radYesPiezo.Name = "radYesPiezo";
            this.radYesPiezo.Size = new System.Drawing.Size(50, 21);
            this.radYesPiezo.TabIndex = 4;
            this.radYesPiezo.Text = "Yes";
            this.radYesPiezo.UseVisualStyleBackColor = true;
            this.radYesPiezo.CheckedChanged += new System.EventHandler(this.radYesPiezo_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radNoSilence);
            this.groupBox3.Controls.Add(this.radYesSilence);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(12, 162);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(399, 62);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Silence Enable";
            // 
            // radNoSilence
            // 
            this.radNoSilence.AutoSize = true;
            this.radNoSilence.Location = new System.Drawing.Point(265, 25);
            this.radNoSilence.Margin = new System.Windows.Forms.Padding(4);
            this.radNoSilence.Name = "radNoSilence";
            this.radNoSilence.Size = new System.Drawing.Size(46, 21);
            this.radNoSilence.TabIndex = 5;
            this.radNoSilence.Text = "No";
            this.radNoSilence.UseVisualStyleBackColor = true;
            // 
            // radYesSilence
            // 
            this.radYesSilence.AutoSize = true;
            this.radYesSilence.Location = new System.Drawing.Point(128, 25);
            this.radYesSilence.Margin = new System.Windows.Forms.Padding(4);
            this.radYesSilence.Name = "radYesSilence";
            this.radYesSilence.Size = new System.Drawing.Size(50, 21);
            this.radYesSilence.TabIndex = 4;
            this.radYesSilence.Text = "Yes";
            this.radYesSilence.UseVisualStyleBackColor = true;
            this.radYesSilence.CheckedChanged += new System.EventHandler(this.radYesSilence_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radNoAck);
            this.groupBox2.Controls.Add(this.radYesAck);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(12, 94);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(399, 62);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ack/Step (Also Applicable for Canadian Option) Enable";
            // 
            // radNoAck
            // 
            this.radNoAck.AutoSize = true;
            this.radNoAck.Location = new System.Drawing.Point(265, 25);
            this.radNoAck.Margin = new System.Windows.Forms.Padding(4);
            this.radNoAck.Name = "radNoAck";
            this.radNoAck.Size = new System.Drawing.Size(46, 21);
            this.radNoAck.TabIndex = 3;
            this.radNoAck.Text = "No";
            this.radNoAck.UseVisualStyleBackColor = true;
            // 
            // radYesAck
            // 
            this.radYesAck.AutoSize = true;
            this.radYesAck.Location = new System.Drawing.Point(128, 25);
            this.radYesAck.Margin = new System.Windows.Forms.Padding(4);
            this.radYesAck.Name = "radYesAck";
            this.radYesAck.Size = new System.Drawing.Size(50, 21);
            this.radYesAck.TabIndex = 2;
            this.radYesAck.Text = "Yes";
            this.radYesAck.UseVisualStyleBackColor = true;
            this.radYesAck.CheckedChanged += new System.EventHandler(this.radYesAck_CheckedChanged);
            // 
            // gbxLockEnable
            // 
            this.gbxLockEnable.Controls.Add(this.radNoLock);
            this.gbxLockEnable.Controls.Add(this.radYesLock);
            this.gbxLockEnable.Enabled = false;
            this.gbxLockEnable.ForeColor = System.Drawing.Color.Black;
            this.gbxLockEnable.Location = new System.Drawing.Point(12, 25);
            this.gbxLockEnable.Margin = new System.Windows.Forms.Padding(4);
            this.gbxLockEnable.Name = "gbxLockEnable";
            this.gbxLockEnable.Padding = new System.Windows.Forms.Padding(4);
            this.gbxLockEnable.Size = new System.Drawing.Size(399, 62);
            this.gbxLockEnable.TabIndex = 0;
            this.gbxLockEnable.TabStop = false;
            this.gbxLockEnable.Text = "Lock Enable";
            // 
            // radNoLock
            // 
            this.radNoLock.AutoSize = true;
            this.radNoLock.Location = new System.Drawing.Point(265, 25);
            this.radNoLock.Margin = new System.Windows.Forms.Padding(4);
            this.radNoLock.Name = "radNoLock";
            this.radNoLock.Size = new System.Drawing.Size(46, 21);
            this.radNoLock.TabIndex = 1;
            this.radNoLock.Text = "No";
            this.radNoLock.UseVisualStyleBackColor = true;
            // 
            // radYesLock
            // 
            this.radYesLock.AutoSize = true;
            this.radYesLock.Location = new System.Drawing.Point(128, 25);
            this.radYesLock.Margin = new System.Windows.Forms.Padding(4);
            this.radYesLock.Name = "radYesLock";
            this.radYesLock.Size = new System.Drawing.Size(50, 21);
            this.radYesLock.TabIndex = 0;
            this.radYesLock.Text = "Yes";
            this.radYesLock.UseVisualStyleBackColor = true;
            this.radYesLock.CheckedChanged += new System.EventHandler(this.radYesLock_CheckedChanged);
            // 
            // gbxAnnAddress
            // 
            this.gbxAnnAddress.Controls.Add(this.gridAnnAddress);
            this.gbxAnnAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAnnAddress.ForeColor = System.Drawing.Color.Black;
            this.gbxAnnAddress.Location = new System.Drawing.Point(523, 139);
            this.gbxAnnAddress.Margin = new System.Windows.Forms.Padding(4);
            this.gbxAnnAddress.Name = "gbxAnnAddress";
            this.gbxAnnAddress.Padding = new System.Windows.Forms.Padding(4);
            this.gbxAnnAddress.Size = new System.Drawing.Size(505, 314);
            this.gbxAnnAddress.TabIndex = 3;
            this.gbxAnnAddress.TabStop = false;
            this.gbxAnnAddress.Text = "ANN BUS Address";
            this.gbxAnnAddress.Visible = false;
            this.gbxAnnAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxAnnAddress_HelpRequested);
            // 
            // gridAnnAddress
            // 
            this.gridAnnAddress.AllowUserToAddRows = false;
            this.gridAnnAddress.AllowUserToDeleteRows = false;
            this.gridAnnAddress.AllowUserToResizeColumns = false;
            this.gridAnnAddress.AllowUserToResizeRows = false;
            this.gridAnnAddress.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridAnnAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAnnAddress.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnnAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnnAddress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddress,
            this.ColType,
            this.ColAnnStatus});
            this.gridAnnAddress.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridAnnAddress.GridColor = System.Drawing.Color.Silver;
            this.gridAnnAddress.Location = new System.Drawing.Point(8, 26);
            this.gridAnnAddress.Margin = new System.Windows.Forms.Padding(4);
            this.gridAnnAddress.MultiSelect = false;
            this.gridAnnAddress.Name = "gridAnnAddress";
            this.gridAnnAddress.RowHeadersVisible = false;
            this.gridAnnAddress.RowTemplate.Height = 24;
            this.gridAnnAddress.Size = new System.Drawing.Size(484, 268);
            this.gridAnnAddress.TabIndex = 0;
            this.gridAnnAddress.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnAddress_CellDoubleClick);
            this.gridAnnAddress.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnnAddress_CellValueChanged);
            this.gridAnnAddress.Leave += new System.EventHandler(this.gridAnnAddress_Leave);
            // 
            // ColAddress
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColAddress.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.ReadOnly = true;
            this.ColAddress.Width = 60;
            // 
            // ColType
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColType.HeaderText = "Module Type";
            this.ColType.Name = "ColType";
            this.ColType.Width = 150;
            // 
            // ColAnnStatus
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColAnnStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColAnnStatus.HeaderText = "Status";
            this.ColAnnStatus.Name = "ColAnnStatus";
            this.ColAnnStatus.ReadOnly = true;
            this.ColAnnStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAnnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAnnStatus.Width = 150;
            // 
            // gbxSecAnnaddress
            // 
            this.gbxSecAnnaddress.Controls.Add(this.label2);
            this.gbxSecAnnaddress.Controls.Add(this.radSecAnnNo);
            this.gbxSecAnnaddress.Controls.Add(radSecAnnYes);
            this.gbxSecAnnaddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSecAnnaddress.ForeColor = System.Drawing.Color.Black;
            this.gbxSecAnnaddress.Location = new System.Drawing.Point(484, 46);
            this.gbxSecAnnaddress.Margin = new System.Windows.Forms.Padding(4);
            this.gbxSecAnnaddress.Name = "gbxSecAnnaddress";
            this.gbxSecAnnaddress.Padding = new System.Windows.Forms.Padding(4);
            this.gbxSecAnnaddress.Size = new System.Drawing.Size(431, 65);
            this.gbxSecAnnaddress.TabIndex = 7;
            this.gbxSecAnnaddress.TabStop = false;
            this.gbxSecAnnaddress.Text = "Secondary Ann Bus";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ann Bus Enable";
            // 
            // radSecAnnNo
            // 
            this.radSecAnnNo.AutoSize = true;
            this.radSecAnnNo.Location = new System.Drawing.Point(259, 27);
            this.radSecAnnNo.Margin = new System.Windows.Forms.Padding(4);
            this.radSecAnnNo.Name = "radSecAnnNo";
            this.radSecAnnNo.Size = new System.Drawing.Size(46, 21);
            this.radSecAnnNo.TabIndex = 1;
            this.radSecAnnNo.Text = "No";
            this.radSecAnnNo.UseVisualStyleBackColor = true;
            // 
            // radSecAnnYes
            // 
            radSecAnnYes.AutoSize = true;
            radSecAnnYes.Checked = true;
            radSecAnnYes.Location = new System.Drawing.Point(165, 27);
            radSecAnnYes.Margin = new System.Windows.Forms.Padding(4);
            radSecAnnYes.Name = "radSecAnnYes";
            radSecAnnYes.Size = new System.Drawing.Size(50, 21);
            radSecAnnYes.TabIndex = 0;
            radSecAnnYes.TabStop = true;
            radSecAnnYes.Text = "Yes";
            radSecAnnYes.UseVisualStyleBackColor = true;
            radSecAnnYes.CheckedChanged += new System.EventHandler(this.radSecAnnYes_CheckedChanged);
            // 
            // uctrlAnnBusCap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxSecAnnaddress);
            this.Controls.Add(this.gbxGlobalSettings);
            this.Controls.Add(this.gbxAnnAddress);
            this.Controls.Add(this.gbxAnnEnable);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "uctrlAnnBusCap";
            this.Load += new System.EventHandler(this.uctrlAnnBusCap_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlAnnBusCap_HelpRequested);
            this.Enter += new System.EventHandler(this.uctrlAnnBusCap_Enter);
            this.Controls.SetChildIndex(this.chkUdactFInstalled, 0);
            this.Controls.SetChildIndex(this.chkTerminalModeEnabled, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.gbxAnnEnable, 0);
            this.Controls.SetChildIndex(this.gbxAnnAddress, 0);
            this.Controls.SetChildIndex(this.chkAnnunciators, 0);
            this.Controls.SetChildIndex(this.gbxGlobalSettings, 0);
            this.Controls.SetChildIndex(this.gbxSecAnnaddress, 0);
            this.gbxAnnEnable.ResumeLayout(false);
            this.gbxAnnEnable.PerformLayout();
            this.gbxGlobalSettings.ResumeLayout(false);
            this.gbxAnnLedOptions.ResumeLayout(false);
            this.gbxPiezo.ResumeLayout(false);
            this.gbxPiezo.PerformLayout();
            this.gbxSilenceButton.ResumeLayout(false);
            this.gbxSilenceButton.PerformLayout();
            this.gbxLampTest.ResumeLayout(false);
            this.gbxLampTest.PerformLayout();
            this.gbxSGPG.ResumeLayout(false);
            this.gbxSGPG.PerformLayout();
            this.gbxAnn80Options.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbxLockEnable.ResumeLayout(false);
            this.gbxLockEnable.PerformLayout();
            this.gbxAnnAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnnAddress)).EndInit();
            this.gbxSecAnnaddress.ResumeLayout(false);
            this.gbxSecAnnaddress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox gbxAnnEnable;
        public System.Windows.Forms.RadioButton radYesAnn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbxGlobalSettings;
        private System.Windows.Forms.GroupBox gbxSGPG;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radNoDrill;
        private System.Windows.Forms.RadioButton radYesDrill;
        private System.Windows.Forms.RadioButton radNoReset;
        private System.Windows.Forms.RadioButton radYesReset;
        private System.Windows.Forms.RadioButton radNoPiezo;
        private System.Windows.Forms.RadioButton radYesPiezo;
        private System.Windows.Forms.RadioButton radNoSilence;
        private System.Windows.Forms.RadioButton radYesSilence;
        private System.Windows.Forms.RadioButton radNoAck;
        private System.Windows.Forms.RadioButton radYesAck;
        private System.Windows.Forms.RadioButton radNoLock;
        private System.Windows.Forms.RadioButton radYesLock;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.Label lblOfflineTimer;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.Label lblSupervision;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbxOfflineTimer;
        private System.Windows.Forms.ComboBox cbxStopBits;
        private System.Windows.Forms.ComboBox cbxDataBits;
        private System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.ComboBox cbxPrinterSupervision;
        private System.Windows.Forms.ComboBox cbxPort;
        private System.Windows.Forms.GroupBox gbxAnnAddress;
        private System.Windows.Forms.DataGridView gridAnnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddress;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnnStatus;
        public System.Windows.Forms.RadioButton radAnnNo;
        private System.Windows.Forms.GroupBox gbxAnnLedOptions;
        private System.Windows.Forms.GroupBox gbxPiezo;
        private System.Windows.Forms.RadioButton radPiezoNo;
        private System.Windows.Forms.RadioButton radPiezoYes;
        private System.Windows.Forms.GroupBox gbxSilenceButton;
        private System.Windows.Forms.RadioButton radSilenceButtonNo;
        private System.Windows.Forms.RadioButton radSilenceButtonYes;
        private System.Windows.Forms.GroupBox gbxLampTest;
        private System.Windows.Forms.RadioButton radLampTestNo;
        private System.Windows.Forms.RadioButton radLamptestYes;
        public System.Windows.Forms.GroupBox gbxSecAnnaddress;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton radSecAnnNo;
        public System.Windows.Forms.GroupBox gbxAnn80Options;
        public System.Windows.Forms.GroupBox gbxLockEnable;
        private System.Windows.Forms.Label lblClassA;
        private System.Windows.Forms.CheckBox chkClassA;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chkKeyControlEnabled;
        public static System.Windows.Forms.RadioButton radSecAnnYes;
    }
}
