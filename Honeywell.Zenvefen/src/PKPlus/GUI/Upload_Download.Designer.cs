namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class Upload_Download
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxOnUpdown = new System.Windows.Forms.GroupBox();
            this.tbxCustomer = new System.Windows.Forms.TextBox();
            this.tbxPanelType = new System.Windows.Forms.TextBox();
            this.lblCommunicationMode = new System.Windows.Forms.Label();
            this.cmbCommunication = new System.Windows.Forms.ComboBox();
            this.cbxPortBaudRate = new System.Windows.Forms.ComboBox();
            this.lblPhoneOnUploadDownload = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.btnIP = new System.Windows.Forms.Button();
            this.btnConnectOnUpDown = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnectionSettings = new System.Windows.Forms.Button();
            this.chkEnableDowPassword = new System.Windows.Forms.CheckBox();
            this.btnCloase = new System.Windows.Forms.Button();
            this.panPlain = new System.Windows.Forms.Panel();
            this.gbxUploads = new System.Windows.Forms.GroupBox();
            this.radHistory = new System.Windows.Forms.RadioButton();
            this.radWalktest = new System.Windows.Forms.RadioButton();
            this.radSystemStatus = new System.Windows.Forms.RadioButton();
            this.radDateTime = new System.Windows.Forms.RadioButton();
            this.radAllConfiguration = new System.Windows.Forms.RadioButton();
            this.btnUploadFromPanel = new System.Windows.Forms.Button();
            this.btnViewUploadFiles = new System.Windows.Forms.Button();
            this.gbxDownloadToPanel = new System.Windows.Forms.GroupBox();
            this.radAllConfigDownload = new System.Windows.Forms.RadioButton();
            this.radZoneDownload = new System.Windows.Forms.RadioButton();
            this.radDACTDownload = new System.Windows.Forms.RadioButton();
            this.radANNBus = new System.Windows.Forms.RadioButton();
            this.radOptionDownload = new System.Windows.Forms.RadioButton();
            this.radSyatemProgDownload = new System.Windows.Forms.RadioButton();
            this.radDateDownload = new System.Windows.Forms.RadioButton();
            this.radPointProgramming = new System.Windows.Forms.RadioButton();
            this.btnDownloadToPanel = new System.Windows.Forms.Button();
            this.btnViewConfigFile = new System.Windows.Forms.Button();
            this.gbxSpecialRequest = new System.Windows.Forms.GroupBox();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnRestoralEvacuate = new System.Windows.Forms.Button();
            this.btnTroubleSilence = new System.Windows.Forms.Button();
            this.btnAlarmSilence = new System.Windows.Forms.Button();
            this.btnPanelReset = new System.Windows.Forms.Button();
            this.btnClearHistory = new System.Windows.Forms.Button();
            this.btnClearWalkTest = new System.Windows.Forms.Button();
            this.btnCommand = new System.Windows.Forms.Button();
            this.btnCancelCommand = new System.Windows.Forms.Button();
            this.gbxOnUploadDownload = new System.Windows.Forms.GroupBox();
            this.lstbx_OnUpDown = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnReadSecretCode = new System.Windows.Forms.Button();
            this.btnSetSecretCodeAtPanel = new System.Windows.Forms.Button();
            this.btnSetSecrePC = new System.Windows.Forms.Button();
            this.btnClearSecretCode = new System.Windows.Forms.Button();
            this.panNFPAUploadDownload = new System.Windows.Forms.Panel();
            this.gbxPCPanelStatus = new System.Windows.Forms.GroupBox();
            this.lstDisplayNFPA = new System.Windows.Forms.ListBox();
            this.btnUploadNFPA = new System.Windows.Forms.Button();
            this.btnSetSecretCodeInPC = new System.Windows.Forms.Button();
            this.gbxOnUpdown.SuspendLayout();
            this.panPlain.SuspendLayout();
            this.gbxUploads.SuspendLayout();
            this.gbxDownloadToPanel.SuspendLayout();
            this.gbxSpecialRequest.SuspendLayout();
            this.gbxOnUploadDownload.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panNFPAUploadDownload.SuspendLayout();
            this.gbxPCPanelStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // gbxOnUpdown
            //
            this.gbxOnUpdown.Location = new System.Drawing.Point(10, 5);
            this.gbxOnUpdown.Name = "gbxOnUpdown";
            this.gbxOnUpdown.Size = new System.Drawing.Size(700, 150);
            this.gbxOnUpdown.Text = "Customer";
            this.gbxOnUpdown.Controls.Add(this.tbxCustomer);
            this.gbxOnUpdown.Controls.Add(this.tbxPanelType);
            this.gbxOnUpdown.Controls.Add(this.lblCommunicationMode);
            this.gbxOnUpdown.Controls.Add(this.cmbCommunication);
            this.gbxOnUpdown.Controls.Add(this.cbxPortBaudRate);
            this.gbxOnUpdown.Controls.Add(this.lblPhoneOnUploadDownload);
            this.gbxOnUpdown.Controls.Add(this.txtIP);
            this.gbxOnUpdown.Controls.Add(this.btnIP);
            this.gbxOnUpdown.Controls.Add(this.btnConnectOnUpDown);
            this.gbxOnUpdown.Controls.Add(this.btnDisconnect);
            this.gbxOnUpdown.Controls.Add(this.btnConnectionSettings);
            this.gbxOnUpdown.Controls.Add(this.chkEnableDowPassword);
            this.gbxOnUpdown.Controls.Add(this.btnCloase);
            //
            // tbxCustomer
            //
            this.tbxCustomer.Location = new System.Drawing.Point(10, 20);
            this.tbxCustomer.Name = "tbxCustomer";
            this.tbxCustomer.Size = new System.Drawing.Size(330, 23);
            //
            // tbxPanelType
            //
            this.tbxPanelType.Location = new System.Drawing.Point(350, 20);
            this.tbxPanelType.Name = "tbxPanelType";
            this.tbxPanelType.Size = new System.Drawing.Size(340, 23);
            //
            // lblCommunicationMode
            //
            this.lblCommunicationMode.Location = new System.Drawing.Point(10, 50);
            this.lblCommunicationMode.Name = "lblCommunicationMode";
            this.lblCommunicationMode.Size = new System.Drawing.Size(110, 23);
            this.lblCommunicationMode.Text = "Comm mode";
            //
            // cmbCommunication
            //
            this.cmbCommunication.Location = new System.Drawing.Point(125, 50);
            this.cmbCommunication.Name = "cmbCommunication";
            this.cmbCommunication.Size = new System.Drawing.Size(215, 23);
            this.cmbCommunication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommunication.Items.AddRange(new object[] { "USB", "Ethernet" });
            this.cmbCommunication.SelectedIndexChanged += new System.EventHandler(this.cmbCommunication_SelectedIndexChanged);
            //
            // cbxPortBaudRate
            //
            this.cbxPortBaudRate.Location = new System.Drawing.Point(350, 50);
            this.cbxPortBaudRate.Name = "cbxPortBaudRate";
            this.cbxPortBaudRate.Size = new System.Drawing.Size(120, 23);
            this.cbxPortBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPortBaudRate.Items.AddRange(new object[] { "2400", "9600", "19200" });
            this.cbxPortBaudRate.SelectedIndex = 1;
            //
            // lblPhoneOnUploadDownload
            //
            this.lblPhoneOnUploadDownload.Location = new System.Drawing.Point(10, 80);
            this.lblPhoneOnUploadDownload.Name = "lblPhoneOnUploadDownload";
            this.lblPhoneOnUploadDownload.Size = new System.Drawing.Size(110, 23);
            this.lblPhoneOnUploadDownload.Text = "IP Address";
            //
            // txtIP
            //
            this.txtIP.Location = new System.Drawing.Point(125, 80);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(215, 23);
            //
            // btnIP
            //
            this.btnIP.Location = new System.Drawing.Point(350, 80);
            this.btnIP.Name = "btnIP";
            this.btnIP.Size = new System.Drawing.Size(120, 25);
            this.btnIP.Text = "IP Connect";
            this.btnIP.Click += new System.EventHandler(this.btnIP_Click);
            //
            // btnConnectOnUpDown
            //
            this.btnConnectOnUpDown.Location = new System.Drawing.Point(10, 115);
            this.btnConnectOnUpDown.Name = "btnConnectOnUpDown";
            this.btnConnectOnUpDown.Size = new System.Drawing.Size(130, 25);
            this.btnConnectOnUpDown.Text = "Connect";
            this.btnConnectOnUpDown.Click += new System.EventHandler(this.btnConnectOnUpDown_Click);
            //
            // btnDisconnect
            //
            this.btnDisconnect.Location = new System.Drawing.Point(145, 115);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(130, 25);
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            //
            // btnConnectionSettings
            //
            this.btnConnectionSettings.Location = new System.Drawing.Point(280, 115);
            this.btnConnectionSettings.Name = "btnConnectionSettings";
            this.btnConnectionSettings.Size = new System.Drawing.Size(150, 25);
            this.btnConnectionSettings.Text = "Connection Settings";
            this.btnConnectionSettings.Click += new System.EventHandler(this.btnConnectionSettings_Click);
            this.btnConnectionSettings.Validated += new System.EventHandler(this.btnConnectionSettings_Validated);
            //
            // chkEnableDowPassword
            //
            this.chkEnableDowPassword.Location = new System.Drawing.Point(480, 50);
            this.chkEnableDowPassword.Name = "chkEnableDowPassword";
            this.chkEnableDowPassword.Size = new System.Drawing.Size(210, 23);
            this.chkEnableDowPassword.Text = "Disable download password";
            this.chkEnableDowPassword.CheckedChanged += new System.EventHandler(this.chkEnableDowPassword_CheckedChanged);
            //
            // btnCloase
            //
            this.btnCloase.Location = new System.Drawing.Point(560, 115);
            this.btnCloase.Name = "btnCloase";
            this.btnCloase.Size = new System.Drawing.Size(130, 25);
            this.btnCloase.Text = "Close";
            this.btnCloase.Click += new System.EventHandler(this.btnCloase_Click);
            //
            // panPlain
            //
            this.panPlain.Location = new System.Drawing.Point(0, 160);
            this.panPlain.Name = "panPlain";
            this.panPlain.Size = new System.Drawing.Size(720, 510);
            this.panPlain.Controls.Add(this.gbxUploads);
            this.panPlain.Controls.Add(this.gbxDownloadToPanel);
            this.panPlain.Controls.Add(this.gbxSpecialRequest);
            this.panPlain.Controls.Add(this.gbxOnUploadDownload);
            this.panPlain.Controls.Add(this.groupBox1);
            //
            // gbxUploads
            //
            this.gbxUploads.Location = new System.Drawing.Point(10, 0);
            this.gbxUploads.Name = "gbxUploads";
            this.gbxUploads.Size = new System.Drawing.Size(230, 230);
            this.gbxUploads.Text = "Upload From Panel";
            this.gbxUploads.Controls.Add(this.radHistory);
            this.gbxUploads.Controls.Add(this.radWalktest);
            this.gbxUploads.Controls.Add(this.radSystemStatus);
            this.gbxUploads.Controls.Add(this.radDateTime);
            this.gbxUploads.Controls.Add(this.radAllConfiguration);
            this.gbxUploads.Controls.Add(this.btnUploadFromPanel);
            this.gbxUploads.Controls.Add(this.btnViewUploadFiles);
            //
            // radHistory
            //
            this.radHistory.Location = new System.Drawing.Point(10, 20);
            this.radHistory.Name = "radHistory";
            this.radHistory.Size = new System.Drawing.Size(210, 23);
            this.radHistory.Text = "History";
            //
            // radWalktest
            //
            this.radWalktest.Location = new System.Drawing.Point(10, 45);
            this.radWalktest.Name = "radWalktest";
            this.radWalktest.Size = new System.Drawing.Size(210, 23);
            this.radWalktest.Text = "Walktest";
            //
            // radSystemStatus
            //
            this.radSystemStatus.Location = new System.Drawing.Point(10, 70);
            this.radSystemStatus.Name = "radSystemStatus";
            this.radSystemStatus.Size = new System.Drawing.Size(210, 23);
            this.radSystemStatus.Text = "System Status";
            //
            // radDateTime
            //
            this.radDateTime.Location = new System.Drawing.Point(10, 95);
            this.radDateTime.Name = "radDateTime";
            this.radDateTime.Size = new System.Drawing.Size(210, 23);
            this.radDateTime.Text = "Date / Time";
            //
            // radAllConfiguration
            //
            this.radAllConfiguration.Location = new System.Drawing.Point(10, 120);
            this.radAllConfiguration.Name = "radAllConfiguration";
            this.radAllConfiguration.Size = new System.Drawing.Size(210, 23);
            this.radAllConfiguration.Text = "All Configuration";
            //
            // btnUploadFromPanel
            //
            this.btnUploadFromPanel.Location = new System.Drawing.Point(10, 150);
            this.btnUploadFromPanel.Name = "btnUploadFromPanel";
            this.btnUploadFromPanel.Size = new System.Drawing.Size(210, 25);
            this.btnUploadFromPanel.Text = "Upload";
            this.btnUploadFromPanel.Click += new System.EventHandler(this.btnUploadFromPanel_Click);
            //
            // btnViewUploadFiles
            //
            this.btnViewUploadFiles.Location = new System.Drawing.Point(10, 180);
            this.btnViewUploadFiles.Name = "btnViewUploadFiles";
            this.btnViewUploadFiles.Size = new System.Drawing.Size(210, 25);
            this.btnViewUploadFiles.Text = "View Uploaded Files";
            this.btnViewUploadFiles.Click += new System.EventHandler(this.btnViewUploadFiles_Click);
            //
            // gbxDownloadToPanel
            //
            this.gbxDownloadToPanel.Location = new System.Drawing.Point(245, 0);
            this.gbxDownloadToPanel.Name = "gbxDownloadToPanel";
            this.gbxDownloadToPanel.Size = new System.Drawing.Size(230, 300);
            this.gbxDownloadToPanel.Text = "Download To Panel";
            this.gbxDownloadToPanel.Controls.Add(this.radAllConfigDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radZoneDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radDACTDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radANNBus);
            this.gbxDownloadToPanel.Controls.Add(this.radOptionDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radSyatemProgDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radDateDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radPointProgramming);
            this.gbxDownloadToPanel.Controls.Add(this.btnDownloadToPanel);
            this.gbxDownloadToPanel.Controls.Add(this.btnViewConfigFile);
            //
            // radAllConfigDownload
            //
            this.radAllConfigDownload.Location = new System.Drawing.Point(10, 20);
            this.radAllConfigDownload.Name = "radAllConfigDownload";
            this.radAllConfigDownload.Size = new System.Drawing.Size(210, 23);
            this.radAllConfigDownload.Text = "All Configuration";
            //
            // radZoneDownload
            //
            this.radZoneDownload.Location = new System.Drawing.Point(10, 45);
            this.radZoneDownload.Name = "radZoneDownload";
            this.radZoneDownload.Size = new System.Drawing.Size(210, 23);
            this.radZoneDownload.Text = "Zones";
            //
            // radDACTDownload
            //
            this.radDACTDownload.Location = new System.Drawing.Point(10, 70);
            this.radDACTDownload.Name = "radDACTDownload";
            this.radDACTDownload.Size = new System.Drawing.Size(210, 23);
            this.radDACTDownload.Text = "DACT";
            //
            // radANNBus
            //
            this.radANNBus.Location = new System.Drawing.Point(10, 95);
            this.radANNBus.Name = "radANNBus";
            this.radANNBus.Size = new System.Drawing.Size(210, 23);
            this.radANNBus.Text = "ANN Bus";
            //
            // radOptionDownload
            //
            this.radOptionDownload.Location = new System.Drawing.Point(10, 120);
            this.radOptionDownload.Name = "radOptionDownload";
            this.radOptionDownload.Size = new System.Drawing.Size(210, 23);
            this.radOptionDownload.Text = "Options";
            //
            // radSyatemProgDownload
            //
            this.radSyatemProgDownload.Location = new System.Drawing.Point(10, 145);
            this.radSyatemProgDownload.Name = "radSyatemProgDownload";
            this.radSyatemProgDownload.Size = new System.Drawing.Size(210, 23);
            this.radSyatemProgDownload.Text = "System Programming";
            //
            // radDateDownload
            //
            this.radDateDownload.Location = new System.Drawing.Point(10, 170);
            this.radDateDownload.Name = "radDateDownload";
            this.radDateDownload.Size = new System.Drawing.Size(210, 23);
            this.radDateDownload.Text = "Date / Time";
            //
            // radPointProgramming
            //
            this.radPointProgramming.Location = new System.Drawing.Point(10, 195);
            this.radPointProgramming.Name = "radPointProgramming";
            this.radPointProgramming.Size = new System.Drawing.Size(210, 23);
            this.radPointProgramming.Text = "Point Programming";
            //
            // btnDownloadToPanel
            //
            this.btnDownloadToPanel.Location = new System.Drawing.Point(10, 225);
            this.btnDownloadToPanel.Name = "btnDownloadToPanel";
            this.btnDownloadToPanel.Size = new System.Drawing.Size(210, 25);
            this.btnDownloadToPanel.Text = "Download";
            this.btnDownloadToPanel.Click += new System.EventHandler(this.btnDownloadToPanel_Click);
            //
            // btnViewConfigFile
            //
            this.btnViewConfigFile.Location = new System.Drawing.Point(10, 255);
            this.btnViewConfigFile.Name = "btnViewConfigFile";
            this.btnViewConfigFile.Size = new System.Drawing.Size(210, 25);
            this.btnViewConfigFile.Text = "View Config File";
            this.btnViewConfigFile.Click += new System.EventHandler(this.btnViewConfigFile_Click);
            //
            // gbxSpecialRequest
            //
            this.gbxSpecialRequest.Location = new System.Drawing.Point(480, 0);
            this.gbxSpecialRequest.Name = "gbxSpecialRequest";
            this.gbxSpecialRequest.Size = new System.Drawing.Size(230, 300);
            this.gbxSpecialRequest.Text = "Panel Commands";
            this.gbxSpecialRequest.Controls.Add(this.btnManual);
            this.gbxSpecialRequest.Controls.Add(this.btnRestoralEvacuate);
            this.gbxSpecialRequest.Controls.Add(this.btnTroubleSilence);
            this.gbxSpecialRequest.Controls.Add(this.btnAlarmSilence);
            this.gbxSpecialRequest.Controls.Add(this.btnPanelReset);
            this.gbxSpecialRequest.Controls.Add(this.btnClearHistory);
            this.gbxSpecialRequest.Controls.Add(this.btnClearWalkTest);
            this.gbxSpecialRequest.Controls.Add(this.btnCommand);
            this.gbxSpecialRequest.Controls.Add(this.btnCancelCommand);
            //
            // btnManual
            //
            this.btnManual.Location = new System.Drawing.Point(10, 20);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(210, 25);
            this.btnManual.Text = "Manual Evacuate";
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            //
            // btnRestoralEvacuate
            //
            this.btnRestoralEvacuate.Location = new System.Drawing.Point(10, 50);
            this.btnRestoralEvacuate.Name = "btnRestoralEvacuate";
            this.btnRestoralEvacuate.Size = new System.Drawing.Size(210, 25);
            this.btnRestoralEvacuate.Text = "Restore Evacuate";
            this.btnRestoralEvacuate.Click += new System.EventHandler(this.btnRestoralEvacuate_Click);
            //
            // btnTroubleSilence
            //
            this.btnTroubleSilence.Location = new System.Drawing.Point(10, 80);
            this.btnTroubleSilence.Name = "btnTroubleSilence";
            this.btnTroubleSilence.Size = new System.Drawing.Size(210, 25);
            this.btnTroubleSilence.Text = "Trouble Silence";
            this.btnTroubleSilence.Click += new System.EventHandler(this.btnTroubleSilence_Click);
            //
            // btnAlarmSilence
            //
            this.btnAlarmSilence.Location = new System.Drawing.Point(10, 110);
            this.btnAlarmSilence.Name = "btnAlarmSilence";
            this.btnAlarmSilence.Size = new System.Drawing.Size(210, 25);
            this.btnAlarmSilence.Text = "Alarm Silence";
            this.btnAlarmSilence.Click += new System.EventHandler(this.btnAlarmSilence_Click);
            //
            // btnPanelReset
            //
            this.btnPanelReset.Location = new System.Drawing.Point(10, 140);
            this.btnPanelReset.Name = "btnPanelReset";
            this.btnPanelReset.Size = new System.Drawing.Size(210, 25);
            this.btnPanelReset.Text = "Panel Reset";
            this.btnPanelReset.Click += new System.EventHandler(this.btnPanelReset_Click);
            //
            // btnClearHistory
            //
            this.btnClearHistory.Location = new System.Drawing.Point(10, 170);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(210, 25);
            this.btnClearHistory.Text = "Clear History";
            this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
            //
            // btnClearWalkTest
            //
            this.btnClearWalkTest.Location = new System.Drawing.Point(10, 200);
            this.btnClearWalkTest.Name = "btnClearWalkTest";
            this.btnClearWalkTest.Size = new System.Drawing.Size(210, 25);
            this.btnClearWalkTest.Text = "Clear Walktest";
            this.btnClearWalkTest.Click += new System.EventHandler(this.btnClearWalkTest_Click);
            //
            // btnCommand
            //
            this.btnCommand.Location = new System.Drawing.Point(10, 230);
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.Size = new System.Drawing.Size(210, 25);
            this.btnCommand.Text = "Command";
            this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
            //
            // btnCancelCommand
            //
            this.btnCancelCommand.Location = new System.Drawing.Point(10, 260);
            this.btnCancelCommand.Name = "btnCancelCommand";
            this.btnCancelCommand.Size = new System.Drawing.Size(210, 25);
            this.btnCancelCommand.Text = "Cancel";
            this.btnCancelCommand.Click += new System.EventHandler(this.btnCancelCommand_Click);
            //
            // gbxOnUploadDownload
            //
            this.gbxOnUploadDownload.Location = new System.Drawing.Point(10, 305);
            this.gbxOnUploadDownload.Name = "gbxOnUploadDownload";
            this.gbxOnUploadDownload.Size = new System.Drawing.Size(465, 195);
            this.gbxOnUploadDownload.Text = "Status";
            this.gbxOnUploadDownload.Controls.Add(this.lstbx_OnUpDown);
            this.gbxOnUploadDownload.Controls.Add(this.btnClear);
            //
            // lstbx_OnUpDown
            //
            this.lstbx_OnUpDown.Location = new System.Drawing.Point(10, 20);
            this.lstbx_OnUpDown.Name = "lstbx_OnUpDown";
            this.lstbx_OnUpDown.Size = new System.Drawing.Size(445, 135);
            this.lstbx_OnUpDown.SelectedIndexChanged += new System.EventHandler(this.lstbx_OnUpDown_SelectedIndexChanged);
            //
            // btnClear
            //
            this.btnClear.Location = new System.Drawing.Point(10, 160);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(130, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // groupBox1
            //
            this.groupBox1.Location = new System.Drawing.Point(480, 305);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 195);
            this.groupBox1.Text = "Secret Code";
            this.groupBox1.Controls.Add(this.btnReadSecretCode);
            this.groupBox1.Controls.Add(this.btnSetSecretCodeAtPanel);
            this.groupBox1.Controls.Add(this.btnSetSecrePC);
            this.groupBox1.Controls.Add(this.btnClearSecretCode);
            //
            // btnReadSecretCode
            //
            this.btnReadSecretCode.Location = new System.Drawing.Point(10, 20);
            this.btnReadSecretCode.Name = "btnReadSecretCode";
            this.btnReadSecretCode.Size = new System.Drawing.Size(210, 25);
            this.btnReadSecretCode.Text = "Read Secret Code";
            this.btnReadSecretCode.Click += new System.EventHandler(this.btnReadSecretCode_Click);
            //
            // btnSetSecretCodeAtPanel
            //
            this.btnSetSecretCodeAtPanel.Location = new System.Drawing.Point(10, 50);
            this.btnSetSecretCodeAtPanel.Name = "btnSetSecretCodeAtPanel";
            this.btnSetSecretCodeAtPanel.Size = new System.Drawing.Size(210, 25);
            this.btnSetSecretCodeAtPanel.Text = "Set Secret Code at Panel";
            this.btnSetSecretCodeAtPanel.Click += new System.EventHandler(this.button1_Click);
            //
            // btnSetSecrePC
            //
            this.btnSetSecrePC.Location = new System.Drawing.Point(10, 80);
            this.btnSetSecrePC.Name = "btnSetSecrePC";
            this.btnSetSecrePC.Size = new System.Drawing.Size(210, 25);
            this.btnSetSecrePC.Text = "Set Secret Code in PC";
            this.btnSetSecrePC.Click += new System.EventHandler(this.btnSetSecrePC_Click);
            //
            // btnClearSecretCode
            //
            this.btnClearSecretCode.Location = new System.Drawing.Point(10, 110);
            this.btnClearSecretCode.Name = "btnClearSecretCode";
            this.btnClearSecretCode.Size = new System.Drawing.Size(210, 25);
            this.btnClearSecretCode.Text = "Clear Secret Code";
            this.btnClearSecretCode.Click += new System.EventHandler(this.btnClearSecretCode_Click);
            //
            // panNFPAUploadDownload
            //
            this.panNFPAUploadDownload.Location = new System.Drawing.Point(0, 160);
            this.panNFPAUploadDownload.Name = "panNFPAUploadDownload";
            this.panNFPAUploadDownload.Size = new System.Drawing.Size(720, 250);
            this.panNFPAUploadDownload.Controls.Add(this.gbxPCPanelStatus);
            this.panNFPAUploadDownload.Controls.Add(this.btnUploadNFPA);
            this.panNFPAUploadDownload.Controls.Add(this.btnSetSecretCodeInPC);
            //
            // gbxPCPanelStatus
            //
            this.gbxPCPanelStatus.Location = new System.Drawing.Point(10, 0);
            this.gbxPCPanelStatus.Name = "gbxPCPanelStatus";
            this.gbxPCPanelStatus.Size = new System.Drawing.Size(465, 240);
            this.gbxPCPanelStatus.Text = "Status";
            this.gbxPCPanelStatus.Controls.Add(this.lstDisplayNFPA);
            //
            // lstDisplayNFPA
            //
            this.lstDisplayNFPA.Location = new System.Drawing.Point(10, 20);
            this.lstDisplayNFPA.Name = "lstDisplayNFPA";
            this.lstDisplayNFPA.Size = new System.Drawing.Size(445, 210);
            //
            // btnUploadNFPA
            //
            this.btnUploadNFPA.Location = new System.Drawing.Point(490, 10);
            this.btnUploadNFPA.Name = "btnUploadNFPA";
            this.btnUploadNFPA.Size = new System.Drawing.Size(210, 25);
            this.btnUploadNFPA.Text = "Upload";
            this.btnUploadNFPA.Click += new System.EventHandler(this.btnUploadNFPA_Click);
            //
            // btnSetSecretCodeInPC
            //
            this.btnSetSecretCodeInPC.Location = new System.Drawing.Point(490, 40);
            this.btnSetSecretCodeInPC.Name = "btnSetSecretCodeInPC";
            this.btnSetSecretCodeInPC.Size = new System.Drawing.Size(210, 25);
            this.btnSetSecretCodeInPC.Text = "Set Secret Code in PC";
            this.btnSetSecretCodeInPC.Click += new System.EventHandler(this.btnSetSecrePC_Click);
            //
            // Upload_Download
            //
            this.ClientSize = new System.Drawing.Size(720, 670);
            this.Controls.Add(this.gbxOnUpdown);
            this.Controls.Add(this.panPlain);
            this.Controls.Add(this.panNFPAUploadDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Upload_Download";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Upload/Download";
            this.Text = "Upload/Download";
            this.Load += new System.EventHandler(this.Upload_Download_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Upload_Download_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Upload_Download_FormClosed);
            this.gbxPCPanelStatus.ResumeLayout(false);
            this.panNFPAUploadDownload.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbxOnUploadDownload.ResumeLayout(false);
            this.gbxSpecialRequest.ResumeLayout(false);
            this.gbxDownloadToPanel.ResumeLayout(false);
            this.gbxUploads.ResumeLayout(false);
            this.panPlain.ResumeLayout(false);
            this.gbxOnUpdown.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxOnUpdown;
        private System.Windows.Forms.TextBox tbxCustomer;
        private System.Windows.Forms.TextBox tbxPanelType;
        private System.Windows.Forms.Label lblCommunicationMode;
        private System.Windows.Forms.ComboBox cmbCommunication;
        private System.Windows.Forms.ComboBox cbxPortBaudRate;
        private System.Windows.Forms.Label lblPhoneOnUploadDownload;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Button btnIP;
        private System.Windows.Forms.Button btnConnectOnUpDown;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnectionSettings;
        private System.Windows.Forms.CheckBox chkEnableDowPassword;
        private System.Windows.Forms.Button btnCloase;
        private System.Windows.Forms.Panel panPlain;
        private System.Windows.Forms.GroupBox gbxUploads;
        private System.Windows.Forms.RadioButton radHistory;
        private System.Windows.Forms.RadioButton radWalktest;
        private System.Windows.Forms.RadioButton radSystemStatus;
        private System.Windows.Forms.RadioButton radDateTime;
        private System.Windows.Forms.RadioButton radAllConfiguration;
        private System.Windows.Forms.Button btnUploadFromPanel;
        private System.Windows.Forms.Button btnViewUploadFiles;
        private System.Windows.Forms.GroupBox gbxDownloadToPanel;
        private System.Windows.Forms.RadioButton radAllConfigDownload;
        private System.Windows.Forms.RadioButton radZoneDownload;
        private System.Windows.Forms.RadioButton radDACTDownload;
        private System.Windows.Forms.RadioButton radANNBus;
        private System.Windows.Forms.RadioButton radOptionDownload;
        private System.Windows.Forms.RadioButton radSyatemProgDownload;
        private System.Windows.Forms.RadioButton radDateDownload;
        private System.Windows.Forms.RadioButton radPointProgramming;
        private System.Windows.Forms.Button btnDownloadToPanel;
        private System.Windows.Forms.Button btnViewConfigFile;
        private System.Windows.Forms.GroupBox gbxSpecialRequest;
        private System.Windows.Forms.Button btnManual;
        private System.Windows.Forms.Button btnRestoralEvacuate;
        private System.Windows.Forms.Button btnTroubleSilence;
        private System.Windows.Forms.Button btnAlarmSilence;
        private System.Windows.Forms.Button btnPanelReset;
        private System.Windows.Forms.Button btnClearHistory;
        private System.Windows.Forms.Button btnClearWalkTest;
        private System.Windows.Forms.Button btnCommand;
        private System.Windows.Forms.Button btnCancelCommand;
        private System.Windows.Forms.GroupBox gbxOnUploadDownload;
        private System.Windows.Forms.ListBox lstbx_OnUpDown;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnReadSecretCode;
        private System.Windows.Forms.Button btnSetSecretCodeAtPanel;
        private System.Windows.Forms.Button btnSetSecrePC;
        private System.Windows.Forms.Button btnClearSecretCode;
        private System.Windows.Forms.Panel panNFPAUploadDownload;
        private System.Windows.Forms.GroupBox gbxPCPanelStatus;
        private System.Windows.Forms.ListBox lstDisplayNFPA;
        private System.Windows.Forms.Button btnUploadNFPA;
        private System.Windows.Forms.Button btnSetSecretCodeInPC;
    }
}
