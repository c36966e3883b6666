namespace Honeywell.Zenvefen.PKPlus.GUI {
    partial class uctrlWalkTest {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.gridWalkTest = new System.Windows.Forms.DataGridView();
            this.ColWalkTestEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEventDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTypeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDeviceAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintEvents = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWalkTest)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(188, 22);
            this.toolStripLabel1.Text = "Upload Information -> Walktest";
            // 
            // gridWalkTest
            // 
            this.gridWalkTest.AllowUserToAddRows = false;
            this.gridWalkTest.AllowUserToDeleteRows = false;
            this.gridWalkTest.AllowUserToResizeColumns = false;
            this.gridWalkTest.AllowUserToResizeRows = false;
            this.gridWalkTest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridWalkTest.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.gridWalkTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridWalkTest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridWalkTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWalkTest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColWalkTestEvents,
            this.ColEventType,
            this.ColEventDesc,
            this.EventTypeCol,
            this.ColTimedate,
            this.ColDeviceAddr});
            this.gridWalkTest.GridColor = System.Drawing.Color.Gray;
            this.gridWalkTest.Location = new System.Drawing.Point(73, 48);
            this.gridWalkTest.MultiSelect = false;
            this.gridWalkTest.Name = "gridWalkTest";
            this.gridWalkTest.ReadOnly = true;
            this.gridWalkTest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridWalkTest.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridWalkTest.RowHeadersVisible = false;
            this.gridWalkTest.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.gridWalkTest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridWalkTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridWalkTest.Size = new System.Drawing.Size(594, 528);
            this.gridWalkTest.TabIndex = 3;
            this.gridWalkTest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridWalkTest_KeyPress);
            // 
            // ColWalkTestEvents
            // 
            this.ColWalkTestEvents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColWalkTestEvents.HeaderText = "#";
            this.ColWalkTestEvents.Name = "ColWalkTestEvents";
            this.ColWalkTestEvents.ReadOnly = true;
            this.ColWalkTestEvents.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColWalkTestEvents.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColWalkTestEvents.Width = 40;
            // 
            // ColEventType
            // 
            this.ColEventType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColEventType.HeaderText = "Event";
            this.ColEventType.Name = "ColEventType";
            this.ColEventType.ReadOnly = true;
            this.ColEventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColEventType.Width = 145;
            // 
            // ColEventDesc
            // 
            this.ColEventDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColEventDesc.HeaderText = "Description";
            this.ColEventDesc.Name = "ColEventDesc";
            this.ColEventDesc.ReadOnly = true;
            this.ColEventDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColEventDesc.Width = 150;
            // 
            // EventTypeCol
            // 
            this.EventTypeCol.HeaderText = "Event Type";
            this.EventTypeCol.Name = "EventTypeCol";
            this.EventTypeCol.ReadOnly = true;
            // 
            // ColTimedate
            // 
            this.ColTimedate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTimedate.HeaderText = "Time Date";
            this.ColTimedate.Name = "ColTimedate";
            this.ColTimedate.ReadOnly = true;
            this.ColTimedate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColDeviceAddr
            // 
            this.ColDeviceAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColDeviceAddr.HeaderText = "Device Address";
            this.ColDeviceAddr.Name = "ColDeviceAddr";
            this.ColDeviceAddr.ReadOnly = true;
            this.ColDeviceAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDeviceAddr.Width = 80;
            // 
            // btnPrintEvents
            // 
            this.btnPrintEvents.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrintEvents.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrintEvents.Location = new System.Drawing.Point(712, 563);
            this.btnPrintEvents.Name = "btnPrintEvents";
            this.btnPrintEvents.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintEvents.Size = new System.Drawing.Size(124, 23);
            this.btnPrintEvents.TabIndex = 2;
            this.btnPrintEvents.Text = "Print Events";
            this.btnPrintEvents.UseVisualStyleBackColor = false;
            this.btnPrintEvents.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrint.Location = new System.Drawing.Point(686, 74);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(93, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print Walktest";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uctrlWalkTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPrintEvents);
            this.Controls.Add(this.gridWalkTest);
            this.Controls.Add(this.toolStrip1);
            this.Name = "uctrlWalkTest";
            this.Size = new System.Drawing.Size(1031, 650);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlWalkTest_HelpRequested);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWalkTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DataGridView gridWalkTest;
        private System.Windows.Forms.Button btnPrintEvents;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWalkTestEvents;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEventDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTypeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTimedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDeviceAddr;
    }
}
