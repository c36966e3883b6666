namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class CustomerDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Menu item that no other piece declares (its handler is in CustomerDetail.StaticFieldsAndDatabaseMigration.cs).
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem databaseMigrationPKToPSToolStripMenuItem;
        /// <summary>
        /// Menu item that no other piece declares (its handler is in CustomerDetail.CustomerGridAndPkPlusReports.cs).
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem savedConfigurationToolStripMenuItem;

        public CustomerDetail()
        {
            InitializeComponent();
            PS_Tools.AuthManagement.CommonBroker.Instance.OnGenerateAndGetAccessToken = GenerateAndGetAccessToken;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chagePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.templateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTemplateListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDownLoadToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CLSS_ProjectSync = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savedConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fgfgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centralStationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clss_centralStationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nFPAReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordOfCompletionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToPDFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inspectionAndTestingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToPDFITToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelITToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToWordITToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LastConfigurationtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compareFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.databseBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RestoreBkuptoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToDiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportAllCustomerstoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseMigrationPKToPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getWriteAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMigratedHistoryAndWalktestDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuDatabaseSwitching = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cLSSLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mmmuser = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbldaysRemaining = new System.Windows.Forms.Label();
            this.lblaccess = new System.Windows.Forms.Label();
            this.panCustomer = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelOnCustomerDetail = new System.Windows.Forms.ToolStripLabel();
            this.gbxCustomerDetail = new System.Windows.Forms.GroupBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.tbxFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.tbxLastName = new System.Windows.Forms.TextBox();
            this.lblStreet1 = new System.Windows.Forms.Label();
            this.tbxStreet1 = new System.Windows.Forms.TextBox();
            this.lblStreet2 = new System.Windows.Forms.Label();
            this.tbxStreet2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cbxCity = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbxState = new System.Windows.Forms.ComboBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.tbxZipCode = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.tbxPhone = new System.Windows.Forms.TextBox();
            this.lblPanelType = new System.Windows.Forms.Label();
            this.cmbPanelType = new System.Windows.Forms.ComboBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cmbVersions = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveOnCustomer = new System.Windows.Forms.Button();
            this.btnCancelOnCustomer = new System.Windows.Forms.Button();
            this.lblSaveHelper = new System.Windows.Forms.Label();
            lblHelperToDisplayMessage = new System.Windows.Forms.Label();
            this.btnNewCustomer = new System.Windows.Forms.Button();
            this.btnDuplicate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnConfigureOnCustomer = new System.Windows.Forms.Button();
            this.PanCustomerList = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.gbxSearch = new System.Windows.Forms.GroupBox();
            this.lblFindOnCustomer = new System.Windows.Forms.Label();
            this.cbxFindOnCustomer = new System.Windows.Forms.ComboBox();
            this.tbxSearchOnCustomer = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.gridCustomer = new System.Windows.Forms.DataGridView();
            this.colSerialNumberGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFirstNameGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastNameGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStreet1GridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStreet2GridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCityGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStrateGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZipCodeGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPhoneNumberGridCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPanelTypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVersionTypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrevious10 = new System.Windows.Forms.Button();
            this.btnNext10 = new System.Windows.Forms.Button();
            this.txtNoCustomers = new System.Windows.Forms.Label();
            this.lblTotalNumberOfCustomers = new System.Windows.Forms.Label();
            progressBarOnCustomer = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            progressBarMS5 = new System.Windows.Forms.ProgressBar();
            this.customerDetailsReslnSuprt1 = new customerDetailsReslnSuprt();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panCustomer.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbxCustomerDetail.SuspendLayout();
            this.PanCustomerList.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.gbxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.templateToolStripMenuItem,
            this.uploadDownloadToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.cLSSLoginToolStripMenuItem,
            this.mmmuser});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chagePasswordToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.chagePasswordToolStripMenuItem.Name = "chagePasswordToolStripMenuItem";
            this.chagePasswordToolStripMenuItem.Text = "Change Password";
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            // 
            // templateToolStripMenuItem
            // 
            this.templateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteTemplateListToolStripMenuItem});
            this.templateToolStripMenuItem.Name = "templateToolStripMenuItem";
            this.templateToolStripMenuItem.Text = "&Template";
            this.deleteTemplateListToolStripMenuItem.Name = "deleteTemplateListToolStripMenuItem";
            this.deleteTemplateListToolStripMenuItem.Text = "Delete Template";
            // 
            // uploadDownloadToolStripMenuItem
            // 
            this.uploadDownloadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadDownLoadToolStripMenuItem1,
            this.CLSS_ProjectSync,
            this.connectionSettingsToolStripMenuItem});
            this.uploadDownloadToolStripMenuItem.Name = "uploadDownloadToolStripMenuItem";
            this.uploadDownloadToolStripMenuItem.Text = "&Communication";
            this.uploadDownLoadToolStripMenuItem1.Name = "uploadDownLoadToolStripMenuItem1";
            this.uploadDownLoadToolStripMenuItem1.Text = "Upload/Download";
            this.CLSS_ProjectSync.Name = "CLSS_ProjectSync";
            this.CLSS_ProjectSync.Text = "CLSS Project Sync";
            this.connectionSettingsToolStripMenuItem.Name = "connectionSettingsToolStripMenuItem";
            this.connectionSettingsToolStripMenuItem.Text = "Connection Settings";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationDataToolStripMenuItem,
            this.fgfgToolStripMenuItem,
            this.centralStationReportToolStripMenuItem,
            this.clss_centralStationReportToolStripMenuItem,
            this.nFPAReportToolStripMenuItem,
            this.LastConfigurationtoolStripMenuItem1});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Text = "&Reports";
            this.configurationDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savedConfigurationToolStripMenuItem});
            this.configurationDataToolStripMenuItem.Name = "configurationDataToolStripMenuItem";
            this.configurationDataToolStripMenuItem.Text = "Configuration Data";
            this.savedConfigurationToolStripMenuItem.Name = "savedConfigurationToolStripMenuItem";
            this.savedConfigurationToolStripMenuItem.Text = "Saved Configuration";
            this.fgfgToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToPDFToolStripMenuItem});
            this.fgfgToolStripMenuItem.Name = "fgfgToolStripMenuItem";
            this.fgfgToolStripMenuItem.Text = "Event Code / Detector Mapping";
            this.exportToPDFToolStripMenuItem.Name = "exportToPDFToolStripMenuItem";
            this.exportToPDFToolStripMenuItem.Text = "Export to PDF";
            this.centralStationReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelToolStripMenuItem1});
            this.centralStationReportToolStripMenuItem.Name = "centralStationReportToolStripMenuItem";
            this.centralStationReportToolStripMenuItem.Text = "Central Station Report";
            this.exportToExcelToolStripMenuItem1.Name = "exportToExcelToolStripMenuItem1";
            this.exportToExcelToolStripMenuItem1.Text = "Export to Excel";
            this.clss_centralStationReportToolStripMenuItem.Name = "clss_centralStationReportToolStripMenuItem";
            this.clss_centralStationReportToolStripMenuItem.Text = "CLSS Central Station Report";
            this.nFPAReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordOfCompletionToolStripMenuItem,
            this.inspectionAndTestingToolStripMenuItem});
            this.nFPAReportToolStripMenuItem.Name = "nFPAReportToolStripMenuItem";
            this.nFPAReportToolStripMenuItem.Text = "NFPA Report";
            this.recordOfCompletionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToPDFToolStripMenuItem1,
            this.exportToExcelToolStripMenuItem2,
            this.exportToWordToolStripMenuItem});
            this.recordOfCompletionToolStripMenuItem.Name = "recordOfCompletionToolStripMenuItem";
            this.recordOfCompletionToolStripMenuItem.Text = "Record of Completion";
            this.exportToPDFToolStripMenuItem1.Name = "exportToPDFToolStripMenuItem1";
            this.exportToPDFToolStripMenuItem1.Text = "Export to PDF";
            this.exportToExcelToolStripMenuItem2.Name = "exportToExcelToolStripMenuItem2";
            this.exportToExcelToolStripMenuItem2.Text = "Export to Excel";
            this.exportToWordToolStripMenuItem.Name = "exportToWordToolStripMenuItem";
            this.exportToWordToolStripMenuItem.Text = "Export to Word";
            this.inspectionAndTestingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToPDFITToolStripMenuItem2,
            this.exportToExcelITToolStripMenuItem3,
            this.exportToWordITToolStripMenuItem1});
            this.inspectionAndTestingToolStripMenuItem.Name = "inspectionAndTestingToolStripMenuItem";
            this.inspectionAndTestingToolStripMenuItem.Text = "Inspection and Testing";
            this.exportToPDFITToolStripMenuItem2.Name = "exportToPDFITToolStripMenuItem2";
            this.exportToPDFITToolStripMenuItem2.Text = "Export to PDF";
            this.exportToExcelITToolStripMenuItem3.Name = "exportToExcelITToolStripMenuItem3";
            this.exportToExcelITToolStripMenuItem3.Text = "Export to Excel";
            this.exportToWordITToolStripMenuItem1.Name = "exportToWordITToolStripMenuItem1";
            this.exportToWordITToolStripMenuItem1.Text = "Export to Word";
            this.LastConfigurationtoolStripMenuItem1.Name = "LastConfigurationtoolStripMenuItem1";
            this.LastConfigurationtoolStripMenuItem1.Text = "Last Configuration Date";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.compareFilesToolStripMenuItem1,
            this.databseBackupToolStripMenuItem,
            this.RestoreBkuptoolStripMenuItem1,
            this.toolStripSeparator1,
            this.ExportToolStripMenuItem,
            this.importAccountToolStripMenuItem,
            this.ImportAllCustomerstoolStripMenuItem1,
            this.databaseMigrationPKToPSToolStripMenuItem,
            this.getWriteAccessToolStripMenuItem,
            this.viewMigratedHistoryAndWalktestDataToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuDatabaseSwitching,
            this.toolStripSeparator3,
            this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem,
            this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "T&ools";
            this.compareFilesToolStripMenuItem1.Name = "compareFilesToolStripMenuItem1";
            this.compareFilesToolStripMenuItem1.Text = "Compare Files";
            this.databseBackupToolStripMenuItem.Name = "databseBackupToolStripMenuItem";
            this.databseBackupToolStripMenuItem.Text = "Database Backup";
            this.RestoreBkuptoolStripMenuItem1.Name = "RestoreBkuptoolStripMenuItem1";
            this.RestoreBkuptoolStripMenuItem1.Text = "Restore Backup";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.ExportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToExcelToolStripMenuItem,
            this.exportToDiskToolStripMenuItem});
            this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
            this.ExportToolStripMenuItem.Text = "Export Account";
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
            this.exportToDiskToolStripMenuItem.Name = "exportToDiskToolStripMenuItem";
            this.exportToDiskToolStripMenuItem.Text = "Export to Disk";
            this.importAccountToolStripMenuItem.Name = "importAccountToolStripMenuItem";
            this.importAccountToolStripMenuItem.Text = "Import Account";
            this.ImportAllCustomerstoolStripMenuItem1.Name = "ImportAllCustomerstoolStripMenuItem1";
            this.ImportAllCustomerstoolStripMenuItem1.Text = "Import All Customers";
            this.databaseMigrationPKToPSToolStripMenuItem.Name = "databaseMigrationPKToPSToolStripMenuItem";
            this.databaseMigrationPKToPSToolStripMenuItem.Text = "Database Migration";
            this.getWriteAccessToolStripMenuItem.Name = "getWriteAccessToolStripMenuItem";
            this.getWriteAccessToolStripMenuItem.Text = "Get Write Access";
            this.viewMigratedHistoryAndWalktestDataToolStripMenuItem.Name = "viewMigratedHistoryAndWalktestDataToolStripMenuItem";
            this.viewMigratedHistoryAndWalktestDataToolStripMenuItem.Text = "View Migrated History and Walktest Data";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripMenuDatabaseSwitching.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.switchToServerToolStripMenuItem,
            this.switchToClientToolStripMenuItem});
            this.toolStripMenuDatabaseSwitching.Name = "toolStripMenuDatabaseSwitching";
            this.toolStripMenuDatabaseSwitching.Text = "Database Switching";
            this.switchToServerToolStripMenuItem.Name = "switchToServerToolStripMenuItem";
            this.switchToServerToolStripMenuItem.Text = "Switch to Server";
            this.switchToClientToolStripMenuItem.Name = "switchToClientToolStripMenuItem";
            this.switchToClientToolStripMenuItem.Text = "Switch to Client";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem.Name = "loadConfigurationToThumbUSBFlashDriveToolStripMenuItem";
            this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem.Text = "Load Configuration to USB Flash Drive";
            this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem.Name = "extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem";
            this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem.Text = "Extract Configuration from USB Flash Drive";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.helpAboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.helpAboutToolStripMenuItem.Name = "helpAboutToolStripMenuItem";
            this.helpAboutToolStripMenuItem.Text = "About";
            // 
            // cLSSLoginToolStripMenuItem, mmmuser
            // 
            this.cLSSLoginToolStripMenuItem.Name = "cLSSLoginToolStripMenuItem";
            this.cLSSLoginToolStripMenuItem.Text = "CLSS Login";
            this.mmmuser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mmmuser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LicenseInformationToolStripMenuItem,
            this.logoutToolStripMenuItem});
            this.mmmuser.Name = "mmmuser";
            this.mmmuser.Text = "User";
            this.mmmuser.Visible = false;
            this.LicenseInformationToolStripMenuItem.Name = "LicenseInformationToolStripMenuItem";
            this.LicenseInformationToolStripMenuItem.Text = "License Information";
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Visible = false;
            // 
            // lbldaysRemaining, lblaccess
            // 
            this.lbldaysRemaining.AutoSize = true;
            this.lbldaysRemaining.Location = new System.Drawing.Point(700, 30);
            this.lbldaysRemaining.Name = "lbldaysRemaining";
            this.lbldaysRemaining.Visible = false;
            this.lblaccess.AutoSize = true;
            this.lblaccess.Location = new System.Drawing.Point(850, 30);
            this.lblaccess.Name = "lblaccess";
            this.lblaccess.Text = "Subscription details";
            this.lblaccess.Visible = false;
            // 
            // panCustomer
            // 
            this.panCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panCustomer.Controls.Add(this.toolStrip1);
            this.panCustomer.Controls.Add(this.gbxCustomerDetail);
            this.panCustomer.Controls.Add(this.btnNewCustomer);
            this.panCustomer.Controls.Add(this.btnDuplicate);
            this.panCustomer.Controls.Add(this.btnDelete);
            this.panCustomer.Controls.Add(this.btnConfigureOnCustomer);
            this.panCustomer.Location = new System.Drawing.Point(8, 50);
            this.panCustomer.Name = "panCustomer";
            this.panCustomer.Size = new System.Drawing.Size(330, 600);
            this.panCustomer.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelOnCustomerDetail});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripLabelOnCustomerDetail.Name = "toolStripLabelOnCustomerDetail";
            this.toolStripLabelOnCustomerDetail.Text = "Customer Details";
            // 
            // gbxCustomerDetail
            // 
            this.gbxCustomerDetail.Controls.Add(this.lblFirstName);
            this.gbxCustomerDetail.Controls.Add(this.tbxFirstName);
            this.gbxCustomerDetail.Controls.Add(this.lblLastName);
            this.gbxCustomerDetail.Controls.Add(this.tbxLastName);
            this.gbxCustomerDetail.Controls.Add(this.lblStreet1);
            this.gbxCustomerDetail.Controls.Add(this.tbxStreet1);
            this.gbxCustomerDetail.Controls.Add(this.lblStreet2);
            this.gbxCustomerDetail.Controls.Add(this.tbxStreet2);
            this.gbxCustomerDetail.Controls.Add(this.lblCity);
            this.gbxCustomerDetail.Controls.Add(this.cbxCity);
            this.gbxCustomerDetail.Controls.Add(this.lblState);
            this.gbxCustomerDetail.Controls.Add(this.cbxState);
            this.gbxCustomerDetail.Controls.Add(this.lblZipCode);
            this.gbxCustomerDetail.Controls.Add(this.tbxZipCode);
            this.gbxCustomerDetail.Controls.Add(this.lblPhoneNumber);
            this.gbxCustomerDetail.Controls.Add(this.tbxPhone);
            this.gbxCustomerDetail.Controls.Add(this.lblPanelType);
            this.gbxCustomerDetail.Controls.Add(this.cmbPanelType);
            this.gbxCustomerDetail.Controls.Add(this.lblVersion);
            this.gbxCustomerDetail.Controls.Add(this.cmbVersions);
            this.gbxCustomerDetail.Controls.Add(this.label2);
            this.gbxCustomerDetail.Controls.Add(this.btnSaveOnCustomer);
            this.gbxCustomerDetail.Controls.Add(this.btnCancelOnCustomer);
            this.gbxCustomerDetail.Controls.Add(this.lblSaveHelper);
            this.gbxCustomerDetail.Controls.Add(lblHelperToDisplayMessage);
            this.gbxCustomerDetail.Location = new System.Drawing.Point(6, 30);
            this.gbxCustomerDetail.Name = "gbxCustomerDetail";
            this.gbxCustomerDetail.Size = new System.Drawing.Size(316, 480);
            this.gbxCustomerDetail.TabIndex = 0;
            this.gbxCustomerDetail.TabStop = false;
            this.gbxCustomerDetail.Text = "Customer";
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(10, 25);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Text = "First Name *";
            this.tbxFirstName.Location = new System.Drawing.Point(110, 22);
            this.tbxFirstName.MaxLength = 50;
            this.tbxFirstName.Name = "tbxFirstName";
            this.tbxFirstName.Size = new System.Drawing.Size(190, 20);
            this.tbxFirstName.TabIndex = 0;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(10, 55);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Text = "Last Name";
            this.tbxLastName.Location = new System.Drawing.Point(110, 52);
            this.tbxLastName.MaxLength = 50;
            this.tbxLastName.Name = "tbxLastName";
            this.tbxLastName.Size = new System.Drawing.Size(190, 20);
            this.tbxLastName.TabIndex = 1;
            this.lblStreet1.AutoSize = true;
            this.lblStreet1.Location = new System.Drawing.Point(10, 85);
            this.lblStreet1.Name = "lblStreet1";
            this.lblStreet1.Text = "Street 1";
            this.tbxStreet1.Location = new System.Drawing.Point(110, 82);
            this.tbxStreet1.MaxLength = 50;
            this.tbxStreet1.Name = "tbxStreet1";
            this.tbxStreet1.Size = new System.Drawing.Size(190, 20);
            this.tbxStreet1.TabIndex = 2;
            this.lblStreet2.AutoSize = true;
            this.lblStreet2.Location = new System.Drawing.Point(10, 115);
            this.lblStreet2.Name = "lblStreet2";
            this.lblStreet2.Text = "Street 2";
            this.tbxStreet2.Location = new System.Drawing.Point(110, 112);
            this.tbxStreet2.MaxLength = 50;
            this.tbxStreet2.Name = "tbxStreet2";
            this.tbxStreet2.Size = new System.Drawing.Size(190, 20);
            this.tbxStreet2.TabIndex = 3;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(10, 145);
            this.lblCity.Name = "lblCity";
            this.lblCity.Text = "City";
            this.cbxCity.Location = new System.Drawing.Point(110, 142);
            this.cbxCity.MaxLength = 50;
            this.cbxCity.Name = "cbxCity";
            this.cbxCity.Size = new System.Drawing.Size(190, 21);
            this.cbxCity.TabIndex = 4;
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 175);
            this.lblState.Name = "lblState";
            this.lblState.Text = "State";
            this.cbxState.Location = new System.Drawing.Point(110, 172);
            this.cbxState.MaxLength = 50;
            this.cbxState.Name = "cbxState";
            this.cbxState.Size = new System.Drawing.Size(190, 21);
            this.cbxState.TabIndex = 5;
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(10, 205);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Text = "Zip Code";
            this.tbxZipCode.Location = new System.Drawing.Point(110, 202);
            this.tbxZipCode.MaxLength = 10;
            this.tbxZipCode.Name = "tbxZipCode";
            this.tbxZipCode.Size = new System.Drawing.Size(190, 20);
            this.tbxZipCode.TabIndex = 6;
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(10, 235);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Text = "Phone Number";
            this.tbxPhone.Location = new System.Drawing.Point(110, 232);
            this.tbxPhone.MaxLength = 20;
            this.tbxPhone.Name = "tbxPhone";
            this.tbxPhone.Size = new System.Drawing.Size(190, 20);
            this.tbxPhone.TabIndex = 7;
            this.lblPanelType.AutoSize = true;
            this.lblPanelType.Location = new System.Drawing.Point(10, 265);
            this.lblPanelType.Name = "lblPanelType";
            this.lblPanelType.Text = "Panel Type *";
            this.cmbPanelType.Location = new System.Drawing.Point(110, 262);
            this.cmbPanelType.Name = "cmbPanelType";
            this.cmbPanelType.Size = new System.Drawing.Size(190, 21);
            this.cmbPanelType.TabIndex = 8;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(10, 295);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "Version";
            this.cmbVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersions.Location = new System.Drawing.Point(110, 292);
            this.cmbVersions.Name = "cmbVersions";
            this.cmbVersions.Size = new System.Drawing.Size(190, 21);
            this.cmbVersions.TabIndex = 9;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 325);
            this.label2.Name = "label2";
            this.label2.Text = "* Indicates that this field is mandatory.";
            this.btnSaveOnCustomer.Location = new System.Drawing.Point(110, 350);
            this.btnSaveOnCustomer.Name = "btnSaveOnCustomer";
            this.btnSaveOnCustomer.Size = new System.Drawing.Size(90, 25);
            this.btnSaveOnCustomer.TabIndex = 10;
            this.btnSaveOnCustomer.Text = "&Save";
            this.btnCancelOnCustomer.Location = new System.Drawing.Point(210, 350);
            this.btnCancelOnCustomer.Name = "btnCancelOnCustomer";
            this.btnCancelOnCustomer.Size = new System.Drawing.Size(90, 25);
            this.btnCancelOnCustomer.TabIndex = 11;
            this.btnCancelOnCustomer.Text = "&Cancel";
            this.lblSaveHelper.AutoSize = true;
            this.lblSaveHelper.Location = new System.Drawing.Point(10, 385);
            this.lblSaveHelper.Name = "lblSaveHelper";
            lblHelperToDisplayMessage.Location = new System.Drawing.Point(10, 405);
            lblHelperToDisplayMessage.Name = "lblHelperToDisplayMessage";
            lblHelperToDisplayMessage.Size = new System.Drawing.Size(296, 65);
            // 
            // btnNewCustomer, btnDuplicate, btnDelete, btnConfigureOnCustomer
            // 
            this.btnNewCustomer.Location = new System.Drawing.Point(6, 520);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(75, 25);
            this.btnNewCustomer.TabIndex = 1;
            this.btnNewCustomer.Text = "&New";
            this.btnDuplicate.Location = new System.Drawing.Point(86, 520);
            this.btnDuplicate.Name = "btnDuplicate";
            this.btnDuplicate.Size = new System.Drawing.Size(75, 25);
            this.btnDuplicate.TabIndex = 2;
            this.btnDuplicate.Text = "D&uplicate";
            this.btnDelete.Location = new System.Drawing.Point(166, 520);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnConfigureOnCustomer.Location = new System.Drawing.Point(246, 520);
            this.btnConfigureOnCustomer.Name = "btnConfigureOnCustomer";
            this.btnConfigureOnCustomer.Size = new System.Drawing.Size(75, 25);
            this.btnConfigureOnCustomer.TabIndex = 4;
            this.btnConfigureOnCustomer.Text = "C&onfigure";
            // 
            // PanCustomerList
            // 
            this.PanCustomerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanCustomerList.Controls.Add(this.toolStrip2);
            this.PanCustomerList.Controls.Add(this.gbxSearch);
            this.PanCustomerList.Controls.Add(this.gridCustomer);
            this.PanCustomerList.Controls.Add(this.lblTotalNumberOfCustomers);
            this.PanCustomerList.Location = new System.Drawing.Point(344, 50);
            this.PanCustomerList.Name = "PanCustomerList";
            this.PanCustomerList.Size = new System.Drawing.Size(656, 560);
            this.PanCustomerList.TabIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "Customer List";
            // 
            // gbxSearch
            // 
            this.gbxSearch.Controls.Add(this.lblFindOnCustomer);
            this.gbxSearch.Controls.Add(this.cbxFindOnCustomer);
            this.gbxSearch.Controls.Add(this.tbxSearchOnCustomer);
            this.gbxSearch.Controls.Add(this.btnSearch);
            this.gbxSearch.Controls.Add(this.btnShowAll);
            this.gbxSearch.Location = new System.Drawing.Point(6, 30);
            this.gbxSearch.Name = "gbxSearch";
            this.gbxSearch.Size = new System.Drawing.Size(642, 50);
            this.gbxSearch.TabIndex = 0;
            this.gbxSearch.TabStop = false;
            this.gbxSearch.Text = "Search";
            this.lblFindOnCustomer.AutoSize = true;
            this.lblFindOnCustomer.Location = new System.Drawing.Point(10, 22);
            this.lblFindOnCustomer.Name = "lblFindOnCustomer";
            this.lblFindOnCustomer.Text = "Find";
            this.cbxFindOnCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFindOnCustomer.Items.AddRange(new object[] {
            "First Name",
            "Last Name",
            "Street 1",
            "Street 2",
            "City",
            "State",
            "Zip Code",
            "Phone Number"});
            this.cbxFindOnCustomer.Location = new System.Drawing.Point(50, 18);
            this.cbxFindOnCustomer.Name = "cbxFindOnCustomer";
            this.cbxFindOnCustomer.Size = new System.Drawing.Size(130, 21);
            this.cbxFindOnCustomer.TabIndex = 0;
            this.tbxSearchOnCustomer.Location = new System.Drawing.Point(190, 18);
            this.tbxSearchOnCustomer.Name = "tbxSearchOnCustomer";
            this.tbxSearchOnCustomer.Size = new System.Drawing.Size(250, 20);
            this.tbxSearchOnCustomer.TabIndex = 1;
            this.btnSearch.Location = new System.Drawing.Point(450, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 25);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnShowAll.Location = new System.Drawing.Point(545, 16);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(85, 25);
            this.btnShowAll.TabIndex = 3;
            this.btnShowAll.Text = "Show All";
            // 
            // gridCustomer
            // 
            this.gridCustomer.AllowUserToAddRows = false;
            this.gridCustomer.AllowUserToDeleteRows = false;
            this.gridCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerialNumberGridCustomer,
            this.ColFirstNameGridCustomer,
            this.ColLastNameGridCustomer,
            this.ColStreet1GridCustomer,
            this.ColStreet2GridCustomer,
            this.ColCityGridCustomer,
            this.ColStrateGridCustomer,
            this.ColZipCodeGridCustomer,
            this.ColPhoneNumberGridCustomer,
            this.ColCustomerId,
            this.colPanelTypes,
            this.colVersionTypes});
            this.gridCustomer.Location = new System.Drawing.Point(6, 86);
            this.gridCustomer.MultiSelect = false;
            this.gridCustomer.Name = "gridCustomer";
            this.gridCustomer.ReadOnly = true;
            this.gridCustomer.RowHeadersVisible = false;
            this.gridCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCustomer.Size = new System.Drawing.Size(642, 440);
            this.gridCustomer.TabIndex = 1;
            this.colSerialNumberGridCustomer.HeaderText = "S.No.";
            this.colSerialNumberGridCustomer.Name = "colSerialNumberGridCustomer";
            this.colSerialNumberGridCustomer.ReadOnly = true;
            this.colSerialNumberGridCustomer.Width = 45;
            this.ColFirstNameGridCustomer.HeaderText = "First Name";
            this.ColFirstNameGridCustomer.Name = "ColFirstNameGridCustomer";
            this.ColFirstNameGridCustomer.ReadOnly = true;
            this.ColFirstNameGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColLastNameGridCustomer.HeaderText = "Last Name";
            this.ColLastNameGridCustomer.Name = "ColLastNameGridCustomer";
            this.ColLastNameGridCustomer.ReadOnly = true;
            this.ColLastNameGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColStreet1GridCustomer.HeaderText = "Street 1";
            this.ColStreet1GridCustomer.Name = "ColStreet1GridCustomer";
            this.ColStreet1GridCustomer.ReadOnly = true;
            this.ColStreet1GridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColStreet2GridCustomer.HeaderText = "Street 2";
            this.ColStreet2GridCustomer.Name = "ColStreet2GridCustomer";
            this.ColStreet2GridCustomer.ReadOnly = true;
            this.ColStreet2GridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColCityGridCustomer.HeaderText = "City";
            this.ColCityGridCustomer.Name = "ColCityGridCustomer";
            this.ColCityGridCustomer.ReadOnly = true;
            this.ColCityGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColStrateGridCustomer.HeaderText = "State";
            this.ColStrateGridCustomer.Name = "ColStrateGridCustomer";
            this.ColStrateGridCustomer.ReadOnly = true;
            this.ColStrateGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColZipCodeGridCustomer.HeaderText = "Zip Code";
            this.ColZipCodeGridCustomer.Name = "ColZipCodeGridCustomer";
            this.ColZipCodeGridCustomer.ReadOnly = true;
            this.ColZipCodeGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColPhoneNumberGridCustomer.HeaderText = "Phone Number";
            this.ColPhoneNumberGridCustomer.Name = "ColPhoneNumberGridCustomer";
            this.ColPhoneNumberGridCustomer.ReadOnly = true;
            this.ColPhoneNumberGridCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColCustomerId.HeaderText = "Customer Id";
            this.ColCustomerId.Name = "ColCustomerId";
            this.ColCustomerId.ReadOnly = true;
            this.ColCustomerId.Visible = false;
            this.colPanelTypes.HeaderText = "Panel Type";
            this.colPanelTypes.Name = "colPanelTypes";
            this.colPanelTypes.ReadOnly = true;
            this.colPanelTypes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVersionTypes.HeaderText = "Version";
            this.colVersionTypes.Name = "colVersionTypes";
            this.colVersionTypes.ReadOnly = true;
            this.colVersionTypes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // btnPrevious10, btnNext10, txtNoCustomers (on the form below PanCustomerList, in form coordinates like the
            // panels, which ResolutionHelperForCustomer moves with them), lblTotalNumberOfCustomers
            // 
            this.btnPrevious10.Location = new System.Drawing.Point(350, 614);
            this.btnPrevious10.Name = "btnPrevious10";
            this.btnPrevious10.Size = new System.Drawing.Size(100, 25);
            this.btnPrevious10.TabIndex = 2;
            this.btnPrevious10.Text = "Previous 10";
            this.btnNext10.Location = new System.Drawing.Point(456, 614);
            this.btnNext10.Name = "btnNext10";
            this.btnNext10.Size = new System.Drawing.Size(100, 25);
            this.btnNext10.TabIndex = 3;
            this.btnNext10.Text = "Next 10";
            this.txtNoCustomers.AutoSize = true;
            this.txtNoCustomers.Location = new System.Drawing.Point(574, 620);
            this.txtNoCustomers.Name = "txtNoCustomers";
            this.lblTotalNumberOfCustomers.AutoSize = true;
            this.lblTotalNumberOfCustomers.Location = new System.Drawing.Point(450, 540);
            this.lblTotalNumberOfCustomers.Name = "lblTotalNumberOfCustomers";
            // 
            // progress bars
            // 
            progressBarOnCustomer.Location = new System.Drawing.Point(8, 656);
            progressBarOnCustomer.Name = "progressBarOnCustomer";
            progressBarOnCustomer.Size = new System.Drawing.Size(330, 15);
            progressBarOnCustomer.Visible = false;
            this.progressBar2.Location = new System.Drawing.Point(344, 656);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(320, 15);
            this.progressBar2.Visible = false;
            progressBarMS5.Location = new System.Drawing.Point(680, 656);
            progressBarMS5.Name = "progressBarMS5";
            progressBarMS5.Size = new System.Drawing.Size(320, 15);
            progressBarMS5.Visible = false;
            // 
            // customerDetailsReslnSuprt1: holds the panels once ResolutionHelperForCustomer rescales them.
            // 
            this.customerDetailsReslnSuprt1.Location = new System.Drawing.Point(0, 25);
            this.customerDetailsReslnSuprt1.Name = "customerDetailsReslnSuprt1";
            this.customerDetailsReslnSuprt1.Size = new System.Drawing.Size(1008, 650);
            // 
            // CustomerDetail: opens maximized; only ResolutionHelperForCustomer scales it (no font scaling, which
            // under Mono makes it 7/6 x 14/13 on top)
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1008, 680);
            this.Controls.Add(this.lbldaysRemaining);
            this.Controls.Add(this.lblaccess);
            this.Controls.Add(this.panCustomer);
            this.Controls.Add(this.PanCustomerList);
            this.Controls.Add(this.btnPrevious10);
            this.Controls.Add(this.btnNext10);
            this.Controls.Add(this.txtNoCustomers);
            this.Controls.Add(progressBarOnCustomer);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(progressBarMS5);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.customerDetailsReslnSuprt1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "CustomerDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "FS-Tools";
            // 
            // Event handlers, grouped by the piece that holds them.
            // 
            // CustomerDetail.cs
            this.btnSaveOnCustomer.Click += new System.EventHandler(this.btnSaveOnCustomer_Click);
            this.btnCancelOnCustomer.Click += new System.EventHandler(this.btnCancelOnCustomer_Click);
            this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            this.btnNext10.Click += new System.EventHandler(this.btnNext10_Click);
            this.btnPrevious10.Click += new System.EventHandler(this.btnPrevious10_Click);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.deleteTemplateListToolStripMenuItem.Click += new System.EventHandler(this.deleteTemplateListToolStripMenuItem_Click);
            this.tbxFirstName.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.tbxLastName.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.tbxStreet1.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.tbxStreet2.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.cbxCity.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.cbxState.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.tbxZipCode.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.tbxPhone.TextChanged += new System.EventHandler(this.tbxCustomer_TextChanged);
            this.getWriteAccessToolStripMenuItem.Click += new System.EventHandler(this.getWriteAccessToolStripMenuItem_Click);
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // CustomerDetail.CustomerGridAndPkPlusReports.cs
            this.savedConfigurationToolStripMenuItem.Click += new System.EventHandler(this.savedConfigurationToolStripMenuItem_Click);
            // CustomerDetail.FormLoad.cs
            this.Load += new System.EventHandler(this.CustomerDetail_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerDetail_FormClosing);
            // CustomerDetail.ConfigureAndToolMenus.cs
            this.btnConfigureOnCustomer.Click += new System.EventHandler(this.btnConfigureOnCustomer_Click);
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            this.gridCustomer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCustomer_CellClick);
            this.gridCustomer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCustomer_CellDoubleClick);
            this.uploadDownLoadToolStripMenuItem1.Click += new System.EventHandler(this.uploadDownLoadToolStripMenuItem1_Click);
            this.CLSS_ProjectSync.Click += new System.EventHandler(this.CLSS_ProjectSync_Click);
            this.connectionSettingsToolStripMenuItem.Click += new System.EventHandler(this.connectionSettingsToolStripMenuItem_Click);
            this.compareFilesToolStripMenuItem1.Click += new System.EventHandler(this.compareFilesToolStripMenuItem1_Click);
            this.databseBackupToolStripMenuItem.Click += new System.EventHandler(this.databseBackupToolStripMenuItem_Click);
            this.chagePasswordToolStripMenuItem.Click += new System.EventHandler(this.chagePasswordToolStripMenuItem_Click);
            // CustomerDetail.AccountImport.cs
            this.importAccountToolStripMenuItem.Click += new System.EventHandler(this.importAccountToolStripMenuItem_Click);
            // CustomerDetail.ExportAndDelete.cs
            this.helpAboutToolStripMenuItem.Click += new System.EventHandler(this.helpAboutToolStripMenuItem_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // CustomerDetail.PanelTypeAndMenuCommands.cs
            this.cmbPanelType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPanelType_KeyPress);
            this.cmbPanelType.TextChanged += new System.EventHandler(this.cmbPanelType_TextChanged);
            this.cmbPanelType.Enter += new System.EventHandler(this.cmbPanelType_Enter);
            this.gridCustomer.Click += new System.EventHandler(this.gridCustomer_Click);
            this.gridCustomer.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCustomer_ColumnHeaderMouseClick);
            this.viewMigratedHistoryAndWalktestDataToolStripMenuItem.Click += new System.EventHandler(this.viewMigratedHistoryAndWalktestDataToolStripMenuItem_Click);
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            this.exportToDiskToolStripMenuItem.Click += new System.EventHandler(this.exportToDiskToolStripMenuItem_Click);
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            this.RestoreBkuptoolStripMenuItem1.Click += new System.EventHandler(this.RestoreBkuptoolStripMenuItem1_Click);
            this.switchToServerToolStripMenuItem.Click += new System.EventHandler(this.switchToServerToolStripMenuItem_Click);
            this.switchToClientToolStripMenuItem.Click += new System.EventHandler(this.switchToClientToolStripMenuItem_Click);
            this.toolStripMenuDatabaseSwitching.Click += new System.EventHandler(this.toolStripMenuDatabaseSwitching_Click);
            this.ImportAllCustomerstoolStripMenuItem1.Click += new System.EventHandler(this.ImportAllCustomerstoolStripMenuItem1_Click);
            this.LastConfigurationtoolStripMenuItem1.Click += new System.EventHandler(this.LastConfigurationtoolStripMenuItem1_Click);
            this.centralStationReportToolStripMenuItem.Click += new System.EventHandler(this.centralStationReportToolStripMenuItem_Click);
            this.exportToPDFToolStripMenuItem.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem_Click);
            this.exportToExcelToolStripMenuItem1.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem1_Click);
            // CustomerDetail.CentralStationAndMs5Reports.cs
            this.recordOfCompletionToolStripMenuItem.Click += new System.EventHandler(this.recordOfCompletionToolStripMenuItem_Click);
            this.inspectionAndTestingToolStripMenuItem.Click += new System.EventHandler(this.inspectionAndTestingToolStripMenuItem_Click);
            // CustomerDetail.NfpaReportsAndUsbDrive.cs
            this.exportToPDFToolStripMenuItem1.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem1_Click);
            this.exportToExcelToolStripMenuItem2.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem2_Click);
            this.exportToWordToolStripMenuItem.Click += new System.EventHandler(this.exportToWordToolStripMenuItem_Click);
            this.exportToPDFITToolStripMenuItem2.Click += new System.EventHandler(this.exportToPDFITToolStripMenuItem2_Click);
            this.exportToExcelITToolStripMenuItem3.Click += new System.EventHandler(this.exportToExcelITToolStripMenuItem3_Click);
            this.exportToWordITToolStripMenuItem1.Click += new System.EventHandler(this.exportToWordITToolStripMenuItem1_Click);
            this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToThumbUSBFlashDriveToolStripMenuItem_Click);
            this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem.Click += new System.EventHandler(this.extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem_Click);
            this.panCustomer.Paint += new System.Windows.Forms.PaintEventHandler(this.panCustomer_Paint);
            this.customerDetailsReslnSuprt1.Load += new System.EventHandler(this.customerDetailsReslnSuprt1_Load);
            // CustomerDetail.ClssLogin.cs
            this.cLSSLoginToolStripMenuItem.Click += new System.EventHandler(this.cLSSLoginToolStripMenuItem_Click);
            this.lblaccess.Click += new System.EventHandler(this.lblaccess_Click);
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            this.LicenseInformationToolStripMenuItem.Click += new System.EventHandler(this.LicenseInformationToolStripMenuItem_Click);
            this.clss_centralStationReportToolStripMenuItem.Click += new System.EventHandler(this.clss_centralStationReportToolStripMenuItem_Click);
            // CustomerDetail.StaticFieldsAndDatabaseMigration.cs
            this.databaseMigrationPKToPSToolStripMenuItem.Click += new System.EventHandler(this.databaseMigrationPKToPSToolStripMenuItem_Click);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbxCustomerDetail.ResumeLayout(false);
            this.gbxCustomerDetail.PerformLayout();
            this.panCustomer.ResumeLayout(false);
            this.panCustomer.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.gbxSearch.ResumeLayout(false);
            this.gbxSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).EndInit();
            this.PanCustomerList.ResumeLayout(false);
            this.PanCustomerList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
