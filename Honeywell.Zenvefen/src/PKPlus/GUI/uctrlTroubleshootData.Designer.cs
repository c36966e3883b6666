namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlTroubleshootData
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCharger = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResettablePower = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNonResettablePower = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBattery = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNAC1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNAC2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNAC3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNAC4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNac1Status = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNac2Status = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNac3Status = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNac4Status = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lstSystemTroubles = new System.Windows.Forms.ListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnFireAlarm = new System.Windows.Forms.Button();
            this.btnTrouble = new System.Windows.Forms.Button();
            this.btnSupervisory = new System.Windows.Forms.Button();
            this.btnCommunication = new System.Windows.Forms.Button();
            this.btnBattery = new System.Windows.Forms.Button();
            this.btnDisabled = new System.Windows.Forms.Button();
            this.btnGround = new System.Windows.Forms.Button();
            this.btnMaintenance = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblPiezo = new System.Windows.Forms.Label();
            this.lblPiezoStatus = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lstPointStatus = new System.Windows.Forms.ListBox();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.dataGridSensitivity = new System.Windows.Forms.DataGridView();
            this.ColLoopNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDetectorNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDetectorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColChamberReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpperLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Size = new System.Drawing.Size(650, 588);
            this.panel1.AutoScroll = true;
            this.Controls.Add(this.panel1);
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Size = new System.Drawing.Size(300, 230);
            this.groupBox1.Text = "Power Supplies";
            this.panel1.Controls.Add(this.groupBox1);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(8, 20);
            this.label1.Size = new System.Drawing.Size(150, 21);
            this.label1.Text = "Charger";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // txtCharger
            // 
            this.txtCharger.Name = "txtCharger";
            this.txtCharger.Location = new System.Drawing.Point(8, 45);
            this.txtCharger.Size = new System.Drawing.Size(100, 21);
            this.groupBox1.Controls.Add(this.txtCharger);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(8, 70);
            this.label2.Size = new System.Drawing.Size(150, 21);
            this.label2.Text = "Resettable Power";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // txtResettablePower
            // 
            this.txtResettablePower.Name = "txtResettablePower";
            this.txtResettablePower.Location = new System.Drawing.Point(8, 95);
            this.txtResettablePower.Size = new System.Drawing.Size(100, 21);
            this.groupBox1.Controls.Add(this.txtResettablePower);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(8, 120);
            this.label3.Size = new System.Drawing.Size(150, 21);
            this.label3.Text = "Non Resettable Power";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // txtNonResettablePower
            // 
            this.txtNonResettablePower.Name = "txtNonResettablePower";
            this.txtNonResettablePower.Location = new System.Drawing.Point(8, 145);
            this.txtNonResettablePower.Size = new System.Drawing.Size(100, 21);
            this.groupBox1.Controls.Add(this.txtNonResettablePower);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(8, 170);
            this.label4.Size = new System.Drawing.Size(150, 21);
            this.label4.Text = "Battery";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // txtBattery
            // 
            this.txtBattery.Name = "txtBattery";
            this.txtBattery.Location = new System.Drawing.Point(8, 195);
            this.txtBattery.Size = new System.Drawing.Size(100, 21);
            this.groupBox1.Controls.Add(this.txtBattery);
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(316, 8);
            this.groupBox2.Size = new System.Drawing.Size(330, 250);
            this.groupBox2.Text = "NAC Outputs";
            this.panel1.Controls.Add(this.groupBox2);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(8, 20);
            this.label5.Size = new System.Drawing.Size(150, 21);
            this.label5.Text = "NAC 1";
            this.groupBox2.Controls.Add(this.label5);
            // 
            // txtNAC1
            // 
            this.txtNAC1.Name = "txtNAC1";
            this.txtNAC1.Location = new System.Drawing.Point(8, 45);
            this.txtNAC1.Size = new System.Drawing.Size(100, 21);
            this.groupBox2.Controls.Add(this.txtNAC1);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(8, 70);
            this.label6.Size = new System.Drawing.Size(150, 21);
            this.label6.Text = "NAC 2";
            this.groupBox2.Controls.Add(this.label6);
            // 
            // txtNAC2
            // 
            this.txtNAC2.Name = "txtNAC2";
            this.txtNAC2.Location = new System.Drawing.Point(8, 95);
            this.txtNAC2.Size = new System.Drawing.Size(100, 21);
            this.groupBox2.Controls.Add(this.txtNAC2);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(8, 120);
            this.label7.Size = new System.Drawing.Size(150, 21);
            this.label7.Text = "NAC 3";
            this.groupBox2.Controls.Add(this.label7);
            // 
            // txtNAC3
            // 
            this.txtNAC3.Name = "txtNAC3";
            this.txtNAC3.Location = new System.Drawing.Point(8, 145);
            this.txtNAC3.Size = new System.Drawing.Size(100, 21);
            this.groupBox2.Controls.Add(this.txtNAC3);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(8, 170);
            this.label8.Size = new System.Drawing.Size(150, 21);
            this.label8.Text = "NAC 4";
            this.groupBox2.Controls.Add(this.label8);
            // 
            // txtNAC4
            // 
            this.txtNAC4.Name = "txtNAC4";
            this.txtNAC4.Location = new System.Drawing.Point(8, 195);
            this.txtNAC4.Size = new System.Drawing.Size(100, 21);
            this.groupBox2.Controls.Add(this.txtNAC4);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(168, 20);
            this.label9.Size = new System.Drawing.Size(100, 21);
            this.label9.Text = "NAC 1 Status";
            this.groupBox2.Controls.Add(this.label9);
            // 
            // txtNac1Status
            // 
            this.txtNac1Status.Name = "txtNac1Status";
            this.txtNac1Status.Location = new System.Drawing.Point(168, 45);
            this.txtNac1Status.Size = new System.Drawing.Size(75, 21);
            this.groupBox2.Controls.Add(this.txtNac1Status);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(168, 70);
            this.label10.Size = new System.Drawing.Size(100, 21);
            this.label10.Text = "NAC 2 Status";
            this.groupBox2.Controls.Add(this.label10);
            // 
            // txtNac2Status
            // 
            this.txtNac2Status.Name = "txtNac2Status";
            this.txtNac2Status.Location = new System.Drawing.Point(168, 95);
            this.txtNac2Status.Size = new System.Drawing.Size(75, 21);
            this.groupBox2.Controls.Add(this.txtNac2Status);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(168, 120);
            this.label11.Size = new System.Drawing.Size(100, 21);
            this.label11.Text = "NAC 3 Status";
            this.groupBox2.Controls.Add(this.label11);
            // 
            // txtNac3Status
            // 
            this.txtNac3Status.Name = "txtNac3Status";
            this.txtNac3Status.Location = new System.Drawing.Point(168, 145);
            this.txtNac3Status.Size = new System.Drawing.Size(75, 21);
            this.groupBox2.Controls.Add(this.txtNac3Status);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(168, 170);
            this.label12.Size = new System.Drawing.Size(100, 21);
            this.label12.Text = "NAC 4 Status";
            this.groupBox2.Controls.Add(this.label12);
            // 
            // txtNac4Status
            // 
            this.txtNac4Status.Name = "txtNac4Status";
            this.txtNac4Status.Location = new System.Drawing.Point(168, 195);
            this.txtNac4Status.Size = new System.Drawing.Size(75, 21);
            this.groupBox2.Controls.Add(this.txtNac4Status);
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(344, 264);
            this.groupBox3.Size = new System.Drawing.Size(300, 134);
            this.groupBox3.Text = "System Troubles";
            this.panel1.Controls.Add(this.groupBox3);
            // 
            // lstSystemTroubles
            // 
            this.lstSystemTroubles.Name = "lstSystemTroubles";
            this.lstSystemTroubles.Location = new System.Drawing.Point(8, 20);
            this.lstSystemTroubles.Size = new System.Drawing.Size(284, 100);
            this.groupBox3.Controls.Add(this.lstSystemTroubles);
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Location = new System.Drawing.Point(8, 264);
            this.groupBox4.Size = new System.Drawing.Size(330, 180);
            this.groupBox4.Text = "Panel LEDs";
            this.panel1.Controls.Add(this.groupBox4);
            // 
            // btnFireAlarm
            // 
            this.btnFireAlarm.Name = "btnFireAlarm";
            this.btnFireAlarm.Location = new System.Drawing.Point(8, 20);
            this.btnFireAlarm.Size = new System.Drawing.Size(140, 21);
            this.btnFireAlarm.Text = "Fire Alarm";
            this.groupBox4.Controls.Add(this.btnFireAlarm);
            // 
            // btnTrouble
            // 
            this.btnTrouble.Name = "btnTrouble";
            this.btnTrouble.Location = new System.Drawing.Point(8, 45);
            this.btnTrouble.Size = new System.Drawing.Size(140, 21);
            this.btnTrouble.Text = "Trouble";
            this.groupBox4.Controls.Add(this.btnTrouble);
            // 
            // btnSupervisory
            // 
            this.btnSupervisory.Name = "btnSupervisory";
            this.btnSupervisory.Location = new System.Drawing.Point(8, 70);
            this.btnSupervisory.Size = new System.Drawing.Size(140, 21);
            this.btnSupervisory.Text = "Supervisory";
            this.groupBox4.Controls.Add(this.btnSupervisory);
            // 
            // btnCommunication
            // 
            this.btnCommunication.Name = "btnCommunication";
            this.btnCommunication.Location = new System.Drawing.Point(8, 95);
            this.btnCommunication.Size = new System.Drawing.Size(140, 21);
            this.btnCommunication.Text = "Alarm Silenced";
            this.groupBox4.Controls.Add(this.btnCommunication);
            // 
            // btnBattery
            // 
            this.btnBattery.Name = "btnBattery";
            this.btnBattery.Location = new System.Drawing.Point(160, 95);
            this.btnBattery.Size = new System.Drawing.Size(140, 21);
            this.btnBattery.Text = "Battery";
            this.groupBox4.Controls.Add(this.btnBattery);
            // 
            // btnDisabled
            // 
            this.btnDisabled.Name = "btnDisabled";
            this.btnDisabled.Location = new System.Drawing.Point(160, 45);
            this.btnDisabled.Size = new System.Drawing.Size(140, 21);
            this.btnDisabled.Text = "Disabled";
            this.groupBox4.Controls.Add(this.btnDisabled);
            // 
            // btnGround
            // 
            this.btnGround.Name = "btnGround";
            this.btnGround.Location = new System.Drawing.Point(160, 70);
            this.btnGround.Size = new System.Drawing.Size(140, 21);
            this.btnGround.Text = "Ground";
            this.groupBox4.Controls.Add(this.btnGround);
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Location = new System.Drawing.Point(160, 20);
            this.btnMaintenance.Size = new System.Drawing.Size(140, 21);
            this.btnMaintenance.Text = "Maintenance";
            this.groupBox4.Controls.Add(this.btnMaintenance);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(670, 10);
            this.label13.Size = new System.Drawing.Size(150, 21);
            this.label13.Text = "";
            this.Controls.Add(this.label13);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(670, 35);
            this.label14.Size = new System.Drawing.Size(150, 21);
            this.label14.Text = "";
            this.Controls.Add(this.label14);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(670, 60);
            this.label15.Size = new System.Drawing.Size(150, 21);
            this.label15.Text = "";
            this.Controls.Add(this.label15);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(670, 85);
            this.label16.Size = new System.Drawing.Size(150, 21);
            this.label16.Text = "";
            this.Controls.Add(this.label16);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(670, 110);
            this.label17.Size = new System.Drawing.Size(150, 21);
            this.label17.Text = "";
            this.Controls.Add(this.label17);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(670, 135);
            this.label18.Size = new System.Drawing.Size(150, 21);
            this.label18.Text = "";
            this.Controls.Add(this.label18);
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(670, 160);
            this.label19.Size = new System.Drawing.Size(150, 21);
            this.label19.Text = "";
            this.Controls.Add(this.label19);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(670, 185);
            this.label20.Size = new System.Drawing.Size(150, 21);
            this.label20.Text = "";
            this.Controls.Add(this.label20);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(670, 210);
            this.label21.Size = new System.Drawing.Size(150, 21);
            this.label21.Text = "";
            this.Controls.Add(this.label21);
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(670, 235);
            this.label22.Size = new System.Drawing.Size(150, 21);
            this.label22.Text = "";
            this.Controls.Add(this.label22);
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(670, 260);
            this.label23.Size = new System.Drawing.Size(150, 21);
            this.label23.Text = "";
            this.Controls.Add(this.label23);
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(670, 285);
            this.label24.Size = new System.Drawing.Size(150, 21);
            this.label24.Text = "";
            this.Controls.Add(this.label24);
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(670, 310);
            this.label25.Size = new System.Drawing.Size(150, 21);
            this.label25.Text = "";
            this.Controls.Add(this.label25);
            // 
            // lblPiezo
            // 
            this.lblPiezo.Name = "lblPiezo";
            this.lblPiezo.Location = new System.Drawing.Point(8, 120);
            this.lblPiezo.Size = new System.Drawing.Size(150, 21);
            this.lblPiezo.Text = "Piezo";
            this.groupBox4.Controls.Add(this.lblPiezo);
            // 
            // lblPiezoStatus
            // 
            this.lblPiezoStatus.Name = "lblPiezoStatus";
            this.lblPiezoStatus.Location = new System.Drawing.Point(160, 120);
            this.lblPiezoStatus.Size = new System.Drawing.Size(150, 21);
            this.lblPiezoStatus.Text = "Piezo Status";
            this.groupBox4.Controls.Add(this.lblPiezoStatus);
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Location = new System.Drawing.Point(8, 450);
            this.groupBox5.Size = new System.Drawing.Size(320, 135);
            this.groupBox5.Text = "Point Status";
            this.panel1.Controls.Add(this.groupBox5);
            // 
            // lstPointStatus
            // 
            this.lstPointStatus.Name = "lstPointStatus";
            this.lstPointStatus.Location = new System.Drawing.Point(8, 50);
            this.lstPointStatus.Size = new System.Drawing.Size(300, 75);
            this.groupBox5.Controls.Add(this.lstPointStatus);
            // 
            // cmbSort
            // 
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Location = new System.Drawing.Point(8, 22);
            this.cmbSort.Size = new System.Drawing.Size(150, 21);
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupBox5.Controls.Add(this.cmbSort);
            // 
            // dataGridSensitivity
            // 
            this.dataGridSensitivity.Name = "dataGridSensitivity";
            this.dataGridSensitivity.AllowUserToAddRows = false;
            this.dataGridSensitivity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColLoopNumber, this.ColDetectorNumber, this.ColDetectorType, this.ColChamberReading, this.ColUpperLimit});
            this.dataGridSensitivity.Location = new System.Drawing.Point(344, 404);
            this.dataGridSensitivity.Size = new System.Drawing.Size(300, 150);
            this.panel1.Controls.Add(this.dataGridSensitivity);
            // 
            // ColLoopNumber
            // 
            this.ColLoopNumber.HeaderText = "Loop Number";
            this.ColLoopNumber.Name = "ColLoopNumber";
            // 
            // ColDetectorNumber
            // 
            this.ColDetectorNumber.HeaderText = "Detector Number";
            this.ColDetectorNumber.Name = "ColDetectorNumber";
            // 
            // ColDetectorType
            // 
            this.ColDetectorType.HeaderText = "Detector Type";
            this.ColDetectorType.Name = "ColDetectorType";
            // 
            // ColChamberReading
            // 
            this.ColChamberReading.HeaderText = "Chamber Reading";
            this.ColChamberReading.Name = "ColChamberReading";
            // 
            // ColUpperLimit
            // 
            this.ColUpperLimit.HeaderText = "Upper Limit";
            this.ColUpperLimit.Name = "ColUpperLimit";
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Location = new System.Drawing.Point(344, 560);
            this.btnPrint.Size = new System.Drawing.Size(150, 21);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.panel1.Controls.Add(this.btnPrint);
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(670, 335);
            this.button3.Size = new System.Drawing.Size(150, 21);
            this.button3.Text = "";
            this.Controls.Add(this.button3);
            // 
            // uctrlTroubleshootData
            // 
            this.Name = "uctrlTroubleshootData";
            this.Size = new System.Drawing.Size(1031, 645);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal System.Windows.Forms.Panel panel1;
        protected internal System.Windows.Forms.GroupBox groupBox1;
        protected internal System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.TextBox txtCharger;
        protected internal System.Windows.Forms.Label label2;
        protected internal System.Windows.Forms.TextBox txtResettablePower;
        protected internal System.Windows.Forms.Label label3;
        protected internal System.Windows.Forms.TextBox txtNonResettablePower;
        protected internal System.Windows.Forms.Label label4;
        protected internal System.Windows.Forms.TextBox txtBattery;
        protected internal System.Windows.Forms.GroupBox groupBox2;
        protected internal System.Windows.Forms.Label label5;
        protected internal System.Windows.Forms.TextBox txtNAC1;
        protected internal System.Windows.Forms.Label label6;
        protected internal System.Windows.Forms.TextBox txtNAC2;
        protected internal System.Windows.Forms.Label label7;
        protected internal System.Windows.Forms.TextBox txtNAC3;
        protected internal System.Windows.Forms.Label label8;
        protected internal System.Windows.Forms.TextBox txtNAC4;
        protected internal System.Windows.Forms.Label label9;
        protected internal System.Windows.Forms.TextBox txtNac1Status;
        protected internal System.Windows.Forms.Label label10;
        protected internal System.Windows.Forms.TextBox txtNac2Status;
        protected internal System.Windows.Forms.Label label11;
        protected internal System.Windows.Forms.TextBox txtNac3Status;
        protected internal System.Windows.Forms.Label label12;
        protected internal System.Windows.Forms.TextBox txtNac4Status;
        protected internal System.Windows.Forms.GroupBox groupBox3;
        protected internal System.Windows.Forms.ListBox lstSystemTroubles;
        protected internal System.Windows.Forms.GroupBox groupBox4;
        protected internal System.Windows.Forms.Button btnFireAlarm;
        protected internal System.Windows.Forms.Button btnTrouble;
        protected internal System.Windows.Forms.Button btnSupervisory;
        protected internal System.Windows.Forms.Button btnCommunication;
        protected internal System.Windows.Forms.Button btnBattery;
        protected internal System.Windows.Forms.Button btnDisabled;
        protected internal System.Windows.Forms.Button btnGround;
        protected internal System.Windows.Forms.Button btnMaintenance;
        protected internal System.Windows.Forms.Label label13;
        protected internal System.Windows.Forms.Label label14;
        protected internal System.Windows.Forms.Label label15;
        protected internal System.Windows.Forms.Label label16;
        protected internal System.Windows.Forms.Label label17;
        protected internal System.Windows.Forms.Label label18;
        protected internal System.Windows.Forms.Label label19;
        protected internal System.Windows.Forms.Label label20;
        protected internal System.Windows.Forms.Label label21;
        protected internal System.Windows.Forms.Label label22;
        protected internal System.Windows.Forms.Label label23;
        protected internal System.Windows.Forms.Label label24;
        protected internal System.Windows.Forms.Label label25;
        protected internal System.Windows.Forms.Label lblPiezo;
        protected internal System.Windows.Forms.Label lblPiezoStatus;
        protected internal System.Windows.Forms.GroupBox groupBox5;
        protected internal System.Windows.Forms.ListBox lstPointStatus;
        protected internal System.Windows.Forms.ComboBox cmbSort;
        protected internal System.Windows.Forms.DataGridView dataGridSensitivity;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColLoopNumber;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColDetectorNumber;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColDetectorType;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColChamberReading;
        protected internal System.Windows.Forms.DataGridViewTextBoxColumn ColUpperLimit;
        protected internal System.Windows.Forms.Button btnPrint;
        protected internal System.Windows.Forms.Button button3;
    }
}
