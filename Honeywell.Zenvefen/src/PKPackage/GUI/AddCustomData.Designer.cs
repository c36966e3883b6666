namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class AddCustomData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.ListBox lstSelected;
        private System.Windows.Forms.GroupBox gbxSelectedNoun;
        private System.Windows.Forms.GroupBox gbxAll;
        private System.Windows.Forms.ListBox lstAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSaveCustomNoun;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblCustomNoun;
        private System.Windows.Forms.Button btnDelete;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnIn = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.gbxSelectedNoun = new System.Windows.Forms.GroupBox();
            this.gbxAll = new System.Windows.Forms.GroupBox();
            this.lstAll = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveCustomNoun = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblCustomNoun = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.gbxSelectedNoun.SuspendLayout();
            this.gbxAll.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(170, 116);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(59, 23);
            this.btnIn.TabIndex = 0;
            this.btnIn.Text = "  >";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOut.Location = new System.Drawing.Point(170, 145);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(59, 23);
            this.btnOut.TabIndex = 1;
            this.btnOut.Text = "   <";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // lstSelected
            // 
            this.lstSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelected.FormattingEnabled = true;
            this.lstSelected.Location = new System.Drawing.Point(11, 23);
            this.lstSelected.Name = "lstSelected";
            this.lstSelected.Size = new System.Drawing.Size(139, 199);
            this.lstSelected.TabIndex = 2;
            // 
            // gbxSelectedNoun
            // 
            this.gbxSelectedNoun.Controls.Add(this.lstSelected);
            this.gbxSelectedNoun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSelectedNoun.ForeColor = System.Drawing.Color.Black;
            this.gbxSelectedNoun.Location = new System.Drawing.Point(235, 12);
            this.gbxSelectedNoun.Name = "gbxSelectedNoun";
            this.gbxSelectedNoun.Size = new System.Drawing.Size(161, 228);
            this.gbxSelectedNoun.TabIndex = 3;
            this.gbxSelectedNoun.TabStop = false;
            this.gbxSelectedNoun.Text = "Selected Custom Nouns";
            // 
            // gbxAll
            // 
            this.gbxAll.Controls.Add(this.lstAll);
            this.gbxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAll.ForeColor = System.Drawing.Color.Black;
            this.gbxAll.Location = new System.Drawing.Point(8, 12);
            this.gbxAll.Name = "gbxAll";
            this.gbxAll.Size = new System.Drawing.Size(155, 228);
            this.gbxAll.TabIndex = 4;
            this.gbxAll.TabStop = false;
            this.gbxAll.Text = "Custom Nouns";
            // 
            // lstAll
            // 
            this.lstAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstAll.FormattingEnabled = true;
            this.lstAll.Location = new System.Drawing.Point(7, 23);
            this.lstAll.Name = "lstAll";
            this.lstAll.Size = new System.Drawing.Size(139, 199);
            this.lstAll.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(321, 281);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCustomNoun);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblCustomNoun);
            this.groupBox1.Location = new System.Drawing.Point(8, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 52);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add Custom Noun";
            // 
            // btnSaveCustomNoun
            // 
            this.btnSaveCustomNoun.Location = new System.Drawing.Point(223, 23);
            this.btnSaveCustomNoun.Name = "btnSaveCustomNoun";
            this.btnSaveCustomNoun.Size = new System.Drawing.Size(62, 23);
            this.btnSaveCustomNoun.TabIndex = 7;
            this.btnSaveCustomNoun.Text = "Save";
            this.btnSaveCustomNoun.UseVisualStyleBackColor = true;
            this.btnSaveCustomNoun.Click += new System.EventHandler(this.btnSaveCustomNoun_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(91, 23);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblCustomNoun
            // 
            this.lblCustomNoun.Location = new System.Drawing.Point(9, 25);
            this.lblCustomNoun.Name = "lblCustomNoun";
            this.lblCustomNoun.Size = new System.Drawing.Size(72, 16);
            this.lblCustomNoun.TabIndex = 1;
            this.lblCustomNoun.Text = "Custom Noun";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(169, 174);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AddCustomData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(409, 312);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxAll);
            this.Controls.Add(this.gbxSelectedNoun);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Custom Noun";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddCustomData_FormClosing);
            this.Load += new System.EventHandler(this.AddCustomData_Load);
            this.gbxSelectedNoun.ResumeLayout(false);
            this.gbxAll.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
