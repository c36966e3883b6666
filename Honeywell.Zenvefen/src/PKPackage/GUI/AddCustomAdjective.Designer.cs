namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class AddCustomAdjective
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveCustomNoun = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblCustomNoun = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxAll = new System.Windows.Forms.GroupBox();
            this.lstAll = new System.Windows.Forms.ListBox();
            this.gbxSelectedNoun = new System.Windows.Forms.GroupBox();
            this.lstSelected = new System.Windows.Forms.ListBox();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnIn = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbxAll.SuspendLayout();
            this.gbxSelectedNoun.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveCustomNoun);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblCustomNoun);
            this.groupBox1.Location = new System.Drawing.Point(8, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 52);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Add Custom Adjective";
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
            this.lblCustomNoun.Text = "Adjective";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(321, 281);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // gbxAll
            // 
            this.gbxAll.Controls.Add(this.lstAll);
            this.gbxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAll.ForeColor = System.Drawing.Color.Black;
            this.gbxAll.Location = new System.Drawing.Point(8, 12);
            this.gbxAll.Name = "gbxAll";
            this.gbxAll.Size = new System.Drawing.Size(155, 228);
            this.gbxAll.TabIndex = 15;
            this.gbxAll.TabStop = false;
            this.gbxAll.Text = "Custom Adjectives";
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
            // gbxSelectedNoun
            // 
            this.gbxSelectedNoun.Controls.Add(this.lstSelected);
            this.gbxSelectedNoun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSelectedNoun.ForeColor = System.Drawing.Color.Black;
            this.gbxSelectedNoun.Location = new System.Drawing.Point(235, 12);
            this.gbxSelectedNoun.Name = "gbxSelectedNoun";
            this.gbxSelectedNoun.Size = new System.Drawing.Size(161, 228);
            this.gbxSelectedNoun.TabIndex = 14;
            this.gbxSelectedNoun.TabStop = false;
            this.gbxSelectedNoun.Text = "Selected Adjectives";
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
            // btnOut
            // 
            this.btnOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOut.Location = new System.Drawing.Point(170, 145);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(59, 23);
            this.btnOut.TabIndex = 13;
            this.btnOut.Text = "   <";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(170, 116);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(59, 23);
            this.btnIn.TabIndex = 12;
            this.btnIn.Text = "  >";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(170, 174);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(59, 23);
            this.btnDel.TabIndex = 18;
            this.btnDel.Text = "Delete";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // AddCustomAdjective
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(409, 312);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxAll);
            this.Controls.Add(this.gbxSelectedNoun);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(321, 281);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomAdjective";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Custom Adjective";
            this.Load += new System.EventHandler(this.AddCustomAdjective_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbxAll.ResumeLayout(false);
            this.gbxSelectedNoun.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSaveCustomNoun;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblCustomNoun;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox gbxAll;
        private System.Windows.Forms.ListBox lstAll;
        private System.Windows.Forms.GroupBox gbxSelectedNoun;
        private System.Windows.Forms.ListBox lstSelected;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnDel;
    }
}
