namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlSimulationTabular
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblDetectorsConfigured = new System.Windows.Forms.Label();
            this.btnSimulate = new System.Windows.Forms.Button();
            this.lstModules = new System.Windows.Forms.ListBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.lblNacsConfigured = new System.Windows.Forms.Label();
            this.lstNacs = new System.Windows.Forms.ListBox();
            this.grpNote = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblModulesConfigured = new System.Windows.Forms.Label();
            this.lstDetectors = new System.Windows.Forms.ListBox();
            this.lblResults = new System.Windows.Forms.Label();
            this.GridViewResults = new System.Windows.Forms.DataGridView();
            this.ColLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColInputOrOutput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWalktest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPresignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustomLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZ5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbDeviceCount = new System.Windows.Forms.Label();
            this.lblDeviceCount = new System.Windows.Forms.Label();
            this.lsttoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.grpCriteria.SuspendLayout();
            this.grpNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1035, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(248, 22);
            this.toolStripLabel1.Text = "System Info -> Simulation -> Tabular View";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(591, 238);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(145, 13);
            this.lblNumber.TabIndex = 17;
            this.lblNumber.Text = "No. of devices affected:";
            // 
            // lblDetectorsConfigured
            // 
            this.lblDetectorsConfigured.AutoSize = true;
            this.lblDetectorsConfigured.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetectorsConfigured.Location = new System.Drawing.Point(25, 14);
            this.lblDetectorsConfigured.Name = "lblDetectorsConfigured";
            this.lblDetectorsConfigured.Size = new System.Drawing.Size(127, 13);
            this.lblDetectorsConfigured.TabIndex = 10;
            this.lblDetectorsConfigured.Text = "Detectors Configured";
            // 
            // btnSimulate
            // 
            this.btnSimulate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSimulate.Location = new System.Drawing.Point(462, 167);
            this.btnSimulate.Name = "btnSimulate";
            this.btnSimulate.Size = new System.Drawing.Size(119, 25);
            this.btnSimulate.TabIndex = 3;
            this.btnSimulate.Text = "Start Simulation";
            this.btnSimulate.UseVisualStyleBackColor = true;
            this.btnSimulate.Click += new System.EventHandler(this.btnSimulate_Click);
            // 
            // lstModules
            // 
            this.lstModules.FormattingEnabled = true;
            this.lstModules.Location = new System.Drawing.Point(163, 32);
            this.lstModules.Name = "lstModules";
            this.lstModules.Size = new System.Drawing.Size(126, 160);
            this.lstModules.TabIndex = 1;
            this.lstModules.Click += new System.EventHandler(this.lstModules_Click);
            this.lstModules.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstModules_MouseClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRefresh.Location = new System.Drawing.Point(591, 167);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(119, 25);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.lblNacsConfigured);
            this.grpCriteria.Controls.Add(this.lstNacs);
            this.grpCriteria.Controls.Add(this.grpNote);
            this.grpCriteria.Controls.Add(this.btnRefresh);
            this.grpCriteria.Controls.Add(this.lblModulesConfigured);
            this.grpCriteria.Controls.Add(this.lblDetectorsConfigured);
            this.grpCriteria.Controls.Add(this.btnSimulate);
            this.grpCriteria.Controls.Add(this.lstModules);
            this.grpCriteria.Controls.Add(this.lstDetectors);
            this.grpCriteria.Location = new System.Drawing.Point(23, 30);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(748, 200);
            this.grpCriteria.TabIndex = 20;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "Simulation Criteria";
            // 
            // lblNacsConfigured
            // 
            this.lblNacsConfigured.AutoSize = true;
            this.lblNacsConfigured.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNacsConfigured.Location = new System.Drawing.Point(297, 16);
            this.lblNacsConfigured.Name = "lblNacsConfigured";
            this.lblNacsConfigured.Size = new System.Drawing.Size(90, 13);
            this.lblNacsConfigured.TabIndex = 18;
            this.lblNacsConfigured.Text = "NACS Enabled";
            // 
            // lstNacs
            // 
            this.lstNacs.FormattingEnabled = true;
            this.lstNacs.Location = new System.Drawing.Point(300, 32);
            this.lstNacs.Name = "lstNacs";
            this.lstNacs.Size = new System.Drawing.Size(126, 160);
            this.lstNacs.TabIndex = 2;
            this.lstNacs.Click += new System.EventHandler(this.lstNacs_Click_1);
            this.lstNacs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstNacs_MouseClick);
            // 
            // grpNote
            // 
            this.grpNote.Controls.Add(this.label6);
            this.grpNote.Controls.Add(this.label5);
            this.grpNote.Location = new System.Drawing.Point(459, 34);
            this.grpNote.Name = "grpNote";
            this.grpNote.Size = new System.Drawing.Size(250, 78);
            this.grpNote.TabIndex = 16;
            this.grpNote.TabStop = false;
            this.grpNote.Text = "Note:-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "\" >> \" Denotes Output";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "\" << \" Denotes Input";
            // 
            // lblModulesConfigured
            // 
            this.lblModulesConfigured.AutoSize = true;
            this.lblModulesConfigured.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulesConfigured.Location = new System.Drawing.Point(160, 14);
            this.lblModulesConfigured.Name = "lblModulesConfigured";
            this.lblModulesConfigured.Size = new System.Drawing.Size(119, 13);
            this.lblModulesConfigured.TabIndex = 11;
            this.lblModulesConfigured.Text = "Modules Configured";
            // 
            // lstDetectors
            // 
            this.lstDetectors.FormattingEnabled = true;
            this.lstDetectors.Location = new System.Drawing.Point(26, 32);
            this.lstDetectors.Name = "lstDetectors";
            this.lstDetectors.Size = new System.Drawing.Size(126, 160);
            this.lstDetectors.TabIndex = 0;
            this.lstDetectors.Click += new System.EventHandler(this.lstDetectors_Click);
            this.lstDetectors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstDetectors_MouseClick_1);
            // 
            // lblResults
            // 
            this.lblResults.AutoSize = true;
            this.lblResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResults.Location = new System.Drawing.Point(21, 238);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(49, 13);
            this.lblResults.TabIndex = 19;
            this.lblResults.Text = "Results";
            // 
            // GridViewResults
            // 
            this.GridViewResults.AllowUserToAddRows = false;
            this.GridViewResults.AllowUserToDeleteRows = false;
            this.GridViewResults.AllowUserToResizeColumns = false;
            this.GridViewResults.AllowUserToResizeRows = false;
            this.GridViewResults.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.GridViewResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColLoop,
            this.ColInputOrOutput,
            this.ColAddress,
            this.ColStatus,
            this.ColType,
            this.ColWalktest,
            this.ColPAS,
            this.ColPresignal,
            this.ColCustomLabel,
            this.ColZ1,
            this.ColZ2,
            this.ColZ3,
            this.ColZ4,
            this.ColZ5});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridViewResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridViewResults.Location = new System.Drawing.Point(25, 255);
            this.GridViewResults.MultiSelect = false;
            this.GridViewResults.Name = "GridViewResults";
            this.GridViewResults.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewResults.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridViewResults.RowHeadersVisible = false;
            this.GridViewResults.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridViewResults.RowTemplate.Height = 24;
            this.GridViewResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridViewResults.Size = new System.Drawing.Size(746, 328);
            this.GridViewResults.TabIndex = 5;
            // 
            // ColLoop
            // 
            this.ColLoop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColLoop.HeaderText = "Loop";
            this.ColLoop.Name = "ColLoop";
            this.ColLoop.ReadOnly = true;
            this.ColLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColLoop.Width = 40;
            // 
            // ColInputOrOutput
            // 
            this.ColInputOrOutput.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColInputOrOutput.HeaderText = "";
            this.ColInputOrOutput.Name = "ColInputOrOutput";
            this.ColInputOrOutput.ReadOnly = true;
            this.ColInputOrOutput.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColInputOrOutput.Width = 25;
            // 
            // ColAddress
            // 
            this.ColAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColAddress.HeaderText = "Address";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.ReadOnly = true;
            this.ColAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAddress.Width = 50;
            // 
            // ColStatus
            // 
            this.ColStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColStatus.HeaderText = "Status";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColStatus.Width = 50;
            // 
            // ColType
            // 
            this.ColType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColType.HeaderText = "Type";
            this.ColType.Name = "ColType";
            this.ColType.ReadOnly = true;
            this.ColType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColType.Width = 140;
            // 
            // ColWalktest
            // 
            this.ColWalktest.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColWalktest.HeaderText = "Walktest";
            this.ColWalktest.Name = "ColWalktest";
            this.ColWalktest.ReadOnly = true;
            this.ColWalktest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColWalktest.Width = 58;
            // 
            // ColPAS
            // 
            this.ColPAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPAS.HeaderText = "PAS";
            this.ColPAS.Name = "ColPAS";
            this.ColPAS.ReadOnly = true;
            this.ColPAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPAS.Width = 48;
            // 
            // ColPresignal
            // 
            this.ColPresignal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColPresignal.HeaderText = "Presignal";
            this.ColPresignal.Name = "ColPresignal";
            this.ColPresignal.ReadOnly = true;
            this.ColPresignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPresignal.Width = 60;
            // 
            // ColCustomLabel
            // 
            this.ColCustomLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColCustomLabel.HeaderText = "Custom Label";
            this.ColCustomLabel.Name = "ColCustomLabel";
            this.ColCustomLabel.ReadOnly = true;
            this.ColCustomLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCustomLabel.Width = 145;
            // 
            // ColZ1
            // 
            this.ColZ1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColZ1.HeaderText = "Z1";
            this.ColZ1.Name = "ColZ1";
            this.ColZ1.ReadOnly = true;
            this.ColZ1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColZ1.Width = 22;
            // 
            // ColZ2
            // 
            this.ColZ2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColZ2.HeaderText = "Z2";
            this.ColZ2.Name = "ColZ2";
            this.ColZ2.ReadOnly = true;
            this.ColZ2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColZ2.Width = 22;
            // 
            // ColZ3
            // 
            this.ColZ3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColZ3.HeaderText = "Z3";
            this.ColZ3.Name = "ColZ3";
            this.ColZ3.ReadOnly = true;
            this.ColZ3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColZ3.Width = 22;
            // 
            // ColZ4
            // 
            this.ColZ4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColZ4.HeaderText = "Z4";
            this.ColZ4.Name = "ColZ4";
            this.ColZ4.ReadOnly = true;
            this.ColZ4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColZ4.Width = 22;
            // 
            // ColZ5
            // 
            this.ColZ5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColZ5.HeaderText = "Z5";
            this.ColZ5.Name = "ColZ5";
            this.ColZ5.ReadOnly = true;
            this.ColZ5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColZ5.Width = 22;
            // 
            // lbDeviceCount
            // 
            this.lbDeviceCount.AutoSize = true;
            this.lbDeviceCount.Location = new System.Drawing.Point(735, 238);
            this.lbDeviceCount.Name = "lbDeviceCount";
            this.lbDeviceCount.Size = new System.Drawing.Size(0, 13);
            this.lbDeviceCount.TabIndex = 21;
            // 
            // lblDeviceCount
            // 
            this.lblDeviceCount.AutoSize = true;
            this.lblDeviceCount.Location = new System.Drawing.Point(734, 238);
            this.lblDeviceCount.Name = "lblDeviceCount";
            this.lblDeviceCount.Size = new System.Drawing.Size(13, 13);
            this.lblDeviceCount.TabIndex = 22;
            this.lblDeviceCount.Tag = "0";
            this.lblDeviceCount.Text = "0";
            // 
            // uctrlSimulationTabular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblDeviceCount);
            this.Controls.Add(this.lbDeviceCount);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.grpCriteria);
            this.Controls.Add(this.lblResults);
            this.Controls.Add(this.GridViewResults);
            this.Controls.Add(this.toolStrip1);
            this.Name = "uctrlSimulationTabular";
            this.Size = new System.Drawing.Size(1035, 585);
            this.Load += new System.EventHandler(this.uctrlSimulationTabular_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlSimulationTabular_HelpRequested);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            this.grpNote.ResumeLayout(false);
            this.grpNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblDetectorsConfigured;
        private System.Windows.Forms.Button btnSimulate;
        private System.Windows.Forms.ListBox lstModules;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.GroupBox grpCriteria;
        private System.Windows.Forms.GroupBox grpNote;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblModulesConfigured;
        private System.Windows.Forms.ListBox lstDetectors;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.DataGridView GridViewResults;
        private System.Windows.Forms.Label lbDeviceCount;
        private System.Windows.Forms.Label lblDeviceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColInputOrOutput;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWalktest;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPresignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCustomLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZ4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZ5;
        private System.Windows.Forms.ListBox lstNacs;
        private System.Windows.Forms.Label lblNacsConfigured;
        private System.Windows.Forms.ToolTip lsttoolTip;
    }
}
