namespace PanelApplicationAddressable
{
    partial class UserControl1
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

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Central Station");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Primary Central Station");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Secondary Central Station");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Communicator Settings", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Relays/Zones");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("NAC 1");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("NAC 2");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("NAC 3");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("NAC 4");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Input/Output", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("General System Settings");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Optional Modules");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Global Options");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Primary ANN Bus");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Secondary ANN Bus");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ANN Bus Settings", new System.Windows.Forms.TreeNode[] {
            treeNode13,
            treeNode14,
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("System Info", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Detectors");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Modules");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("SLC Loop Setup", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Verify Setup");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Tabular View");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Graphical View");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Simulation", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Walktest");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("History");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("System Status Data");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Upload Information", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26,
            treeNode27});
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pnlCustomerInfo = new System.Windows.Forms.Panel();
            this.lblConfigType = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.pnlCustomerInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.treeView1.Location = new System.Drawing.Point(3, 67);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node2";
            treeNode1.Text = "Central Station";
            treeNode2.Name = "Node3";
            treeNode2.Text = "Primary Central Station";
            treeNode3.Name = "Node1";
            treeNode3.Text = "Secondary Central Station";
            treeNode4.Name = "Node1";
            treeNode4.Text = "Communicator Settings";
            treeNode5.Name = "Node19";
            treeNode5.Text = "Relays/Zones";
            treeNode6.Name = "Node20";
            treeNode6.Text = "NAC 1";
            treeNode7.Name = "Node21";
            treeNode7.Text = "NAC 2";
            treeNode8.Name = "Node22";
            treeNode8.Text = "NAC 3";
            treeNode9.Name = "Node23";
            treeNode9.Text = "NAC 4";
            treeNode10.Name = "Node16";
            treeNode10.Text = "Input/Output";
            treeNode11.Name = "Node18";
            treeNode11.Text = "General System Settings";
            treeNode12.Name = "Node27";
            treeNode12.Text = "Optional Modules";
            treeNode13.Name = "Global Options";
            treeNode13.Text = "Global Options";
            treeNode14.Name = "Primary ANN BUS";
            treeNode14.Text = "Primary ANN Bus";
            treeNode15.Name = "Secondary ANN BUS";
            treeNode15.Text = "Secondary ANN Bus";
            treeNode16.Name = "ANN BUS Settings";
            treeNode16.Text = "ANN Bus Settings";
            treeNode17.Name = "System Info";
            treeNode17.Text = "System Info";
            treeNode18.Name = "Node1";
            treeNode18.Text = "Detectors";
            treeNode19.Name = "Node2";
            treeNode19.Text = "Modules";
            treeNode20.Name = "Node0";
            treeNode20.Text = "SLC Loop Setup";
            treeNode21.Name = "Node1";
            treeNode21.Text = "Verify Setup";
            treeNode22.Name = "Node0";
            treeNode22.Text = "Tabular View";
            treeNode23.Name = "Node1";
            treeNode23.Text = "Graphical View";
            treeNode24.Name = "Node3";
            treeNode24.Text = "Simulation";
            treeNode25.Name = "NodeWalktest";
            treeNode25.Text = "Walktest";
            treeNode26.Name = "NodeHistory";
            treeNode26.Text = "History";
            treeNode27.Name = "NodeTroubleShootdata";
            treeNode27.Text = "System Status Data";
            treeNode28.Name = "NodeUploadInformation";
            treeNode28.Text = "Upload Information";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode20,
            treeNode21,
            treeNode24,
            treeNode28});
            this.treeView1.Size = new System.Drawing.Size(225, 409);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // pnlCustomerInfo
            // 
            this.pnlCustomerInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlCustomerInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomerInfo.Controls.Add(this.lblConfigType);
            this.pnlCustomerInfo.Controls.Add(this.lbPhone);
            this.pnlCustomerInfo.Controls.Add(this.lblCustomerName);
            this.pnlCustomerInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCustomerInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlCustomerInfo.Name = "pnlCustomerInfo";
            this.pnlCustomerInfo.Size = new System.Drawing.Size(225, 67);
            this.pnlCustomerInfo.TabIndex = 11;
            // 
            // lblConfigType
            // 
            this.lblConfigType.AutoSize = true;
            this.lblConfigType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblConfigType.Location = new System.Drawing.Point(0, 47);
            this.lblConfigType.Name = "lblConfigType";
            this.lblConfigType.Size = new System.Drawing.Size(71, 13);
            this.lblConfigType.TabIndex = 12;
            this.lblConfigType.Text = "ConfigType";
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPhone.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbPhone.Location = new System.Drawing.Point(0, 27);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(106, 13);
            this.lbPhone.TabIndex = 11;
            this.lbPhone.Text = "Contact Number :";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCustomerName.Location = new System.Drawing.Point(0, 7);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(65, 13);
            this.lblCustomerName.TabIndex = 10;
            this.lblCustomerName.Text = "Cutomer : ";
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCustomerInfo);
            this.Controls.Add(this.treeView1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(617, 476);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.pnlCustomerInfo.ResumeLayout(false);
            this.pnlCustomerInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel pnlCustomerInfo;
        private System.Windows.Forms.Label lblConfigType;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label lblCustomerName;
    }
}
