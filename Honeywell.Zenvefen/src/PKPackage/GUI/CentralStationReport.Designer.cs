namespace Honeywell.Zenvefen.PKPackage.GUI {
    partial class CentralStationReport {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.CboBuildings = new System.Windows.Forms.ComboBox();
            this.CboBrandType = new System.Windows.Forms.ComboBox();
            this.CboSites = new System.Windows.Forms.ComboBox();
            this.CboCustomers = new System.Windows.Forms.ComboBox();
            this.LblBuilding = new System.Windows.Forms.Label();
            this.LblBrandType = new System.Windows.Forms.Label();
            this.LblSite = new System.Windows.Forms.Label();
            this.LblCustomer = new System.Windows.Forms.Label();
            this.LblSelectDetails = new System.Windows.Forms.Label();
            this.LblProjectText = new System.Windows.Forms.Label();
            this.LblProjectValue = new System.Windows.Forms.Label();
            this.LblReportType = new System.Windows.Forms.Label();
            this.CboReportType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new System.Drawing.Point(446, 146);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new System.Drawing.Size(181, 28);
            this.CboBuildings.TabIndex = 19;
            this.CboBuildings.SelectedValueChanged += new System.EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // CboBrandType
            // 
            this.CboBrandType.FormattingEnabled = true;
            this.CboBrandType.Location = new System.Drawing.Point(22, 244);
            this.CboBrandType.Name = "CboBrandType";
            this.CboBrandType.Size = new System.Drawing.Size(181, 28);
            this.CboBrandType.TabIndex = 19;
            this.CboBrandType.SelectedValueChanged += new System.EventHandler(this.CboBrandType_SelectedValueChanged);
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new System.Drawing.Point(234, 146);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new System.Drawing.Size(181, 28);
            this.CboSites.TabIndex = 18;
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new System.Drawing.Point(22, 146);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new System.Drawing.Size(181, 28);
            this.CboCustomers.TabIndex = 17;
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new System.Drawing.Point(446, 119);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new System.Drawing.Size(65, 20);
            this.LblBuilding.TabIndex = 16;
            this.LblBuilding.Text = "Building";
            // 
            // LblBrandType
            // 
            this.LblBrandType.AutoSize = true;
            this.LblBrandType.Location = new System.Drawing.Point(22, 212);
            this.LblBrandType.Name = "LblBrandType";
            this.LblBrandType.Size = new System.Drawing.Size(65, 20);
            this.LblBrandType.TabIndex = 16;
            this.LblBrandType.Text = "Brand Type";
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new System.Drawing.Point(234, 119);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(37, 20);
            this.LblSite.TabIndex = 15;
            this.LblSite.Text = "Site";
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new System.Drawing.Point(22, 119);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new System.Drawing.Size(78, 20);
            this.LblCustomer.TabIndex = 14;
            this.LblCustomer.Text = "Customer";
            // 
            // LblSelectDetails
            // 
            this.LblSelectDetails.AutoSize = true;
            this.LblSelectDetails.Location = new System.Drawing.Point(22, 85);
            this.LblSelectDetails.Name = "LblSelectDetails";
            this.LblSelectDetails.Size = new System.Drawing.Size(412, 20);
            this.LblSelectDetails.TabIndex = 12;
            this.LblSelectDetails.Text = "Select customer,site,building and project file to download.";
            // 
            // LblProjectText
            // 
            this.LblProjectText.AutoSize = true;
            this.LblProjectText.Location = new System.Drawing.Point(22, 8);
            this.LblProjectText.Name = "LblProjectText";
            this.LblProjectText.Size = new System.Drawing.Size(58, 20);
            this.LblProjectText.TabIndex = 21;
            // 
            // LblProjectValue
            // 
            this.LblProjectValue.AutoSize = true;
            this.LblProjectValue.Location = new System.Drawing.Point(22, 40);
            this.LblProjectValue.Name = "LblProjectValue";
            this.LblProjectValue.Size = new System.Drawing.Size(103, 20);
            this.LblProjectValue.TabIndex = 22;
            this.LblProjectValue.Text = "Project Value";
            // 
            // LblReportType
            // 
            this.LblReportType.AutoSize = true;
            this.LblReportType.Location = new System.Drawing.Point(446, 8);
            this.LblReportType.Name = "LblReportType";
            this.LblReportType.Size = new System.Drawing.Size(96, 20);
            this.LblReportType.TabIndex = 23;
            this.LblReportType.Text = "Report Type";
            // 
            // CboReportType
            // 
            this.CboReportType.FormattingEnabled = true;
            this.CboReportType.Location = new System.Drawing.Point(446, 40);
            this.CboReportType.Name = "CboReportType";
            this.CboReportType.Size = new System.Drawing.Size(181, 28);
            this.CboReportType.TabIndex = 24;
            this.CboReportType.SelectedValueChanged += new System.EventHandler(this.CboReportType_SelectedValueChanged);
            // 
            // CentralStationReport
            // 
            this.Controls.Add(this.CboReportType);
            this.Controls.Add(this.LblReportType);
            this.Controls.Add(this.LblProjectValue);
            this.Controls.Add(this.LblProjectText);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.CboBrandType);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.LblBrandType);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.LblSelectDetails);
            this.Name = "CentralStationReport";
            this.Size = new System.Drawing.Size(633, 361);
            this.Load += new System.EventHandler(this.CLSSCustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox CboBrandType;
        private System.Windows.Forms.ComboBox CboBuildings;
        private System.Windows.Forms.ComboBox CboSites;
        private System.Windows.Forms.ComboBox CboCustomers;
        private System.Windows.Forms.Label LblBuilding;
        private System.Windows.Forms.Label LblBrandType;
        private System.Windows.Forms.Label LblSite;
        private System.Windows.Forms.Label LblCustomer;
        private System.Windows.Forms.Label LblSelectDetails;
        private System.Windows.Forms.Label LblProjectText;
        private System.Windows.Forms.Label LblProjectValue;
        private System.Windows.Forms.Label LblReportType;
        private System.Windows.Forms.ComboBox CboReportType;
    }
}
