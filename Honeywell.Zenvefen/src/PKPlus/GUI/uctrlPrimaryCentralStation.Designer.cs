namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlPrimaryCentralStation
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
            this.gridEventCodes = new System.Windows.Forms.DataGridView();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // gridEventCodes
            // 
            this.gridEventCodes.Name = "gridEventCodes";
            this.gridEventCodes.AllowUserToAddRows = false;
            this.gridEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColDescription, this.ColValue});
            this.gridEventCodes.Location = new System.Drawing.Point(10, 10);
            this.gridEventCodes.Size = new System.Drawing.Size(600, 200);
            this.gridEventCodes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridEventCodes_CellEndEdit);
            this.Controls.Add(this.gridEventCodes);
            // 
            // ColDescription
            // 
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            // 
            // ColValue
            // 
            this.ColValue.HeaderText = "Value";
            this.ColValue.Name = "ColValue";
            // 
            // uctrlPrimaryCentralStation
            // 
            this.Name = "uctrlPrimaryCentralStation";
            this.Size = new System.Drawing.Size(630, 224);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.DataGridView gridEventCodes;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
    }
}
