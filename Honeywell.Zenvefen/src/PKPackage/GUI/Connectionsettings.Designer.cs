namespace Honeywell.Zenvefen.PKPackage.GUI
{
    partial class Connectionsettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxConventional = new System.Windows.Forms.GroupBox();
            this.radConventionalModem = new System.Windows.Forms.RadioButton();
            this.radConventionalUSB = new System.Windows.Forms.RadioButton();
            this.gbxAddressable = new System.Windows.Forms.GroupBox();
            this.radAddressableSerial = new System.Windows.Forms.RadioButton();
            this.radAddressableModem = new System.Windows.Forms.RadioButton();
            this.radAddressableUSB = new System.Windows.Forms.RadioButton();
            this.radAddressableIP = new System.Windows.Forms.RadioButton();
            this.lblComPort = new System.Windows.Forms.Label();
            this.cbxComPort = new System.Windows.Forms.ComboBox();
            this.lblModem = new System.Windows.Forms.Label();
            this.cbxModem = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxConventional.SuspendLayout();
            this.gbxAddressable.SuspendLayout();
            this.SuspendLayout();
            //
            // gbxConventional
            //
            this.gbxConventional.Location = new System.Drawing.Point(10, 10);
            this.gbxConventional.Name = "gbxConventional";
            this.gbxConventional.Size = new System.Drawing.Size(300, 85);
            this.gbxConventional.Text = "Conventional Panels";
            this.gbxConventional.Controls.Add(this.radConventionalModem);
            this.gbxConventional.Controls.Add(this.radConventionalUSB);
            //
            // radConventionalModem
            //
            this.radConventionalModem.Location = new System.Drawing.Point(10, 20);
            this.radConventionalModem.Name = "radConventionalModem";
            this.radConventionalModem.Size = new System.Drawing.Size(280, 23);
            this.radConventionalModem.Text = "Remote Communication - Modem";
            //
            // radConventionalUSB
            //
            this.radConventionalUSB.Location = new System.Drawing.Point(10, 49);
            this.radConventionalUSB.Name = "radConventionalUSB";
            this.radConventionalUSB.Size = new System.Drawing.Size(280, 23);
            this.radConventionalUSB.Text = "Direct Communication - USB";
            //
            // gbxAddressable
            //
            this.gbxAddressable.Location = new System.Drawing.Point(10, 100);
            this.gbxAddressable.Name = "gbxAddressable";
            this.gbxAddressable.Size = new System.Drawing.Size(300, 145);
            this.gbxAddressable.Text = "Addressable Panels";
            this.gbxAddressable.Controls.Add(this.radAddressableSerial);
            this.gbxAddressable.Controls.Add(this.radAddressableModem);
            this.gbxAddressable.Controls.Add(this.radAddressableUSB);
            this.gbxAddressable.Controls.Add(this.radAddressableIP);
            //
            // radAddressableSerial
            //
            this.radAddressableSerial.Location = new System.Drawing.Point(10, 20);
            this.radAddressableSerial.Name = "radAddressableSerial";
            this.radAddressableSerial.Size = new System.Drawing.Size(280, 23);
            this.radAddressableSerial.Text = "Serial";
            //
            // radAddressableModem
            //
            this.radAddressableModem.Location = new System.Drawing.Point(10, 49);
            this.radAddressableModem.Name = "radAddressableModem";
            this.radAddressableModem.Size = new System.Drawing.Size(280, 23);
            this.radAddressableModem.Text = "Modem";
            //
            // radAddressableUSB
            //
            this.radAddressableUSB.Location = new System.Drawing.Point(10, 78);
            this.radAddressableUSB.Name = "radAddressableUSB";
            this.radAddressableUSB.Size = new System.Drawing.Size(280, 23);
            this.radAddressableUSB.Text = "USB";
            //
            // radAddressableIP
            //
            this.radAddressableIP.Location = new System.Drawing.Point(10, 107);
            this.radAddressableIP.Name = "radAddressableIP";
            this.radAddressableIP.Size = new System.Drawing.Size(280, 23);
            this.radAddressableIP.Text = "Ethernet";
            //
            // lblComPort
            //
            this.lblComPort.Location = new System.Drawing.Point(10, 258);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(80, 20);
            this.lblComPort.Text = "COM Port";
            //
            // cbxComPort
            //
            this.cbxComPort.Location = new System.Drawing.Point(100, 255);
            this.cbxComPort.Name = "cbxComPort";
            this.cbxComPort.Size = new System.Drawing.Size(210, 23);
            //
            // lblModem
            //
            this.lblModem.Location = new System.Drawing.Point(10, 288);
            this.lblModem.Name = "lblModem";
            this.lblModem.Size = new System.Drawing.Size(80, 20);
            this.lblModem.Text = "Modem";
            //
            // cbxModem
            //
            this.cbxModem.Location = new System.Drawing.Point(100, 285);
            this.cbxModem.Name = "cbxModem";
            this.cbxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModem.Size = new System.Drawing.Size(210, 23);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(130, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(225, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // Connectionsettings
            //
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.Controls.Add(this.gbxConventional);
            this.Controls.Add(this.gbxAddressable);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.cbxComPort);
            this.Controls.Add(this.lblModem);
            this.Controls.Add(this.cbxModem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "Connectionsettings";
            this.Text = "Connection Settings";
            this.Load += new System.EventHandler(this.Connectionsettings_Load);
            this.gbxConventional.ResumeLayout(false);
            this.gbxAddressable.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox gbxConventional;
        private System.Windows.Forms.GroupBox gbxAddressable;
        private System.Windows.Forms.RadioButton radConventionalModem;
        private System.Windows.Forms.RadioButton radConventionalUSB;
        private System.Windows.Forms.RadioButton radAddressableSerial;
        private System.Windows.Forms.RadioButton radAddressableModem;
        private System.Windows.Forms.RadioButton radAddressableUSB;
        private System.Windows.Forms.RadioButton radAddressableIP;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.ComboBox cbxComPort;
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.ComboBox cbxModem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
