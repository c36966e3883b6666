namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlSimulationGraphical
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
            this.grpLoops = new System.Windows.Forms.GroupBox();
            this.rdbLoop1 = new System.Windows.Forms.RadioButton();
            this.rdbLoop2 = new System.Windows.Forms.RadioButton();
            this.rdbLoop3 = new System.Windows.Forms.RadioButton();
            this.gridDetectorsMap = new System.Windows.Forms.DataGridView();
            this.gridModulesMap = new System.Windows.Forms.DataGridView();
            this.lstOutputs = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // grpLoops
            // 
            this.grpLoops.Name = "grpLoops";
            this.grpLoops.Location = new System.Drawing.Point(10, 10);
            this.grpLoops.Size = new System.Drawing.Size(300, 105);
            this.grpLoops.Text = "Loops";
            this.Controls.Add(this.grpLoops);
            // 
            // rdbLoop1
            // 
            this.rdbLoop1.Name = "rdbLoop1";
            this.rdbLoop1.Location = new System.Drawing.Point(8, 20);
            this.rdbLoop1.Size = new System.Drawing.Size(150, 21);
            this.rdbLoop1.Text = "Loop1";
            this.rdbLoop1.Checked = true;
            this.rdbLoop1.CheckedChanged += new System.EventHandler(this.rdbLoop1_CheckedChanged);
            this.grpLoops.Controls.Add(this.rdbLoop1);
            // 
            // rdbLoop2
            // 
            this.rdbLoop2.Name = "rdbLoop2";
            this.rdbLoop2.Location = new System.Drawing.Point(8, 45);
            this.rdbLoop2.Size = new System.Drawing.Size(150, 21);
            this.rdbLoop2.Text = "Loop2";
            this.rdbLoop2.CheckedChanged += new System.EventHandler(this.rdbLoop2_CheckedChanged);
            this.grpLoops.Controls.Add(this.rdbLoop2);
            // 
            // rdbLoop3
            // 
            this.rdbLoop3.Name = "rdbLoop3";
            this.rdbLoop3.Location = new System.Drawing.Point(8, 70);
            this.rdbLoop3.Size = new System.Drawing.Size(150, 21);
            this.rdbLoop3.Text = "Loop3";
            this.rdbLoop3.CheckedChanged += new System.EventHandler(this.rdbLoop3_CheckedChanged);
            this.grpLoops.Controls.Add(this.rdbLoop3);
            // 
            // gridDetectorsMap
            // 
            this.gridDetectorsMap.Name = "gridDetectorsMap";
            this.gridDetectorsMap.AllowUserToAddRows = false;
            this.gridDetectorsMap.Location = new System.Drawing.Point(10, 119);
            this.gridDetectorsMap.Size = new System.Drawing.Size(600, 200);
            this.gridDetectorsMap.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetectorsMap_CellClick);
            this.Controls.Add(this.gridDetectorsMap);
            // 
            // gridModulesMap
            // 
            this.gridModulesMap.Name = "gridModulesMap";
            this.gridModulesMap.AllowUserToAddRows = false;
            this.gridModulesMap.Location = new System.Drawing.Point(10, 323);
            this.gridModulesMap.Size = new System.Drawing.Size(600, 200);
            this.gridModulesMap.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridModulesMap_CellClick);
            this.Controls.Add(this.gridModulesMap);
            // 
            // lstOutputs
            // 
            this.lstOutputs.Name = "lstOutputs";
            this.lstOutputs.Location = new System.Drawing.Point(10, 527);
            this.lstOutputs.Size = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lstOutputs);
            // 
            // uctrlSimulationGraphical
            // 
            this.Name = "uctrlSimulationGraphical";
            this.Size = new System.Drawing.Size(630, 641);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.GroupBox grpLoops;
        protected internal System.Windows.Forms.RadioButton rdbLoop1;
        protected internal System.Windows.Forms.RadioButton rdbLoop2;
        protected internal System.Windows.Forms.RadioButton rdbLoop3;
        protected internal System.Windows.Forms.DataGridView gridDetectorsMap;
        protected internal System.Windows.Forms.DataGridView gridModulesMap;
        protected internal System.Windows.Forms.ListBox lstOutputs;
    }
}
