namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlSecondaryANNBusCap
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxSecondaryAnnAddress = new System.Windows.Forms.GroupBox();
            this.SecondaryANNdataGridView = new System.Windows.Forms.DataGridView();
            this.ColAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColAnnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbxSecondaryAnnAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryANNdataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTerminalModeEnabled
            // 
            this.chkTerminalModeEnabled.Visible = false;
            // 
            // chkUdactFInstalled
            // 
            this.chkUdactFInstalled.Visible = false;
            // 
            // chkAnnunciators
            // 
            this.chkAnnunciators.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Visible = false;
            // 
            // gbxSecondaryAnnAddress
            // 
            this.gbxSecondaryAnnAddress.Controls.Add(this.SecondaryANNdataGridView);
            this.gbxSecondaryAnnAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSecondaryAnnAddress.ForeColor = System.Drawing.Color.Black;
            this.gbxSecondaryAnnAddress.Location = new System.Drawing.Point(19, 37);
            this.gbxSecondaryAnnAddress.Name = "gbxSecondaryAnnAddress";
            this.gbxSecondaryAnnAddress.Size = new System.Drawing.Size(379, 261);
            this.gbxSecondaryAnnAddress.TabIndex = 7;
            this.gbxSecondaryAnnAddress.TabStop = false;
            this.gbxSecondaryAnnAddress.Text = "Secondary Ann Bus Address";
            this.gbxSecondaryAnnAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbxSecondaryAnnAddress_HelpRequested);
            this.gbxSecondaryAnnAddress.Enter += new System.EventHandler(this.gbxSecondaryAnnAddress_Enter);
            // 
            // SecondaryANNdataGridView
            // 
            this.SecondaryANNdataGridView.AllowUserToAddRows = false;
            this.SecondaryANNdataGridView.AllowUserToDeleteRows = false;
            this.SecondaryANNdataGridView.AllowUserToResizeColumns = false;
            this.SecondaryANNdataGridView.AllowUserToResizeRows = false;
            this.SecondaryANNdataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.SecondaryANNdataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SecondaryANNdataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SecondaryANNdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SecondaryANNdataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddress,
            this.ColType,
            this.ColAnnStatus});
            this.SecondaryANNdataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SecondaryANNdataGridView.GridColor = System.Drawing.Color.Silver;
            this.SecondaryANNdataGridView.Location = new System.Drawing.Point(6, 21);
            this.SecondaryANNdataGridView.MultiSelect = false;
            this.SecondaryANNdataGridView.Name = "SecondaryANNdataGridView";
            this.SecondaryANNdataGridView.RowHeadersVisible = false;
            this.SecondaryANNdataGridView.RowTemplate.Height = 24;
            this.SecondaryANNdataGridView.Size = new System.Drawing.Size(363, 218);
            this.SecondaryANNdataGridView.TabIndex = 0;
            this.SecondaryANNdataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SecondaryANNdataGridView_CellDoubleClick);
            this.SecondaryANNdataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.SecondaryANNdataGridView_CellValueChanged);
            this.SecondaryANNdataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.SecondaryANNdataGridView_DataError);
            this.SecondaryANNdataGridView.Leave += new System.EventHandler(this.SecondaryANNdataGridView_Leave);
            // 
            // ColAddress
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColAddress.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.ReadOnly = true;
            this.ColAddress.Width = 60;
            // 
            // ColType
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColType.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColType.HeaderText = "Module Type";
            this.ColType.Name = "ColType";
            this.ColType.Width = 150;
            // 
            // ColAnnStatus
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColAnnStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColAnnStatus.HeaderText = "Status";
            this.ColAnnStatus.Name = "ColAnnStatus";
            this.ColAnnStatus.ReadOnly = true;
            this.ColAnnStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAnnStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAnnStatus.Width = 150;
            // 
            // uctrlSecondaryANNBusCap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.gbxSecondaryAnnAddress);
            this.Name = "uctrlSecondaryANNBusCap";
            this.Controls.SetChildIndex(this.chkTerminalModeEnabled, 0);
            this.Controls.SetChildIndex(this.chkUdactFInstalled, 0);
            this.Controls.SetChildIndex(this.chkAnnunciators, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gbxSecondaryAnnAddress, 0);
            this.gbxSecondaryAnnAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryANNdataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxSecondaryAnnAddress;
        private System.Windows.Forms.DataGridView SecondaryANNdataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddress;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnnStatus;






    }
}
