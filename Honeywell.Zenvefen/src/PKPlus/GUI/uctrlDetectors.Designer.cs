namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlDetectors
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

        private void InitializeComponent()
        {
            this.grpView = new System.Windows.Forms.GroupBox();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lDeviceAddress = new System.Windows.Forms.Label();
            this.cmbFieldType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.pnlLoops = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbLoop1 = new System.Windows.Forms.RadioButton();
            this.rdbLoop2 = new System.Windows.Forms.RadioButton();
            this.rdbLoop3 = new System.Windows.Forms.RadioButton();
            this.gridDetectors = new System.Windows.Forms.DataGridView();
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.Controls.Add(this.grpView);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Location = new System.Drawing.Point(250, 44);
            this.pnlSearch.Size = new System.Drawing.Size(535, 122);
            this.Controls.Add(this.pnlSearch);
            // 
            // grpSearch
            // 
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Location = new System.Drawing.Point(1, 1);
            this.grpSearch.Size = new System.Drawing.Size(527, 115);
            this.grpSearch.Text = "Search";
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
            this.grpSearch.Controls.Add(this.cmbLoop);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(281, 52);
            this.label5.Size = new System.Drawing.Size(40, 21);
            this.label5.Text = "Value";
            this.grpSearch.Controls.Add(this.label5);
            // 
            // cmbValue
            // 
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Location = new System.Drawing.Point(321, 49);
            this.cmbValue.Size = new System.Drawing.Size(196, 21);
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
            // btnShowAll
            // 
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Location = new System.Drawing.Point(442, 81);
            this.btnShowAll.Size = new System.Drawing.Size(70, 21);
            this.btnShowAll.Text = "Show All";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            this.grpSearch.Controls.Add(this.btnShowAll);
            // 
            // pnlLoops
            // 
            this.pnlLoops.Name = "pnlLoops";
            this.pnlLoops.Location = new System.Drawing.Point(6, 170);
            this.pnlLoops.Size = new System.Drawing.Size(535, 122);
            this.Controls.Add(this.pnlLoops);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(1, 1);
            this.groupBox1.Size = new System.Drawing.Size(527, 115);
            this.groupBox1.Text = "Loops";
            this.pnlLoops.Controls.Add(this.groupBox1);
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Name = "rdbLoop1";
            this.rdbLoop1.Location = new System.Drawing.Point(33, 48);
            this.rdbLoop1.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop1.Text = "Loop1";
            this.groupBox1.Controls.Add(this.rdbLoop1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Name = "rdbLoop2";
            this.rdbLoop2.Location = new System.Drawing.Point(183, 48);
            this.rdbLoop2.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop2.Text = "Loop2";
            this.groupBox1.Controls.Add(this.rdbLoop2);
            // 
            // rdbLoop3
            // 
            this.rdbLoop3.Name = "rdbLoop3";
            this.rdbLoop3.Location = new System.Drawing.Point(333, 48);
            this.rdbLoop3.Size = new System.Drawing.Size(120, 21);
            this.rdbLoop3.Text = "Loop3";
            this.groupBox1.Controls.Add(this.rdbLoop3);
            // 
            // gridDetectors
            // 
            this.gridDetectors.Name = "gridDetectors";
            this.gridDetectors.AllowUserToAddRows = false;
            this.gridDetectors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColSelect});
            this.gridDetectors.Location = new System.Drawing.Point(6, 296);
            this.gridDetectors.Size = new System.Drawing.Size(800, 250);
            this.gridDetectors.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetectors_CellDoubleClick);
            this.Controls.Add(this.gridDetectors);
            // 
            // ColSelect
            // 
            this.ColSelect.HeaderText = "Select";
            this.ColSelect.Name = "ColSelect";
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
            this.Controls.Add(this.btnDelete);
            // 
            // uctrlDetectors
            // 
            this.Name = "uctrlDetectors";
            this.Size = new System.Drawing.Size(1031, 645);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.GroupBox grpView;
        protected internal System.Windows.Forms.Panel pnlSearch;
        protected internal System.Windows.Forms.GroupBox grpSearch;
        protected internal System.Windows.Forms.Label lDeviceAddress;
        protected internal System.Windows.Forms.ComboBox cmbFieldType;
        protected internal System.Windows.Forms.Label label2;
        protected internal System.Windows.Forms.ComboBox cmbLoop;
        protected internal System.Windows.Forms.Label label5;
        protected internal System.Windows.Forms.ComboBox cmbValue;
        protected internal System.Windows.Forms.Button btnSearch;
        protected internal System.Windows.Forms.Button btnShowAll;
        protected internal System.Windows.Forms.Panel pnlLoops;
        protected internal System.Windows.Forms.GroupBox groupBox1;
        protected internal System.Windows.Forms.RadioButton rdbLoop1;
        protected internal System.Windows.Forms.RadioButton rdbLoop2;
        protected internal System.Windows.Forms.RadioButton rdbLoop3;
        protected internal System.Windows.Forms.DataGridView gridDetectors;
        protected internal System.Windows.Forms.Button btnAddDevice;
        protected internal System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        protected internal System.Windows.Forms.Button btnEdit;
        protected internal System.Windows.Forms.Button btnDelete;
    }
}
