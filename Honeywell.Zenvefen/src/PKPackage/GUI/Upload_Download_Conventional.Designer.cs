namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class Upload_Download_Conventional
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerModem = new System.Timers.Timer();
            this.timerModem.Interval = 200;
            this.timerModem.Elapsed += new System.Timers.ElapsedEventHandler(this.timerModem_Tick);
            this.gbxOnUpdown = new System.Windows.Forms.GroupBox();
            this.lblCustomerOnUploadDownload = new System.Windows.Forms.Label();
            this.tbxCustomer = new System.Windows.Forms.TextBox();
            this.lblPhoneOnUploadDownload = new System.Windows.Forms.Label();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.lblCommMode = new System.Windows.Forms.Label();
            this.tbxPanelType = new System.Windows.Forms.TextBox();
            this.lblCommunicationMode = new System.Windows.Forms.Label();
            this.tbxCommMode = new System.Windows.Forms.TextBox();
            this.gbxOnUploadDownload = new System.Windows.Forms.GroupBox();
            this.cbxPortBaudRate = new System.Windows.Forms.ComboBox();
            this.btnConnectionSettings = new System.Windows.Forms.Button();
            this.btnConnectOnUpDown = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.chkEnableDowPassword = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstbx_OnUpDown = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.gbxUploads = new System.Windows.Forms.GroupBox();
            this.radAllConfiguration = new System.Windows.Forms.RadioButton();
            this.radSystemStatus = new System.Windows.Forms.RadioButton();
            this.radHistory = new System.Windows.Forms.RadioButton();
            this.radWalktest = new System.Windows.Forms.RadioButton();
            this.radDateTime = new System.Windows.Forms.RadioButton();
            this.btnUploadFromPanel = new System.Windows.Forms.Button();
            this.btnViewUploadFiles = new System.Windows.Forms.Button();
            this.gbxDownloadToPanel = new System.Windows.Forms.GroupBox();
            this.radAllConfigDownload = new System.Windows.Forms.RadioButton();
            this.radSyatemProgDownload = new System.Windows.Forms.RadioButton();
            this.radZoneDownload = new System.Windows.Forms.RadioButton();
            this.radDACTDownload = new System.Windows.Forms.RadioButton();
            this.radOptionDownload = new System.Windows.Forms.RadioButton();
            this.radANNBus = new System.Windows.Forms.RadioButton();
            this.radDateDownload = new System.Windows.Forms.RadioButton();
            this.btnDownloadToPanel = new System.Windows.Forms.Button();
            this.btnViewConfigFiles = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnReadSecretCode = new System.Windows.Forms.Button();
            this.btnSetSecretCodePC = new System.Windows.Forms.Button();
            this.btnSetSecretCodeAtPanel = new System.Windows.Forms.Button();
            this.btnClearSecretCode = new System.Windows.Forms.Button();
            this.gbxSpecialRequest = new System.Windows.Forms.GroupBox();
            this.btnTroubleSilence = new System.Windows.Forms.Button();
            this.btnAlarmSilence = new System.Windows.Forms.Button();
            this.btnPanelReset = new System.Windows.Forms.Button();
            this.btnManual = new System.Windows.Forms.Button();
            this.btnRestoralEvacuate = new System.Windows.Forms.Button();
            this.btnClearHistory = new System.Windows.Forms.Button();
            this.btnClearWalkTest = new System.Windows.Forms.Button();
            this.gbxSmalller = new System.Windows.Forms.GroupBox();
            this.btnCommand = new System.Windows.Forms.Button();
            this.gbxDownloadToPanels = new System.Windows.Forms.GroupBox();
            this.btnCloase = new System.Windows.Forms.Button();
            this.gbxOnUpdown.SuspendLayout();
            this.gbxOnUploadDownload.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbxUploads.SuspendLayout();
            this.gbxDownloadToPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxSpecialRequest.SuspendLayout();
            this.gbxSmalller.SuspendLayout();
            this.gbxDownloadToPanels.SuspendLayout();
            this.SuspendLayout();
            //
            // gbxOnUpdown
            //
            this.gbxOnUpdown.Location = new System.Drawing.Point(10, 10);
            this.gbxOnUpdown.Name = "gbxOnUpdown";
            this.gbxOnUpdown.Size = new System.Drawing.Size(360, 262);
            this.gbxOnUpdown.Text = "Customer";
            this.gbxOnUpdown.Controls.Add(this.lblCustomerOnUploadDownload);
            this.gbxOnUpdown.Controls.Add(this.tbxCustomer);
            this.gbxOnUpdown.Controls.Add(this.lblPhoneOnUploadDownload);
            this.gbxOnUpdown.Controls.Add(this.tbxPhone);
            this.gbxOnUpdown.Controls.Add(this.lblCommMode);
            this.gbxOnUpdown.Controls.Add(this.tbxPanelType);
            this.gbxOnUpdown.Controls.Add(this.lblCommunicationMode);
            this.gbxOnUpdown.Controls.Add(this.tbxCommMode);
            //
            // lblCustomerOnUploadDownload
            //
            this.lblCustomerOnUploadDownload.Location = new System.Drawing.Point(10, 20);
            this.lblCustomerOnUploadDownload.Name = "lblCustomerOnUploadDownload";
            this.lblCustomerOnUploadDownload.Size = new System.Drawing.Size(340, 23);
            this.lblCustomerOnUploadDownload.Text = "Customer";
            //
            // tbxCustomer
            //
            this.tbxCustomer.Location = new System.Drawing.Point(10, 49);
            this.tbxCustomer.Name = "tbxCustomer";
            this.tbxCustomer.Size = new System.Drawing.Size(340, 23);
            //
            // lblPhoneOnUploadDownload
            //
            this.lblPhoneOnUploadDownload.Location = new System.Drawing.Point(10, 78);
            this.lblPhoneOnUploadDownload.Name = "lblPhoneOnUploadDownload";
            this.lblPhoneOnUploadDownload.Size = new System.Drawing.Size(340, 23);
            this.lblPhoneOnUploadDownload.Text = "Phone";
            //
            // tbxPhone
            //
            this.tbxPhone.Location = new System.Drawing.Point(10, 107);
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Size = new System.Drawing.Size(340, 23);
            //
            // lblCommMode
            //
            this.lblCommMode.Location = new System.Drawing.Point(10, 136);
            this.lblCommMode.Name = "lblCommMode";
            this.lblCommMode.Size = new System.Drawing.Size(340, 23);
            this.lblCommMode.Text = "Panel Type";
            //
            // tbxPanelType
            //
            this.tbxPanelType.Location = new System.Drawing.Point(10, 165);
            this.tbxPanelType.Name = "tbxPanelType";
            this.tbxPanelType.Size = new System.Drawing.Size(340, 23);
            //
            // lblCommunicationMode
            //
            this.lblCommunicationMode.Location = new System.Drawing.Point(10, 194);
            this.lblCommunicationMode.Name = "lblCommunicationMode";
            this.lblCommunicationMode.Size = new System.Drawing.Size(340, 23);
            this.lblCommunicationMode.Text = "Communication Mode";
            //
            // tbxCommMode
            //
            this.tbxCommMode.Location = new System.Drawing.Point(10, 223);
            this.tbxCommMode.Name = "tbxCommMode";
            this.tbxCommMode.Size = new System.Drawing.Size(340, 23);
            //
            // gbxOnUploadDownload
            //
            this.gbxOnUploadDownload.Location = new System.Drawing.Point(10, 280);
            this.gbxOnUploadDownload.Name = "gbxOnUploadDownload";
            this.gbxOnUploadDownload.Size = new System.Drawing.Size(360, 175);
            this.gbxOnUploadDownload.Text = "Connection";
            this.gbxOnUploadDownload.Controls.Add(this.cbxPortBaudRate);
            this.gbxOnUploadDownload.Controls.Add(this.btnConnectionSettings);
            this.gbxOnUploadDownload.Controls.Add(this.btnConnectOnUpDown);
            this.gbxOnUploadDownload.Controls.Add(this.btnDisconnect);
            this.gbxOnUploadDownload.Controls.Add(this.chkEnableDowPassword);
            //
            // cbxPortBaudRate
            //
            this.cbxPortBaudRate.Location = new System.Drawing.Point(10, 20);
            this.cbxPortBaudRate.Name = "cbxPortBaudRate";
            this.cbxPortBaudRate.Size = new System.Drawing.Size(340, 23);
            //
            // btnConnectionSettings
            //
            this.btnConnectionSettings.Location = new System.Drawing.Point(10, 49);
            this.btnConnectionSettings.Name = "btnConnectionSettings";
            this.btnConnectionSettings.Size = new System.Drawing.Size(340, 23);
            this.btnConnectionSettings.Text = "Connection Settings";
            this.btnConnectionSettings.UseVisualStyleBackColor = true;
            this.btnConnectionSettings.Click += new System.EventHandler(this.btnConnectionSettings_Click);
            //
            // btnConnectOnUpDown
            //
            this.btnConnectOnUpDown.Location = new System.Drawing.Point(10, 78);
            this.btnConnectOnUpDown.Name = "btnConnectOnUpDown";
            this.btnConnectOnUpDown.Size = new System.Drawing.Size(340, 23);
            this.btnConnectOnUpDown.Text = "Connect";
            this.btnConnectOnUpDown.UseVisualStyleBackColor = true;
            this.btnConnectOnUpDown.Click += new System.EventHandler(this.btnConnectOnUpDown_Click);
            //
            // btnDisconnect
            //
            this.btnDisconnect.Location = new System.Drawing.Point(10, 107);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(340, 23);
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            //
            // chkEnableDowPassword
            //
            this.chkEnableDowPassword.Location = new System.Drawing.Point(10, 136);
            this.chkEnableDowPassword.Name = "chkEnableDowPassword";
            this.chkEnableDowPassword.Size = new System.Drawing.Size(340, 23);
            this.chkEnableDowPassword.Text = "Enable Download Password";
            //
            // groupBox1
            //
            this.groupBox1.Location = new System.Drawing.Point(10, 460);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 230);
            this.groupBox1.Text = "Messages";
            this.groupBox1.Controls.Add(this.lstbx_OnUpDown);
            this.groupBox1.Controls.Add(this.btnClear);
            //
            // lstbx_OnUpDown
            //
            this.lstbx_OnUpDown.Location = new System.Drawing.Point(10, 20);
            this.lstbx_OnUpDown.Name = "lstbx_OnUpDown";
            this.lstbx_OnUpDown.Size = new System.Drawing.Size(340, 170);
            //
            // btnClear
            //
            this.btnClear.Location = new System.Drawing.Point(10, 196);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(340, 23);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // gbxUploads
            //
            this.gbxUploads.Location = new System.Drawing.Point(380, 10);
            this.gbxUploads.Name = "gbxUploads";
            this.gbxUploads.Size = new System.Drawing.Size(180, 235);
            this.gbxUploads.Text = "Upload From Panel";
            this.gbxUploads.Controls.Add(this.radAllConfiguration);
            this.gbxUploads.Controls.Add(this.radSystemStatus);
            this.gbxUploads.Controls.Add(this.radHistory);
            this.gbxUploads.Controls.Add(this.radWalktest);
            this.gbxUploads.Controls.Add(this.radDateTime);
            this.gbxUploads.Controls.Add(this.btnUploadFromPanel);
            this.gbxUploads.Controls.Add(this.btnViewUploadFiles);
            //
            // radAllConfiguration
            //
            this.radAllConfiguration.Location = new System.Drawing.Point(10, 20);
            this.radAllConfiguration.Name = "radAllConfiguration";
            this.radAllConfiguration.Size = new System.Drawing.Size(160, 23);
            this.radAllConfiguration.Text = "All Configuration";
            //
            // radSystemStatus
            //
            this.radSystemStatus.Location = new System.Drawing.Point(10, 49);
            this.radSystemStatus.Name = "radSystemStatus";
            this.radSystemStatus.Size = new System.Drawing.Size(160, 23);
            this.radSystemStatus.Text = "System Status";
            //
            // radHistory
            //
            this.radHistory.Location = new System.Drawing.Point(10, 78);
            this.radHistory.Name = "radHistory";
            this.radHistory.Size = new System.Drawing.Size(160, 23);
            this.radHistory.Text = "History";
            //
            // radWalktest
            //
            this.radWalktest.Location = new System.Drawing.Point(10, 107);
            this.radWalktest.Name = "radWalktest";
            this.radWalktest.Size = new System.Drawing.Size(160, 23);
            this.radWalktest.Text = "Walk Test";
            //
            // radDateTime
            //
            this.radDateTime.Location = new System.Drawing.Point(10, 136);
            this.radDateTime.Name = "radDateTime";
            this.radDateTime.Size = new System.Drawing.Size(160, 23);
            this.radDateTime.Text = "Time/Date";
            //
            // btnUploadFromPanel
            //
            this.btnUploadFromPanel.Location = new System.Drawing.Point(10, 165);
            this.btnUploadFromPanel.Name = "btnUploadFromPanel";
            this.btnUploadFromPanel.Size = new System.Drawing.Size(160, 23);
            this.btnUploadFromPanel.Text = "Upload";
            this.btnUploadFromPanel.UseVisualStyleBackColor = true;
            this.btnUploadFromPanel.Click += new System.EventHandler(this.btnUploadFromPanel_Click);
            //
            // btnViewUploadFiles
            //
            this.btnViewUploadFiles.Location = new System.Drawing.Point(10, 194);
            this.btnViewUploadFiles.Name = "btnViewUploadFiles";
            this.btnViewUploadFiles.Size = new System.Drawing.Size(160, 23);
            this.btnViewUploadFiles.Text = "View Uploaded Files";
            this.btnViewUploadFiles.UseVisualStyleBackColor = true;
            this.btnViewUploadFiles.Click += new System.EventHandler(this.btnViewUploadFiles_Click);
            //
            // gbxDownloadToPanel
            //
            this.gbxDownloadToPanel.Location = new System.Drawing.Point(570, 10);
            this.gbxDownloadToPanel.Name = "gbxDownloadToPanel";
            this.gbxDownloadToPanel.Size = new System.Drawing.Size(180, 290);
            this.gbxDownloadToPanel.Text = "Download To Panel";
            this.gbxDownloadToPanel.Controls.Add(this.radAllConfigDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radSyatemProgDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radZoneDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radDACTDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radOptionDownload);
            this.gbxDownloadToPanel.Controls.Add(this.radANNBus);
            this.gbxDownloadToPanel.Controls.Add(this.radDateDownload);
            this.gbxDownloadToPanel.Controls.Add(this.btnDownloadToPanel);
            this.gbxDownloadToPanel.Controls.Add(this.btnViewConfigFiles);
            //
            // radAllConfigDownload
            //
            this.radAllConfigDownload.Location = new System.Drawing.Point(10, 20);
            this.radAllConfigDownload.Name = "radAllConfigDownload";
            this.radAllConfigDownload.Size = new System.Drawing.Size(160, 23);
            this.radAllConfigDownload.Text = "All Configuration";
            //
            // radSyatemProgDownload
            //
            this.radSyatemProgDownload.Location = new System.Drawing.Point(10, 49);
            this.radSyatemProgDownload.Name = "radSyatemProgDownload";
            this.radSyatemProgDownload.Size = new System.Drawing.Size(160, 23);
            this.radSyatemProgDownload.Text = "System Programming";
            //
            // radZoneDownload
            //
            this.radZoneDownload.Location = new System.Drawing.Point(10, 78);
            this.radZoneDownload.Name = "radZoneDownload";
            this.radZoneDownload.Size = new System.Drawing.Size(160, 23);
            this.radZoneDownload.Text = "Zone";
            //
            // radDACTDownload
            //
            this.radDACTDownload.Location = new System.Drawing.Point(10, 107);
            this.radDACTDownload.Name = "radDACTDownload";
            this.radDACTDownload.Size = new System.Drawing.Size(160, 23);
            this.radDACTDownload.Text = "Communicator";
            //
            // radOptionDownload
            //
            this.radOptionDownload.Location = new System.Drawing.Point(10, 136);
            this.radOptionDownload.Name = "radOptionDownload";
            this.radOptionDownload.Size = new System.Drawing.Size(160, 23);
            this.radOptionDownload.Text = "Options";
            //
            // radANNBus
            //
            this.radANNBus.Location = new System.Drawing.Point(10, 165);
            this.radANNBus.Name = "radANNBus";
            this.radANNBus.Size = new System.Drawing.Size(160, 23);
            this.radANNBus.Text = "ANN-Bus";
            //
            // radDateDownload
            //
            this.radDateDownload.Location = new System.Drawing.Point(10, 194);
            this.radDateDownload.Name = "radDateDownload";
            this.radDateDownload.Size = new System.Drawing.Size(160, 23);
            this.radDateDownload.Text = "Time/Date";
            //
            // btnDownloadToPanel
            //
            this.btnDownloadToPanel.Location = new System.Drawing.Point(10, 223);
            this.btnDownloadToPanel.Name = "btnDownloadToPanel";
            this.btnDownloadToPanel.Size = new System.Drawing.Size(160, 23);
            this.btnDownloadToPanel.Text = "Download";
            this.btnDownloadToPanel.UseVisualStyleBackColor = true;
            this.btnDownloadToPanel.Click += new System.EventHandler(this.btnDownloadToPanel_Click);
            //
            // btnViewConfigFiles
            //
            this.btnViewConfigFiles.Location = new System.Drawing.Point(10, 252);
            this.btnViewConfigFiles.Name = "btnViewConfigFiles";
            this.btnViewConfigFiles.Size = new System.Drawing.Size(160, 23);
            this.btnViewConfigFiles.Text = "View Configuration Files";
            this.btnViewConfigFiles.UseVisualStyleBackColor = true;
            this.btnViewConfigFiles.Click += new System.EventHandler(this.btnViewConfigFiles_Click);
            //
            // groupBox2
            //
            this.groupBox2.Location = new System.Drawing.Point(380, 310);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 148);
            this.groupBox2.Text = "Secret Code";
            this.groupBox2.Controls.Add(this.btnReadSecretCode);
            this.groupBox2.Controls.Add(this.btnSetSecretCodePC);
            this.groupBox2.Controls.Add(this.btnSetSecretCodeAtPanel);
            this.groupBox2.Controls.Add(this.btnClearSecretCode);
            //
            // btnReadSecretCode
            //
            this.btnReadSecretCode.Location = new System.Drawing.Point(10, 20);
            this.btnReadSecretCode.Name = "btnReadSecretCode";
            this.btnReadSecretCode.Size = new System.Drawing.Size(160, 23);
            this.btnReadSecretCode.Text = "Read Secret Code";
            this.btnReadSecretCode.UseVisualStyleBackColor = true;
            this.btnReadSecretCode.Click += new System.EventHandler(this.btnReadSecretCode_Click);
            //
            // btnSetSecretCodePC
            //
            this.btnSetSecretCodePC.Location = new System.Drawing.Point(10, 49);
            this.btnSetSecretCodePC.Name = "btnSetSecretCodePC";
            this.btnSetSecretCodePC.Size = new System.Drawing.Size(160, 23);
            this.btnSetSecretCodePC.Text = "Set Secret Code at PC";
            this.btnSetSecretCodePC.UseVisualStyleBackColor = true;
            this.btnSetSecretCodePC.Click += new System.EventHandler(this.btnSetSecretCodePC_Click);
            //
            // btnSetSecretCodeAtPanel
            //
            this.btnSetSecretCodeAtPanel.Location = new System.Drawing.Point(10, 78);
            this.btnSetSecretCodeAtPanel.Name = "btnSetSecretCodeAtPanel";
            this.btnSetSecretCodeAtPanel.Size = new System.Drawing.Size(160, 23);
            this.btnSetSecretCodeAtPanel.Text = "Set Secret Code at Panel";
            this.btnSetSecretCodeAtPanel.UseVisualStyleBackColor = true;
            this.btnSetSecretCodeAtPanel.Click += new System.EventHandler(this.btnSetSecretCodeAtPanel_Click);
            //
            // btnClearSecretCode
            //
            this.btnClearSecretCode.Location = new System.Drawing.Point(10, 107);
            this.btnClearSecretCode.Name = "btnClearSecretCode";
            this.btnClearSecretCode.Size = new System.Drawing.Size(160, 23);
            this.btnClearSecretCode.Text = "Clear Secret Code";
            this.btnClearSecretCode.UseVisualStyleBackColor = true;
            this.btnClearSecretCode.Click += new System.EventHandler(this.btnClearSecretCode_Click);
            //
            // gbxSpecialRequest
            //
            this.gbxSpecialRequest.Location = new System.Drawing.Point(570, 310);
            this.gbxSpecialRequest.Name = "gbxSpecialRequest";
            this.gbxSpecialRequest.Size = new System.Drawing.Size(180, 235);
            this.gbxSpecialRequest.Text = "Special Requests";
            this.gbxSpecialRequest.Controls.Add(this.btnTroubleSilence);
            this.gbxSpecialRequest.Controls.Add(this.btnAlarmSilence);
            this.gbxSpecialRequest.Controls.Add(this.btnPanelReset);
            this.gbxSpecialRequest.Controls.Add(this.btnManual);
            this.gbxSpecialRequest.Controls.Add(this.btnRestoralEvacuate);
            this.gbxSpecialRequest.Controls.Add(this.btnClearHistory);
            this.gbxSpecialRequest.Controls.Add(this.btnClearWalkTest);
            //
            // btnTroubleSilence
            //
            this.btnTroubleSilence.Location = new System.Drawing.Point(10, 20);
            this.btnTroubleSilence.Name = "btnTroubleSilence";
            this.btnTroubleSilence.Size = new System.Drawing.Size(160, 23);
            this.btnTroubleSilence.Text = "Trouble Silence";
            this.btnTroubleSilence.UseVisualStyleBackColor = true;
            this.btnTroubleSilence.Click += new System.EventHandler(this.btnTroubleSilence_Click);
            //
            // btnAlarmSilence
            //
            this.btnAlarmSilence.Location = new System.Drawing.Point(10, 49);
            this.btnAlarmSilence.Name = "btnAlarmSilence";
            this.btnAlarmSilence.Size = new System.Drawing.Size(160, 23);
            this.btnAlarmSilence.Text = "Alarm Silence";
            this.btnAlarmSilence.UseVisualStyleBackColor = true;
            this.btnAlarmSilence.Click += new System.EventHandler(this.btnAlarmSilence_Click);
            //
            // btnPanelReset
            //
            this.btnPanelReset.Location = new System.Drawing.Point(10, 78);
            this.btnPanelReset.Name = "btnPanelReset";
            this.btnPanelReset.Size = new System.Drawing.Size(160, 23);
            this.btnPanelReset.Text = "Panel Reset";
            this.btnPanelReset.UseVisualStyleBackColor = true;
            this.btnPanelReset.Click += new System.EventHandler(this.btnPanelReset_Click);
            //
            // btnManual
            //
            this.btnManual.Location = new System.Drawing.Point(10, 107);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(160, 23);
            this.btnManual.Text = "Manual Evac";
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            //
            // btnRestoralEvacuate
            //
            this.btnRestoralEvacuate.Location = new System.Drawing.Point(10, 136);
            this.btnRestoralEvacuate.Name = "btnRestoralEvacuate";
            this.btnRestoralEvacuate.Size = new System.Drawing.Size(160, 23);
            this.btnRestoralEvacuate.Text = "Restore Evac";
            this.btnRestoralEvacuate.UseVisualStyleBackColor = true;
            this.btnRestoralEvacuate.Click += new System.EventHandler(this.btnRestoralEvacuate_Click);
            //
            // btnClearHistory
            //
            this.btnClearHistory.Location = new System.Drawing.Point(10, 165);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(160, 23);
            this.btnClearHistory.Text = "Clear History";
            this.btnClearHistory.UseVisualStyleBackColor = true;
            this.btnClearHistory.Click += new System.EventHandler(this.btnClearHistory_Click);
            //
            // btnClearWalkTest
            //
            this.btnClearWalkTest.Location = new System.Drawing.Point(10, 194);
            this.btnClearWalkTest.Name = "btnClearWalkTest";
            this.btnClearWalkTest.Size = new System.Drawing.Size(160, 23);
            this.btnClearWalkTest.Text = "Clear Walk Test";
            this.btnClearWalkTest.UseVisualStyleBackColor = true;
            this.btnClearWalkTest.Click += new System.EventHandler(this.btnClearWalkTest_Click);
            //
            // gbxSmalller
            //
            this.gbxSmalller.Location = new System.Drawing.Point(380, 465);
            this.gbxSmalller.Name = "gbxSmalller";
            this.gbxSmalller.Size = new System.Drawing.Size(180, 55);
            this.gbxSmalller.Text = "Test";
            this.gbxSmalller.Controls.Add(this.btnCommand);
            //
            // btnCommand
            //
            this.btnCommand.Location = new System.Drawing.Point(10, 20);
            this.btnCommand.Name = "btnCommand";
            this.btnCommand.Size = new System.Drawing.Size(160, 23);
            this.btnCommand.Text = "Command";
            this.btnCommand.UseVisualStyleBackColor = true;
            this.btnCommand.Click += new System.EventHandler(this.btnCommand_Click);
            //
            // gbxDownloadToPanels
            //
            this.gbxDownloadToPanels.Location = new System.Drawing.Point(570, 550);
            this.gbxDownloadToPanels.Name = "gbxDownloadToPanels";
            this.gbxDownloadToPanels.Size = new System.Drawing.Size(180, 55);
            this.gbxDownloadToPanels.Text = "";
            this.gbxDownloadToPanels.Controls.Add(this.btnCloase);
            //
            // btnCloase
            //
            this.btnCloase.Location = new System.Drawing.Point(10, 20);
            this.btnCloase.Name = "btnCloase";
            this.btnCloase.Size = new System.Drawing.Size(160, 23);
            this.btnCloase.Text = "Close";
            this.btnCloase.UseVisualStyleBackColor = true;
            this.btnCloase.Click += new System.EventHandler(this.btnCloase_Click);
            //
            // Upload_Download_Conventional
            //
            this.ClientSize = new System.Drawing.Size(760, 700);
            this.Controls.Add(this.gbxOnUpdown);
            this.Controls.Add(this.gbxOnUploadDownload);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxUploads);
            this.Controls.Add(this.gbxDownloadToPanel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxSpecialRequest);
            this.Controls.Add(this.gbxSmalller);
            this.Controls.Add(this.gbxDownloadToPanels);
            this.Name = "Upload_Download_Conventional";
            this.Text = "FS-Tools Upload";
            this.Load += new System.EventHandler(this.Upload_Download_Conventional_Load);
            this.gbxOnUpdown.ResumeLayout(false);
            this.gbxOnUploadDownload.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbxUploads.ResumeLayout(false);
            this.gbxDownloadToPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gbxSpecialRequest.ResumeLayout(false);
            this.gbxSmalller.ResumeLayout(false);
            this.gbxDownloadToPanels.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Reads the modem on a pool thread while readResponseFromModem waits on the form's thread.
        /// </summary>
        private System.Timers.Timer timerModem;
    }
}
