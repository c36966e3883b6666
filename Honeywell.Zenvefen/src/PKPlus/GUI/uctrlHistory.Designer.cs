namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlHistory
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
            this.gridHistory = new System.Windows.Forms.DataGridView();
            this.ColNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeviceAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gridHistory
            // 
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.AllowUserToAddRows = false;
            this.gridHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColNumber, this.ColEvent, this.ColDescription, this.ColEventType, this.ColTimeDate, this.ColDeviceAddress});
            this.gridHistory.Location = new System.Drawing.Point(10, 10);
            this.gridHistory.Size = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.gridHistory);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(10, 215);
            this.btnPrint.Size = new System.Drawing.Size(93, 23);
            this.btnPrint.Text = "Print History";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.Controls.Add(this.btnPrint);
            // 
            // ColNumber
            // 
            this.ColNumber.HeaderText = "Number";
            this.ColNumber.Name = "ColNumber";
            // 
            // ColEvent
            // 
            this.ColEvent.HeaderText = "Event";
            this.ColEvent.Name = "ColEvent";
            // 
            // ColDescription
            // 
            this.ColDescription.HeaderText = "Description";
            this.ColDescription.Name = "ColDescription";
            // 
            // ColEventType
            // 
            this.ColEventType.HeaderText = "Event Type";
            this.ColEventType.Name = "ColEventType";
            // 
            // ColTimeDate
            // 
            this.ColTimeDate.HeaderText = "Time Date";
            this.ColTimeDate.Name = "ColTimeDate";
            // 
            // ColDeviceAddress
            // 
            this.ColDeviceAddress.HeaderText = "Device Address";
            this.ColDeviceAddress.Name = "ColDeviceAddress";
            // 
            // uctrlHistory
            // 
            this.Name = "uctrlHistory";
            this.Size = new System.Drawing.Size(630, 248);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gridHistory;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTimeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeviceAddress;
    }
}
