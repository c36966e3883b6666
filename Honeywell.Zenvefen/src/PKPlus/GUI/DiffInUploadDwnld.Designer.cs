namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class DiffInUploadDwnld
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFeatures;
        private System.Windows.Forms.DataGridView gridFeatures;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeature;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfigured;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPanel;
        private System.Windows.Forms.Label lblDeviceTypes;
        private System.Windows.Forms.DataGridView gridDeviceTypes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeConfigured;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypePanel;
        private System.Windows.Forms.Label lblEventCodes;
        private System.Windows.Forms.DataGridView gridEventCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentralStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRestoral;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFeatures = new System.Windows.Forms.Label();
            this.gridFeatures = new System.Windows.Forms.DataGridView();
            this.colFeature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConfigured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPanel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDeviceTypes = new System.Windows.Forms.Label();
            this.gridDeviceTypes = new System.Windows.Forms.DataGridView();
            this.colDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeConfigured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypePanel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEventCodes = new System.Windows.Forms.Label();
            this.gridEventCodes = new System.Windows.Forms.DataGridView();
            this.colCentralStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRestoral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFeatures
            // 
            this.lblFeatures.AutoSize = true;
            this.lblFeatures.Location = new System.Drawing.Point(10, 10);
            this.lblFeatures.Name = "lblFeatures";
            this.lblFeatures.Text = "Features";
            // 
            // gridFeatures
            // 
            this.gridFeatures.AllowUserToAddRows = false;
            this.gridFeatures.AllowUserToDeleteRows = false;
            this.gridFeatures.ReadOnly = true;
            this.gridFeatures.RowHeadersVisible = false;
            this.gridFeatures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFeatures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFeature,
            this.colConfigured,
            this.colPanel});
            this.gridFeatures.Location = new System.Drawing.Point(10, 30);
            this.gridFeatures.Name = "gridFeatures";
            this.gridFeatures.Size = new System.Drawing.Size(660, 140);
            this.gridFeatures.TabIndex = 0;
            this.colFeature.HeaderText = "Feature";
            this.colFeature.Name = "colFeature";
            this.colConfigured.HeaderText = "Configured";
            this.colConfigured.Name = "colConfigured";
            this.colPanel.HeaderText = "Panel";
            this.colPanel.Name = "colPanel";
            // 
            // lblDeviceTypes
            // 
            this.lblDeviceTypes.AutoSize = true;
            this.lblDeviceTypes.Location = new System.Drawing.Point(10, 180);
            this.lblDeviceTypes.Name = "lblDeviceTypes";
            this.lblDeviceTypes.Text = "Device Types";
            // 
            // gridDeviceTypes
            // 
            this.gridDeviceTypes.AllowUserToAddRows = false;
            this.gridDeviceTypes.AllowUserToDeleteRows = false;
            this.gridDeviceTypes.ReadOnly = true;
            this.gridDeviceTypes.RowHeadersVisible = false;
            this.gridDeviceTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDeviceTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDevice,
            this.colLoop,
            this.colAddress,
            this.colTypeConfigured,
            this.colTypePanel});
            this.gridDeviceTypes.Location = new System.Drawing.Point(10, 200);
            this.gridDeviceTypes.Name = "gridDeviceTypes";
            this.gridDeviceTypes.Size = new System.Drawing.Size(660, 140);
            this.gridDeviceTypes.TabIndex = 1;
            this.colDevice.HeaderText = "Module / Detector";
            this.colDevice.Name = "colDevice";
            this.colLoop.HeaderText = "Loop";
            this.colLoop.Name = "colLoop";
            this.colAddress.HeaderText = "Address";
            this.colAddress.Name = "colAddress";
            this.colTypeConfigured.HeaderText = "Configured Type";
            this.colTypeConfigured.Name = "colTypeConfigured";
            this.colTypePanel.HeaderText = "Panel Type";
            this.colTypePanel.Name = "colTypePanel";
            // 
            // lblEventCodes
            // 
            this.lblEventCodes.AutoSize = true;
            this.lblEventCodes.Location = new System.Drawing.Point(10, 350);
            this.lblEventCodes.Name = "lblEventCodes";
            this.lblEventCodes.Text = "Event Codes";
            // 
            // gridEventCodes
            // 
            this.gridEventCodes.AllowUserToAddRows = false;
            this.gridEventCodes.AllowUserToDeleteRows = false;
            this.gridEventCodes.ReadOnly = true;
            this.gridEventCodes.RowHeadersVisible = false;
            this.gridEventCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCentralStation,
            this.colEvent,
            this.colActive,
            this.colRestoral});
            this.gridEventCodes.Location = new System.Drawing.Point(10, 370);
            this.gridEventCodes.Name = "gridEventCodes";
            this.gridEventCodes.Size = new System.Drawing.Size(660, 140);
            this.gridEventCodes.TabIndex = 2;
            this.colCentralStation.HeaderText = "Central Station";
            this.colCentralStation.Name = "colCentralStation";
            this.colEvent.HeaderText = "Event";
            this.colEvent.Name = "colEvent";
            this.colActive.HeaderText = "Active";
            this.colActive.Name = "colActive";
            this.colRestoral.HeaderText = "Restoral";
            this.colRestoral.Name = "colRestoral";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(460, 520);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(570, 520);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DiffInUploadDwnld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 560);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gridFeatures);
            this.Controls.Add(this.lblFeatures);
            this.Controls.Add(this.gridDeviceTypes);
            this.Controls.Add(this.lblDeviceTypes);
            this.Controls.Add(this.gridEventCodes);
            this.Controls.Add(this.lblEventCodes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiffInUploadDwnld";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Differences between configuration and panel";
            ((System.ComponentModel.ISupportInitialize)(this.gridFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEventCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
