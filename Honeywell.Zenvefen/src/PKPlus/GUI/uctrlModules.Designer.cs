namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlModules
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.grpView = new System.Windows.Forms.GroupBox();
            this.rdbTabularView = new System.Windows.Forms.RadioButton();
            this.rdbGraphicalView = new System.Windows.Forms.RadioButton();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lDeviceAddress = new System.Windows.Forms.Label();
            this.cmbFieldType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.pnlLoops = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbLoop1 = new System.Windows.Forms.RadioButton();
            this.rdbLoop2 = new System.Windows.Forms.RadioButton();
            this.rdbLoop3 = new System.Windows.Forms.RadioButton();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.gridModules = new System.Windows.Forms.DataGridView();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridModulesGraphicalLoop1 = new System.Windows.Forms.DataGridView();
            this.gridModulesGraphicalLoop2 = new System.Windows.Forms.DataGridView();
            this.gridModulesGraphicalLoop3 = new System.Windows.Forms.DataGridView();
            this.btnAddDevice = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // grpView
            // 
            this.grpView.Name = "grpView";
            this.grpView.Location = new System.Drawing.Point(6, 41);
            this.grpView.Size = new System.Drawing.Size(230, 100);
            this.grpView.Text = "View";
            this.grpView.Enter += new System.EventHandler(this.grpView_Enter);
            this.grpView.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpView_HelpRequested);
            this.Controls.Add(this.grpView);
            // 
            // rdbTabularView
            // 
            this.rdbTabularView.Name = "rdbTabularView";
            this.rdbTabularView.Location = new System.Drawing.Point(8, 20);
            this.rdbTabularView.Size = new System.Drawing.Size(150, 21);
            this.rdbTabularView.Text = "Tabular View";
            this.rdbTabularView.Checked = true;
            this.rdbTabularView.CheckedChanged += new System.EventHandler(this.rdbTabularView_CheckedChanged);
            this.grpView.Controls.Add(this.rdbTabularView);
            // 
            // rdbGraphicalView
            // 
            this.rdbGraphicalView.Name = "rdbGraphicalView";
            this.rdbGraphicalView.Location = new System.Drawing.Point(8, 45);
            this.rdbGraphicalView.Size = new System.Drawing.Size(150, 21);
            this.rdbGraphicalView.Text = "Graphical View";
            this.rdbGraphicalView.CheckedChanged += new System.EventHandler(this.rdbGraphicalView_CheckedChanged);
            this.grpView.Controls.Add(this.rdbGraphicalView);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Location = new System.Drawing.Point(250, 41);
            this.pnlSearch.Size = new System.Drawing.Size(535, 122);
            this.Controls.Add(this.pnlSearch);
            // 
            // grpSearch
            // 
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Location = new System.Drawing.Point(1, 1);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);
            this.grpSearch.Text = "Search";
            this.grpSearch.Enter += new System.EventHandler(this.grpSearch_Enter);
            this.grpSearch.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpSearch_HelpRequested);
            this.pnlSearch.Controls.Add(this.grpSearch);
            // 
            // lDeviceAddress
            // 
            this.lDeviceAddress.Name = "lDeviceAddress";
            this.lDeviceAddress.Location = new System.Drawing.Point(4, 49);
            this.lDeviceAddress.Size = new System.Drawing.Size(64, 21);
            this.lDeviceAddress.Text = "Field";
            this.grpSearch.Controls.Add(this.lDeviceAddress);
            // 
            // cmbFieldType
            // 
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Location = new System.Drawing.Point(74, 48);
            this.cmbFieldType.Size = new System.Drawing.Size(196, 21);
            this.cmbFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldType.Items.AddRange(new object[] { "-Select-", "Custom Label", "Status", "Address", "Type", "Silenceable", "WalkTest", "Presignal", "PAS", "Wireless", "Device Installed", "Control Module DelayTimer Enable", "MNS Override" });
            this.cmbFieldType.SelectedIndexChanged += new System.EventHandler(this.cmbFieldType_SelectedIndexChanged);
            this.grpSearch.Controls.Add(this.cmbFieldType);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(4, 20);
            this.label2.Size = new System.Drawing.Size(64, 21);
            this.label2.Text = "Loop";
            this.grpSearch.Controls.Add(this.label2);
            // 
            // cmbLoop
            // 
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Location = new System.Drawing.Point(74, 18);
            this.cmbLoop.Size = new System.Drawing.Size(196, 21);
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Items.AddRange(new object[] { "-Select-", "Loop1", "Loop2", "Loop3" });
            this.grpSearch.Controls.Add(this.cmbLoop);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(296, 52);
            this.label4.Size = new System.Drawing.Size(40, 21);
            this.label4.Text = "Value";
            this.grpSearch.Controls.Add(this.label4);
            // 
            // cmbValue
            // 
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Location = new System.Drawing.Point(336, 49);
            this.cmbValue.Size = new System.Drawing.Size(150, 21);
            this.cmbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grpSearch.Controls.Add(this.cmbValue);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(368, 81);
            this.btnSearch.Size = new System.Drawing.Size(70, 21);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.grpSearch.Controls.Add(this.btnSearch);
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Location = new System.Drawing.Point(442, 81);
            this.btnClear.Size = new System.Drawing.Size(70, 21);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.grpSearch.Controls.Add(this.btnClear);
            // 
            // pnlLoops
            // 
            this.pnlLoops.Name = "pnlLoops";
            this.pnlLoops.Visible = false;
            this.pnlLoops.Location = new System.Drawing.Point(250, 41);
            this.pnlLoops.Size = new System.Drawing.Size(527, 122);
            this.Controls.Add(this.pnlLoops);
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(1, 1);
            this.groupBox3.Size = new System.Drawing.Size(520, 115);
            this.groupBox3.Text = "Loops";
            this.pnlLoops.Controls.Add(this.groupBox3);
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Name = "rdbLoop1";
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            this.rdbLoop1.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop1.Text = "Loop1";
            this.rdbLoop1.CheckedChanged += new System.EventHandler(this.rdbLoop1_CheckedChanged);
            this.groupBox3.Controls.Add(this.rdbLoop1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Name = "rdbLoop2";
            this.rdbLoop2.Location = new System.Drawing.Point(183, 48);
            this.rdbLoop2.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop2.Text = "Loop2";
            this.rdbLoop2.CheckedChanged += new System.EventHandler(this.rdbLoop2_CheckedChanged);
            this.groupBox3.Controls.Add(this.rdbLoop2);
            // 
            // rdbLoop3
            // 
            this.rdbLoop3.Name = "rdbLoop3";
            this.rdbLoop3.Location = new System.Drawing.Point(333, 48);
            this.rdbLoop3.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop3.Text = "Loop3";
            this.rdbLoop3.CheckedChanged += new System.EventHandler(this.rdbLoop3_CheckedChanged);
            this.rdbLoop3.VisibleChanged += new System.EventHandler(this.rdbLoop3_VisibleChanged);
            this.groupBox3.Controls.Add(this.rdbLoop3);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Location = new System.Drawing.Point(6, 170);
            this.chkSelectAll.Size = new System.Drawing.Size(150, 21);
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            this.Controls.Add(this.chkSelectAll);
            // 
            // gridModules
            // 
            this.gridModules.Name = "gridModules";
            this.gridModules.AllowUserToAddRows = false;
            this.gridModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColSelect});
            this.gridModules.Location = new System.Drawing.Point(6, 195);
            this.gridModules.Size = new System.Drawing.Size(800, 350);
            this.gridModules.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModules_CellClick);
            this.gridModules.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModules_CellContentClick);
            this.gridModules.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModules_CellDoubleClick);
            this.gridModules.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModules_CellEnter);
            this.gridModules.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModules_CellValueChanged);
            this.gridModules.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridModules_EditingControlShowing);
            this.gridModules.Enter += new System.EventHandler(this.gridModules_Enter);
            this.gridModules.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridModules_RowsAdded);
            this.gridModules.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.gridModules_UserDeletingRow);
            this.Controls.Add(this.gridModules);
            // 
            // ColSelect
            // 
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
            // 
            // gridModulesGraphicalLoop1
            // 
            this.gridModulesGraphicalLoop1.Name = "gridModulesGraphicalLoop1";
            this.gridModulesGraphicalLoop1.AllowUserToAddRows = false;
            this.gridModulesGraphicalLoop1.Visible = false;
            this.gridModulesGraphicalLoop1.Location = new System.Drawing.Point(6, 195);
            this.gridModulesGraphicalLoop1.Size = new System.Drawing.Size(800, 350);
            this.gridModulesGraphicalLoop1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop1_CellDoubleClick);
            this.gridModulesGraphicalLoop1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop1_CellEnter);
            this.gridModulesGraphicalLoop1.Enter += new System.EventHandler(this.gridModulesGraphicalLoop1_Enter);
            this.gridModulesGraphicalLoop1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridModulesGraphicalLoop1_KeyDown);
            this.gridModulesGraphicalLoop1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop1_RowHeaderMouseClick);
            this.gridModulesGraphicalLoop1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop1_RowHeaderMouseDoubleClick);
            this.Controls.Add(this.gridModulesGraphicalLoop1);
            // 
            // gridModulesGraphicalLoop2
            // 
            this.gridModulesGraphicalLoop2.Name = "gridModulesGraphicalLoop2";
            this.gridModulesGraphicalLoop2.AllowUserToAddRows = false;
            this.gridModulesGraphicalLoop2.Visible = false;
            this.gridModulesGraphicalLoop2.Location = new System.Drawing.Point(6, 195);
            this.gridModulesGraphicalLoop2.Size = new System.Drawing.Size(800, 350);
            this.gridModulesGraphicalLoop2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop2_CellDoubleClick);
            this.gridModulesGraphicalLoop2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop2_CellEnter);
            this.gridModulesGraphicalLoop2.Enter += new System.EventHandler(this.gridModulesGraphicalLoop2_Enter);
            this.gridModulesGraphicalLoop2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridModulesGraphicalLoop2_KeyDown);
            this.gridModulesGraphicalLoop2.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop2_RowHeaderMouseClick);
            this.gridModulesGraphicalLoop2.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop2_RowHeaderMouseDoubleClick);
            this.Controls.Add(this.gridModulesGraphicalLoop2);
            // 
            // gridModulesGraphicalLoop3
            // 
            this.gridModulesGraphicalLoop3.Name = "gridModulesGraphicalLoop3";
            this.gridModulesGraphicalLoop3.AllowUserToAddRows = false;
            this.gridModulesGraphicalLoop3.Visible = false;
            this.gridModulesGraphicalLoop3.Location = new System.Drawing.Point(6, 195);
            this.gridModulesGraphicalLoop3.Size = new System.Drawing.Size(800, 350);
            this.gridModulesGraphicalLoop3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop3_CellDoubleClick);
            this.gridModulesGraphicalLoop3.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesGraphicalLoop3_CellEnter);
            this.gridModulesGraphicalLoop3.Enter += new System.EventHandler(this.gridModulesGraphicalLoop3_Enter);
            this.gridModulesGraphicalLoop3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridModulesGraphicalLoop3_KeyDown);
            this.gridModulesGraphicalLoop3.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop3_RowHeaderMouseClick);
            this.gridModulesGraphicalLoop3.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridModulesGraphicalLoop3_RowHeaderMouseDoubleClick);
            this.Controls.Add(this.gridModulesGraphicalLoop3);
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Location = new System.Drawing.Point(6, 552);
            this.btnAddDevice.Size = new System.Drawing.Size(150, 21);
            this.btnAddDevice.Text = "Add Device";
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            this.Controls.Add(this.btnAddDevice);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Location = new System.Drawing.Point(160, 552);
            this.btnEdit.Size = new System.Drawing.Size(150, 21);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.Controls.Add(this.btnEdit);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Location = new System.Drawing.Point(314, 552);
            this.btnDelete.Size = new System.Drawing.Size(150, 21);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnDelete_HelpRequested);
            this.Controls.Add(this.btnDelete);
            // 
            // uctrlModules
            // 
            this.Name = "uctrlModules";
            this.Size = new System.Drawing.Size(1031, 645);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlModules_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.GroupBox grpView;
        protected internal System.Windows.Forms.RadioButton rdbTabularView;
        protected internal System.Windows.Forms.RadioButton rdbGraphicalView;
        protected internal System.Windows.Forms.Panel pnlSearch;
        protected internal System.Windows.Forms.GroupBox grpSearch;
        protected internal System.Windows.Forms.Label lDeviceAddress;
        protected internal System.Windows.Forms.ComboBox cmbFieldType;
        protected internal System.Windows.Forms.Label label2;
        protected internal System.Windows.Forms.ComboBox cmbLoop;
        protected internal System.Windows.Forms.Label label4;
        protected internal System.Windows.Forms.ComboBox cmbValue;
        protected internal System.Windows.Forms.Button btnSearch;
        protected internal System.Windows.Forms.Button btnClear;
        protected internal System.Windows.Forms.Panel pnlLoops;
        protected internal System.Windows.Forms.GroupBox groupBox3;
        protected internal System.Windows.Forms.RadioButton rdbLoop1;
        protected internal System.Windows.Forms.RadioButton rdbLoop2;
        protected internal System.Windows.Forms.RadioButton rdbLoop3;
        protected internal System.Windows.Forms.CheckBox chkSelectAll;
        protected internal System.Windows.Forms.DataGridView gridModules;
        protected internal System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        protected internal System.Windows.Forms.DataGridView gridModulesGraphicalLoop1;
        protected internal System.Windows.Forms.DataGridView gridModulesGraphicalLoop2;
        protected internal System.Windows.Forms.DataGridView gridModulesGraphicalLoop3;
        protected internal System.Windows.Forms.Button btnAddDevice;
        protected internal System.Windows.Forms.Button btnEdit;
        protected internal System.Windows.Forms.Button btnDelete;
    }
}
