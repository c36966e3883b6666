namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlLiteConnect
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gbxAnnEnable = new System.Windows.Forms.GroupBox();
            this.chkLiteConnectEnable = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radAnnNo = new System.Windows.Forms.RadioButton();
            this.radYesAnn = new System.Windows.Forms.RadioButton();
            this.gpxHubMode = new System.Windows.Forms.GroupBox();
            this.chkHubMode = new System.Windows.Forms.CheckBox();
            this.gpxHubModeSettings = new System.Windows.Forms.GroupBox();
            this.grdViewACS = new System.Windows.Forms.DataGridView();
            this.gbxNodeMode = new System.Windows.Forms.GroupBox();
            this.chkNodeModeEnable = new System.Windows.Forms.CheckBox();
            this.txtNodeAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gpxClassAEnable = new System.Windows.Forms.GroupBox();
            this.chkClassAEnable = new System.Windows.Forms.CheckBox();
            this.colHubeModeAddressNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanelType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCentralStation1AccCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentralStation2AccCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.gbxAnnEnable.SuspendLayout();
            this.gpxHubMode.SuspendLayout();
            this.gpxHubModeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).BeginInit();
            this.gbxNodeMode.SuspendLayout();
            this.gpxClassAEnable.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(166, 22);
            this.toolStripLabel1.Text = "System Info -> Lite Connect";
            // 
            // gbxAnnEnable
            // 
            this.gbxAnnEnable.Controls.Add(this.chkLiteConnectEnable);
            this.gbxAnnEnable.Controls.Add(this.label1);
            this.gbxAnnEnable.Controls.Add(this.radAnnNo);
            this.gbxAnnEnable.Controls.Add(this.radYesAnn);
            this.gbxAnnEnable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAnnEnable.ForeColor = System.Drawing.Color.Black;
            this.gbxAnnEnable.Location = new System.Drawing.Point(18, 50);
            this.gbxAnnEnable.Name = "gbxAnnEnable";
            this.gbxAnnEnable.Size = new System.Drawing.Size(200, 64);
            this.gbxAnnEnable.TabIndex = 8;
            this.gbxAnnEnable.TabStop = false;
            this.gbxAnnEnable.Text = "Lite Connect";
            this.gbxAnnEnable.Enter += new System.EventHandler(this.gbxAnnEnable_Enter);
            // 
            // chkLiteConnectEnable
            // 
            this.chkLiteConnectEnable.AutoSize = true;
            this.chkLiteConnectEnable.Location = new System.Drawing.Point(9, 29);
            this.chkLiteConnectEnable.Name = "chkLiteConnectEnable";
            this.chkLiteConnectEnable.Size = new System.Drawing.Size(121, 17);
            this.chkLiteConnectEnable.TabIndex = 3;
            this.chkLiteConnectEnable.Text = "Lite Connect Enable";
            this.chkLiteConnectEnable.UseVisualStyleBackColor = true;
            this.chkLiteConnectEnable.CheckedChanged += new System.EventHandler(this.chkLiteConnectEnable_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 2;
            // 
            // radAnnNo
            // 
            this.radAnnNo.AutoSize = true;
            this.radAnnNo.Location = new System.Drawing.Point(244, 28);
            this.radAnnNo.Name = "radAnnNo";
            this.radAnnNo.Size = new System.Drawing.Size(38, 17);
            this.radAnnNo.TabIndex = 1;
            this.radAnnNo.Text = "No";
            this.radAnnNo.UseVisualStyleBackColor = true;
            this.radAnnNo.Visible = false;
            // 
            // radYesAnn
            // 
            this.radYesAnn.AutoSize = true;
            this.radYesAnn.Checked = true;
            this.radYesAnn.Location = new System.Drawing.Point(153, 28);
            this.radYesAnn.Name = "radYesAnn";
            this.radYesAnn.Size = new System.Drawing.Size(42, 17);
            this.radYesAnn.TabIndex = 0;
            this.radYesAnn.TabStop = true;
            this.radYesAnn.Text = "Yes";
            this.radYesAnn.UseVisualStyleBackColor = true;
            this.radYesAnn.Visible = false;
            // 
            // gpxHubMode
            // 
            this.gpxHubMode.Controls.Add(this.chkHubMode);
            this.gpxHubMode.Controls.Add(this.gpxHubModeSettings);
            this.gpxHubMode.Enabled = false;
            this.gpxHubMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpxHubMode.ForeColor = System.Drawing.Color.Black;
            this.gpxHubMode.Location = new System.Drawing.Point(18, 132);
            this.gpxHubMode.Name = "gpxHubMode";
            this.gpxHubMode.Size = new System.Drawing.Size(496, 371);
            this.gpxHubMode.TabIndex = 9;
            this.gpxHubMode.TabStop = false;
            this.gpxHubMode.Text = "Hub Mode";
            this.gpxHubMode.Enter += new System.EventHandler(this.gpxHubMode_Enter);
            // 
            // chkHubMode
            // 
            this.chkHubMode.AutoSize = true;
            this.chkHubMode.Location = new System.Drawing.Point(9, 29);
            this.chkHubMode.Name = "chkHubMode";
            this.chkHubMode.Size = new System.Drawing.Size(109, 17);
            this.chkHubMode.TabIndex = 12;
            this.chkHubMode.Text = "Hub Mode Enable";
            this.chkHubMode.UseVisualStyleBackColor = true;
            this.chkHubMode.CheckedChanged += new System.EventHandler(this.chkHubMode_CheckedChanged);
            // 
            // gpxHubModeSettings
            // 
            this.gpxHubModeSettings.Controls.Add(this.grdViewACS);
            this.gpxHubModeSettings.ForeColor = System.Drawing.Color.Black;
            this.gpxHubModeSettings.Location = new System.Drawing.Point(9, 69);
            this.gpxHubModeSettings.Name = "gpxHubModeSettings";
            this.gpxHubModeSettings.Size = new System.Drawing.Size(473, 287);
            this.gpxHubModeSettings.TabIndex = 11;
            this.gpxHubModeSettings.TabStop = false;
            this.gpxHubModeSettings.Text = "Hub Mode Settings";
            // 
            // grdViewACS
            // 
            this.grdViewACS.AllowUserToAddRows = false;
            this.grdViewACS.AllowUserToDeleteRows = false;
            this.grdViewACS.AllowUserToResizeColumns = false;
            this.grdViewACS.AllowUserToResizeRows = false;
            this.grdViewACS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdViewACS.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdViewACS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdViewACS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdViewACS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHubeModeAddressNumber,
            this.PanelType,
            this.colCentralStation1AccCode,
            this.colCentralStation2AccCode});
            this.grdViewACS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdViewACS.Enabled = false;
            this.grdViewACS.GridColor = System.Drawing.Color.DarkGray;
            this.grdViewACS.Location = new System.Drawing.Point(8, 17);
            this.grdViewACS.MultiSelect = false;
            this.grdViewACS.Name = "grdViewACS";
            this.grdViewACS.RowHeadersVisible = false;
            this.grdViewACS.Size = new System.Drawing.Size(465, 263);
            this.grdViewACS.TabIndex = 3;
            this.grdViewACS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellContentClick);
            this.grdViewACS.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellLeave);
            this.grdViewACS.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdViewACS_CellValidating);
            this.grdViewACS.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdViewACS_CellValueChanged_1);
            this.grdViewACS.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdViewACS_DataError);
            this.grdViewACS.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdViewACS_EditingControlShowing);
            this.grdViewACS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdViewACS_KeyPress);
            // 
            // gbxNodeMode
            // 
            this.gbxNodeMode.Controls.Add(this.chkNodeModeEnable);
            this.gbxNodeMode.Controls.Add(this.txtNodeAddress);
            this.gbxNodeMode.Controls.Add(this.label4);
            this.gbxNodeMode.Enabled = false;
            this.gbxNodeMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxNodeMode.ForeColor = System.Drawing.Color.Black;
            this.gbxNodeMode.Location = new System.Drawing.Point(540, 132);
            this.gbxNodeMode.Name = "gbxNodeMode";
            this.gbxNodeMode.Size = new System.Drawing.Size(278, 116);
            this.gbxNodeMode.TabIndex = 10;
            this.gbxNodeMode.TabStop = false;
            this.gbxNodeMode.Text = "Node Mode";
            this.gbxNodeMode.Enter += new System.EventHandler(this.gbxNodeMode_Enter);
            // 
            // chkNodeModeEnable
            // 
            this.chkNodeModeEnable.AutoSize = true;
            this.chkNodeModeEnable.Location = new System.Drawing.Point(9, 29);
            this.chkNodeModeEnable.Name = "chkNodeModeEnable";
            this.chkNodeModeEnable.Size = new System.Drawing.Size(115, 17);
            this.chkNodeModeEnable.TabIndex = 5;
            this.chkNodeModeEnable.Text = "Node Mode Enable";
            this.chkNodeModeEnable.UseVisualStyleBackColor = true;
            this.chkNodeModeEnable.CheckedChanged += new System.EventHandler(this.chkNodeModeEnable_CheckedChanged);
            // 
            // txtNodeAddress
            // 
            this.txtNodeAddress.Enabled = false;
            this.txtNodeAddress.Location = new System.Drawing.Point(102, 66);
            this.txtNodeAddress.MaxLength = 3;
            this.txtNodeAddress.Name = "txtNodeAddress";
            this.txtNodeAddress.Size = new System.Drawing.Size(129, 21);
            this.txtNodeAddress.TabIndex = 4;
            this.txtNodeAddress.Click += new System.EventHandler(this.txtNodeAddress_Click);
            this.txtNodeAddress.TextChanged += new System.EventHandler(this.txtBoxNodeAddress_TextChanged);
            this.txtNodeAddress.Leave += new System.EventHandler(this.txtBoxNodeAddress_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Node Address";
            // 
            // gpxClassAEnable
            // 
            this.gpxClassAEnable.Controls.Add(this.chkClassAEnable);
            this.gpxClassAEnable.Location = new System.Drawing.Point(262, 50);
            this.gpxClassAEnable.Name = "gpxClassAEnable";
            this.gpxClassAEnable.Size = new System.Drawing.Size(200, 64);
            this.gpxClassAEnable.TabIndex = 11;
            this.gpxClassAEnable.TabStop = false;
            this.gpxClassAEnable.Text = "Class A";
            this.gpxClassAEnable.Enter += new System.EventHandler(this.gpxClassAEnable_Enter);
            // 
            // chkClassAEnable
            // 
            this.chkClassAEnable.AutoSize = true;
            this.chkClassAEnable.Location = new System.Drawing.Point(15, 27);
            this.chkClassAEnable.Name = "chkClassAEnable";
            this.chkClassAEnable.Size = new System.Drawing.Size(97, 17);
            this.chkClassAEnable.TabIndex = 0;
            this.chkClassAEnable.Text = "Class A Enable";
            this.chkClassAEnable.UseVisualStyleBackColor = true;
            this.chkClassAEnable.CheckedChanged += new System.EventHandler(this.chkClassAEnable_CheckedChanged);
            // 
            // colHubeModeAddressNumber
            // 
            this.colHubeModeAddressNumber.FillWeight = 101.5228F;
            this.colHubeModeAddressNumber.HeaderText = " Address Number";
            this.colHubeModeAddressNumber.Name = "colHubeModeAddressNumber";
            this.colHubeModeAddressNumber.ReadOnly = true;
            this.colHubeModeAddressNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PanelType
            // 
            this.PanelType.FillWeight = 87.43388F;
            this.PanelType.HeaderText = "Panel Type";
            this.PanelType.Name = "PanelType";
            // 
            // colCentralStation1AccCode
            // 
            this.colCentralStation1AccCode.FillWeight = 105.5216F;
            this.colCentralStation1AccCode.HeaderText = "Central Station 1 Account Code              (0-9, A-F)";
            this.colCentralStation1AccCode.MaxInputLength = 4;
            this.colCentralStation1AccCode.Name = "colCentralStation1AccCode";
            this.colCentralStation1AccCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCentralStation2AccCode
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.colCentralStation2AccCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCentralStation2AccCode.FillWeight = 105.5216F;
            this.colCentralStation2AccCode.HeaderText = "Central Station 2 Account Code              (0-9, A-F)";
            this.colCentralStation2AccCode.MaxInputLength = 4;
            this.colCentralStation2AccCode.Name = "colCentralStation2AccCode";
            this.colCentralStation2AccCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // uctrlLiteConnect
            // 
            this.Controls.Add(this.gpxClassAEnable);
            this.Controls.Add(this.gbxNodeMode);
            this.Controls.Add(this.gpxHubMode);
            this.Controls.Add(this.gbxAnnEnable);
            this.Controls.Add(this.toolStrip1);
            this.Name = "uctrlLiteConnect";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlLiteConnect_HelpRequested);
            this.Leave += new System.EventHandler(this.uctrlLiteConnect_Leave);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbxAnnEnable.ResumeLayout(false);
            this.gbxAnnEnable.PerformLayout();
            this.gpxHubMode.ResumeLayout(false);
            this.gpxHubMode.PerformLayout();
            this.gpxHubModeSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdViewACS)).EndInit();
            this.gbxNodeMode.ResumeLayout(false);
            this.gbxNodeMode.PerformLayout();
            this.gpxClassAEnable.ResumeLayout(false);
            this.gpxClassAEnable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxAnnEnable;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton radAnnNo;
        private System.Windows.Forms.GroupBox gbxNodeMode;
        public System.Windows.Forms.GroupBox gpxHubModeSettings;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.CheckBox chkTerminalModeEnabled;
        public System.Windows.Forms.CheckBox chkUdactFInstalled;
        public System.Windows.Forms.CheckBox chkAnnunciators;
        public System.Windows.Forms.GroupBox gpxHubMode;
        public System.Windows.Forms.DataGridView grdViewACS;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNodeAddress;
        private System.Windows.Forms.CheckBox chkLiteConnectEnable;
        public System.Windows.Forms.RadioButton radYesAnn;
        private System.Windows.Forms.CheckBox chkHubMode;
        private System.Windows.Forms.CheckBox chkNodeModeEnable;
        private System.Windows.Forms.GroupBox gpxClassAEnable;
        private System.Windows.Forms.CheckBox chkClassAEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHubeModeAddressNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn PanelType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentralStation1AccCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentralStation2AccCode;
    }
}
