namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlFunctionKeys
    {
        private System.Windows.Forms.CheckBox chkFuncKey1;
        private System.Windows.Forms.CheckBox chkFuncKey2;
        private System.Windows.Forms.CheckBox chkFuncKey3;
        private System.Windows.Forms.CheckBox chkFuncKey4;
        private System.Windows.Forms.GroupBox grpFuncKeys;
        private System.Windows.Forms.Button btnZoneF4;
        private System.Windows.Forms.Button btnZoneF3;
        private System.Windows.Forms.Button btnZoneF2;
        private System.Windows.Forms.Button btnZoneF1;
        private System.Windows.Forms.Button btnNACF4;
        private System.Windows.Forms.Button btnNACF3;
        private System.Windows.Forms.Button btnNACF2;
        private System.Windows.Forms.Button btnNACF1;
        private System.Windows.Forms.ListBox lstboxKeyOperations4;
        private System.Windows.Forms.ListBox lstboxKeyOperations3;
        private System.Windows.Forms.ListBox lstboxKeyOperations2;
        private System.Windows.Forms.ListBox lstboxKeyOperations1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelToolStrip;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel panelFunctionkeys;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelMsgIsActiveF4;
        private System.Windows.Forms.Label labelMsgIsActiveF3;
        private System.Windows.Forms.Label labelMsgIsActiveF2;
        private System.Windows.Forms.Label labelMsgIsActiveF1;
        private System.Windows.Forms.Label label4;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkFuncKey1 = new System.Windows.Forms.CheckBox();
            this.chkFuncKey2 = new System.Windows.Forms.CheckBox();
            this.chkFuncKey3 = new System.Windows.Forms.CheckBox();
            this.chkFuncKey4 = new System.Windows.Forms.CheckBox();
            this.grpFuncKeys = new System.Windows.Forms.GroupBox();
            this.labelMsgIsActiveF4 = new System.Windows.Forms.Label();
            this.labelMsgIsActiveF3 = new System.Windows.Forms.Label();
            this.labelMsgIsActiveF2 = new System.Windows.Forms.Label();
            this.labelMsgIsActiveF1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lstboxKeyOperations4 = new System.Windows.Forms.ListBox();
            this.lstboxKeyOperations3 = new System.Windows.Forms.ListBox();
            this.lstboxKeyOperations2 = new System.Windows.Forms.ListBox();
            this.lstboxKeyOperations1 = new System.Windows.Forms.ListBox();
            this.btnZoneF4 = new System.Windows.Forms.Button();
            this.btnZoneF3 = new System.Windows.Forms.Button();
            this.btnZoneF2 = new System.Windows.Forms.Button();
            this.btnZoneF1 = new System.Windows.Forms.Button();
            this.btnNACF4 = new System.Windows.Forms.Button();
            this.btnNACF3 = new System.Windows.Forms.Button();
            this.btnNACF2 = new System.Windows.Forms.Button();
            this.btnNACF1 = new System.Windows.Forms.Button();
            this.panelToolStrip = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.panelFunctionkeys = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.grpFuncKeys.SuspendLayout();
            this.panelToolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelFunctionkeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkFuncKey1
            // 
            this.chkFuncKey1.AutoSize = true;
            this.chkFuncKey1.Location = new System.Drawing.Point(28, 107);
            this.chkFuncKey1.Margin = new System.Windows.Forms.Padding(4);
            this.chkFuncKey1.Name = "chkFuncKey1";
            this.chkFuncKey1.Size = new System.Drawing.Size(124, 21);
            this.chkFuncKey1.TabIndex = 0;
            this.chkFuncKey1.Text = "Function Key 1";
            this.chkFuncKey1.UseVisualStyleBackColor = true;
            this.chkFuncKey1.CheckedChanged += new System.EventHandler(this.chkFuncKey1_CheckedChanged);
            this.chkFuncKey1.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // chkFuncKey2
            // 
            this.chkFuncKey2.AutoSize = true;
            this.chkFuncKey2.Location = new System.Drawing.Point(28, 263);
            this.chkFuncKey2.Margin = new System.Windows.Forms.Padding(4);
            this.chkFuncKey2.Name = "chkFuncKey2";
            this.chkFuncKey2.Size = new System.Drawing.Size(124, 21);
            this.chkFuncKey2.TabIndex = 1;
            this.chkFuncKey2.Text = "Function Key 2";
            this.chkFuncKey2.UseVisualStyleBackColor = true;
            this.chkFuncKey2.CheckedChanged += new System.EventHandler(this.chkFuncKey2_CheckedChanged);
            this.chkFuncKey2.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // chkFuncKey3
            // 
            this.chkFuncKey3.AutoSize = true;
            this.chkFuncKey3.Location = new System.Drawing.Point(28, 420);
            this.chkFuncKey3.Margin = new System.Windows.Forms.Padding(4);
            this.chkFuncKey3.Name = "chkFuncKey3";
            this.chkFuncKey3.Size = new System.Drawing.Size(124, 21);
            this.chkFuncKey3.TabIndex = 2;
            this.chkFuncKey3.Text = "Function Key 3";
            this.chkFuncKey3.UseVisualStyleBackColor = true;
            this.chkFuncKey3.CheckedChanged += new System.EventHandler(this.chkFuncKey3_CheckedChanged);
            this.chkFuncKey3.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // chkFuncKey4
            // 
            this.chkFuncKey4.AutoSize = true;
            this.chkFuncKey4.Location = new System.Drawing.Point(28, 545);
            this.chkFuncKey4.Margin = new System.Windows.Forms.Padding(4);
            this.chkFuncKey4.Name = "chkFuncKey4";
            this.chkFuncKey4.Size = new System.Drawing.Size(124, 21);
            this.chkFuncKey4.TabIndex = 3;
            this.chkFuncKey4.Text = "Function Key 4";
            this.chkFuncKey4.UseVisualStyleBackColor = true;
            this.chkFuncKey4.CheckedChanged += new System.EventHandler(this.chkFuncKey4_CheckedChanged);
            this.chkFuncKey4.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // grpFuncKeys
            // 
            this.grpFuncKeys.Controls.Add(this.labelMsgIsActiveF4);
            this.grpFuncKeys.Controls.Add(this.labelMsgIsActiveF3);
            this.grpFuncKeys.Controls.Add(this.labelMsgIsActiveF2);
            this.grpFuncKeys.Controls.Add(this.labelMsgIsActiveF1);
            this.grpFuncKeys.Controls.Add(this.label3);
            this.grpFuncKeys.Controls.Add(this.label2);
            this.grpFuncKeys.Controls.Add(this.label1);
            this.grpFuncKeys.Controls.Add(this.lstboxKeyOperations4);
            this.grpFuncKeys.Controls.Add(this.lstboxKeyOperations3);
            this.grpFuncKeys.Controls.Add(this.lstboxKeyOperations2);
            this.grpFuncKeys.Controls.Add(this.lstboxKeyOperations1);
            this.grpFuncKeys.Controls.Add(this.btnZoneF4);
            this.grpFuncKeys.Controls.Add(this.btnZoneF3);
            this.grpFuncKeys.Controls.Add(this.btnZoneF2);
            this.grpFuncKeys.Controls.Add(this.btnZoneF1);
            this.grpFuncKeys.Controls.Add(this.btnNACF4);
            this.grpFuncKeys.Controls.Add(this.btnNACF3);
            this.grpFuncKeys.Controls.Add(this.btnNACF2);
            this.grpFuncKeys.Controls.Add(this.btnNACF1);
            this.grpFuncKeys.Controls.Add(this.chkFuncKey4);
            this.grpFuncKeys.Controls.Add(this.chkFuncKey3);
            this.grpFuncKeys.Controls.Add(this.chkFuncKey2);
            this.grpFuncKeys.Controls.Add(this.chkFuncKey1);
            this.grpFuncKeys.Controls.Add(this.label4);
            this.grpFuncKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFuncKeys.Location = new System.Drawing.Point(0, 0);
            this.grpFuncKeys.Margin = new System.Windows.Forms.Padding(4);
            this.grpFuncKeys.Name = "grpFuncKeys";
            this.grpFuncKeys.Padding = new System.Windows.Forms.Padding(4);
            this.grpFuncKeys.Size = new System.Drawing.Size(956, 636);
            this.grpFuncKeys.TabIndex = 0;
            this.grpFuncKeys.TabStop = false;
            this.grpFuncKeys.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.grpFuncKeys_HelpRequested);
            this.grpFuncKeys.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // labelMsgIsActiveF4
            // 
            this.labelMsgIsActiveF4.BackColor = System.Drawing.Color.LightCoral;
            this.labelMsgIsActiveF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelMsgIsActiveF4.Location = new System.Drawing.Point(15, 506);
            this.labelMsgIsActiveF4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsgIsActiveF4.Name = "labelMsgIsActiveF4";
            this.labelMsgIsActiveF4.Size = new System.Drawing.Size(860, 143);
            this.labelMsgIsActiveF4.TabIndex = 26;
            this.labelMsgIsActiveF4.Text = "F4 is active at the panel. The programming for this key cannot be modified.";
            this.labelMsgIsActiveF4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMsgIsActiveF4.Visible = false;
            // 
            // labelMsgIsActiveF3
            // 
            this.labelMsgIsActiveF3.BackColor = System.Drawing.Color.LightCoral;
            this.labelMsgIsActiveF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelMsgIsActiveF3.Location = new System.Drawing.Point(15, 359);
            this.labelMsgIsActiveF3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsgIsActiveF3.Name = "labelMsgIsActiveF3";
            this.labelMsgIsActiveF3.Size = new System.Drawing.Size(860, 143);
            this.labelMsgIsActiveF3.TabIndex = 25;
            this.labelMsgIsActiveF3.Text = "F3 is active at the panel. The programming for this key cannot be modified.";
            this.labelMsgIsActiveF3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMsgIsActiveF3.Visible = false;
            // 
            // labelMsgIsActiveF2
            // 
            this.labelMsgIsActiveF2.BackColor = System.Drawing.Color.LightCoral;
            this.labelMsgIsActiveF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsgIsActiveF2.Location = new System.Drawing.Point(15, 208);
            this.labelMsgIsActiveF2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsgIsActiveF2.Name = "labelMsgIsActiveF2";
            this.labelMsgIsActiveF2.Size = new System.Drawing.Size(860, 143);
            this.labelMsgIsActiveF2.TabIndex = 24;
            this.labelMsgIsActiveF2.Text = "F2 is active at the panel. The programming for this key cannot be modified.";
            this.labelMsgIsActiveF2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMsgIsActiveF2.Visible = false;
            // 
            // labelMsgIsActiveF1
            // 
            this.labelMsgIsActiveF1.BackColor = System.Drawing.Color.LightCoral;
            this.labelMsgIsActiveF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsgIsActiveF1.Location = new System.Drawing.Point(15, 59);
            this.labelMsgIsActiveF1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMsgIsActiveF1.Name = "labelMsgIsActiveF1";
            this.labelMsgIsActiveF1.Size = new System.Drawing.Size(860, 143);
            this.labelMsgIsActiveF1.TabIndex = 23;
            this.labelMsgIsActiveF1.Text = "F1 is active at the panel. The programming for this key cannot be modified.";
            this.labelMsgIsActiveF1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelMsgIsActiveF1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Modern No. 20", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(0, 20);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(895, 21);
            this.label3.TabIndex = 22;
            this.label3.Text = "Note : Hold \"CTRL\" Key and Click the items in a list to select multiple functions for Function Keys  ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(28, 207);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 17);
            this.label2.TabIndex = 21;
            this.label2.Text = "**** Function Key2 Disabled as Canadian option is enabled ****";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(23, 57);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 17);
            this.label1.TabIndex = 20;
            this.label1.Text = "**** Function Key1 Disabled as Canadian option is enabled ****";
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lstboxKeyOperations4
            // 
            this.lstboxKeyOperations4.Enabled = false;
            this.lstboxKeyOperations4.FormattingEnabled = true;
            this.lstboxKeyOperations4.ItemHeight = 16;
            this.lstboxKeyOperations4.Location = new System.Drawing.Point(196, 527);
            this.lstboxKeyOperations4.Margin = new System.Windows.Forms.Padding(4);
            this.lstboxKeyOperations4.Name = "lstboxKeyOperations4";
            this.lstboxKeyOperations4.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstboxKeyOperations4.Size = new System.Drawing.Size(159, 116);
            this.lstboxKeyOperations4.TabIndex = 19;
            this.lstboxKeyOperations4.SelectedIndexChanged += new System.EventHandler(this.lstboxKeyOperations4_SelectedIndexChanged);
            this.lstboxKeyOperations4.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // lstboxKeyOperations3
            // 
            this.lstboxKeyOperations3.Enabled = false;
            this.lstboxKeyOperations3.FormattingEnabled = true;
            this.lstboxKeyOperations3.ItemHeight = 16;
            this.lstboxKeyOperations3.Location = new System.Drawing.Point(196, 380);
            this.lstboxKeyOperations3.Margin = new System.Windows.Forms.Padding(4);
            this.lstboxKeyOperations3.Name = "lstboxKeyOperations3";
            this.lstboxKeyOperations3.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstboxKeyOperations3.Size = new System.Drawing.Size(159, 116);
            this.lstboxKeyOperations3.TabIndex = 18;
            this.lstboxKeyOperations3.SelectedIndexChanged += new System.EventHandler(this.lstboxKeyOperations3_SelectedIndexChanged);
            this.lstboxKeyOperations3.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // lstboxKeyOperations2
            // 
            this.lstboxKeyOperations2.Enabled = false;
            this.lstboxKeyOperations2.FormattingEnabled = true;
            this.lstboxKeyOperations2.ItemHeight = 16;
            this.lstboxKeyOperations2.Location = new System.Drawing.Point(196, 234);
            this.lstboxKeyOperations2.Margin = new System.Windows.Forms.Padding(4);
            this.lstboxKeyOperations2.Name = "lstboxKeyOperations2";
            this.lstboxKeyOperations2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstboxKeyOperations2.Size = new System.Drawing.Size(159, 116);
            this.lstboxKeyOperations2.TabIndex = 17;
            this.lstboxKeyOperations2.SelectedIndexChanged += new System.EventHandler(this.lstboxKeyOperations2_SelectedIndexChanged);
            this.lstboxKeyOperations2.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // lstboxKeyOperations1
            // 
            this.lstboxKeyOperations1.Enabled = false;
            this.lstboxKeyOperations1.FormattingEnabled = true;
            this.lstboxKeyOperations1.ItemHeight = 16;
            this.lstboxKeyOperations1.Location = new System.Drawing.Point(196, 82);
            this.lstboxKeyOperations1.Margin = new System.Windows.Forms.Padding(4);
            this.lstboxKeyOperations1.Name = "lstboxKeyOperations1";
            this.lstboxKeyOperations1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstboxKeyOperations1.Size = new System.Drawing.Size(159, 116);
            this.lstboxKeyOperations1.TabIndex = 16;
            this.lstboxKeyOperations1.SelectedIndexChanged += new System.EventHandler(this.lstboxKeyOperations1_SelectedIndexChanged);
            this.lstboxKeyOperations1.Enter += new System.EventHandler(this.lstboxKeyOperations1_Enter);
            // 
            // btnZoneF4
            // 
            this.btnZoneF4.Enabled = false;
            this.btnZoneF4.Location = new System.Drawing.Point(432, 545);
            this.btnZoneF4.Margin = new System.Windows.Forms.Padding(4);
            this.btnZoneF4.Name = "btnZoneF4";
            this.btnZoneF4.Size = new System.Drawing.Size(173, 28);
            this.btnZoneF4.TabIndex = 15;
            this.btnZoneF4.Text = "View/edit Zones for F4";
            this.btnZoneF4.UseVisualStyleBackColor = true;
            this.btnZoneF4.Click += new System.EventHandler(this.btnZoneF4_Click);
            this.btnZoneF4.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnZoneF3
            // 
            this.btnZoneF3.Enabled = false;
            this.btnZoneF3.Location = new System.Drawing.Point(432, 415);
            this.btnZoneF3.Margin = new System.Windows.Forms.Padding(4);
            this.btnZoneF3.Name = "btnZoneF3";
            this.btnZoneF3.Size = new System.Drawing.Size(173, 28);
            this.btnZoneF3.TabIndex = 14;
            this.btnZoneF3.Text = "View/edit Zones for F3";
            this.btnZoneF3.UseVisualStyleBackColor = true;
            this.btnZoneF3.Click += new System.EventHandler(this.btnZoneF3_Click);
            this.btnZoneF3.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnZoneF2
            // 
            this.btnZoneF2.Enabled = false;
            this.btnZoneF2.Location = new System.Drawing.Point(432, 263);
            this.btnZoneF2.Margin = new System.Windows.Forms.Padding(4);
            this.btnZoneF2.Name = "btnZoneF2";
            this.btnZoneF2.Size = new System.Drawing.Size(173, 28);
            this.btnZoneF2.TabIndex = 13;
            this.btnZoneF2.Text = "View/edit Zones for F2";
            this.btnZoneF2.UseVisualStyleBackColor = true;
            this.btnZoneF2.Click += new System.EventHandler(this.btnZoneF2_Click);
            this.btnZoneF2.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnZoneF1
            // 
            this.btnZoneF1.Enabled = false;
            this.btnZoneF1.Location = new System.Drawing.Point(432, 107);
            this.btnZoneF1.Margin = new System.Windows.Forms.Padding(4);
            this.btnZoneF1.Name = "btnZoneF1";
            this.btnZoneF1.Size = new System.Drawing.Size(173, 28);
            this.btnZoneF1.TabIndex = 12;
            this.btnZoneF1.Text = "View/edit Zones for F1";
            this.btnZoneF1.UseVisualStyleBackColor = true;
            this.btnZoneF1.Click += new System.EventHandler(this.btnZoneF1_Click);
            this.btnZoneF1.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnNACF4
            // 
            this.btnNACF4.Enabled = false;
            this.btnNACF4.Location = new System.Drawing.Point(704, 545);
            this.btnNACF4.Margin = new System.Windows.Forms.Padding(4);
            this.btnNACF4.Name = "btnNACF4";
            this.btnNACF4.Size = new System.Drawing.Size(161, 28);
            this.btnNACF4.TabIndex = 11;
            this.btnNACF4.Text = "View/edit NAC for F4";
            this.btnNACF4.UseVisualStyleBackColor = true;
            this.btnNACF4.Click += new System.EventHandler(this.btnNACF4_Click);
            this.btnNACF4.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnNACF3
            // 
            this.btnNACF3.Enabled = false;
            this.btnNACF3.Location = new System.Drawing.Point(704, 415);
            this.btnNACF3.Margin = new System.Windows.Forms.Padding(4);
            this.btnNACF3.Name = "btnNACF3";
            this.btnNACF3.Size = new System.Drawing.Size(161, 28);
            this.btnNACF3.TabIndex = 10;
            this.btnNACF3.Text = "View/edit NAC for F3";
            this.btnNACF3.UseVisualStyleBackColor = true;
            this.btnNACF3.Click += new System.EventHandler(this.btnNACF3_Click);
            this.btnNACF3.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnNACF2
            // 
            this.btnNACF2.Enabled = false;
            this.btnNACF2.Location = new System.Drawing.Point(704, 263);
            this.btnNACF2.Margin = new System.Windows.Forms.Padding(4);
            this.btnNACF2.Name = "btnNACF2";
            this.btnNACF2.Size = new System.Drawing.Size(161, 28);
            this.btnNACF2.TabIndex = 9;
            this.btnNACF2.Text = "View/edit NAC for F2";
            this.btnNACF2.UseVisualStyleBackColor = true;
            this.btnNACF2.Click += new System.EventHandler(this.btnNACF2_Click);
            this.btnNACF2.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // btnNACF1
            // 
            this.btnNACF1.Enabled = false;
            this.btnNACF1.Location = new System.Drawing.Point(704, 107);
            this.btnNACF1.Margin = new System.Windows.Forms.Padding(4);
            this.btnNACF1.Name = "btnNACF1";
            this.btnNACF1.Size = new System.Drawing.Size(161, 28);
            this.btnNACF1.TabIndex = 8;
            this.btnNACF1.Text = "View/edit NAC for F1";
            this.btnNACF1.UseVisualStyleBackColor = true;
            this.btnNACF1.Click += new System.EventHandler(this.btnNACF1_Click);
            this.btnNACF1.Enter += new System.EventHandler(this.grpFuncKeys_Enter);
            // 
            // panelToolStrip
            // 
            this.panelToolStrip.Controls.Add(this.toolStrip1);
            this.panelToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolStrip.Location = new System.Drawing.Point(0, 0);
            this.panelToolStrip.Margin = new System.Windows.Forms.Padding(4);
            this.panelToolStrip.Name = "panelToolStrip";
            this.panelToolStrip.Size = new System.Drawing.Size(956, 32);
            this.panelToolStrip.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(956, 32);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(216, 29);
            this.toolStripLabel1.Text = "System Info -> Function Keys";
            // 
            // panelFunctionkeys
            // 
            this.panelFunctionkeys.Controls.Add(this.grpFuncKeys);
            this.panelFunctionkeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFunctionkeys.Location = new System.Drawing.Point(0, 32);
            this.panelFunctionkeys.Margin = new System.Windows.Forms.Padding(4);
            this.panelFunctionkeys.Name = "panelFunctionkeys";
            this.panelFunctionkeys.Size = new System.Drawing.Size(956, 636);
            this.panelFunctionkeys.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(40, 359);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 17);
            this.label4.TabIndex = 27;
            this.label4.Text = "**** Function Key3 Disabled as Canadian option is enabled ****";
            this.label4.Visible = false;
            // 
            // uctrlFunctionKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFunctionkeys);
            this.Controls.Add(this.panelToolStrip);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrlFunctionKeys";
            this.Size = new System.Drawing.Size(956, 668);
            this.Leave += new System.EventHandler(this.uctrlFunctionKeys_Leave);
            this.grpFuncKeys.ResumeLayout(false);
            this.grpFuncKeys.PerformLayout();
            this.panelToolStrip.ResumeLayout(false);
            this.panelToolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelFunctionkeys.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
