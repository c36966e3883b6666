namespace ApplicationNFPA
{
	partial class uctrlNFPAITAlarmNotificationApplianceCircuitInfn
	{
		public System.Windows.Forms.Label lblQuantityApplianceInstlld;
		public System.Windows.Forms.Label lblCircuitStyle;
		public System.Windows.Forms.Label lblQuantityAppliancesTested;
		public System.Windows.Forms.GroupBox gbxAlarmNotificationAppliances;
		public System.Windows.Forms.Label lblBells;
		public System.Windows.Forms.TextBox txtQuantityBellsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleBells;
		public System.Windows.Forms.TextBox txtQuantityBellsTested;
		public System.Windows.Forms.Label lblHorns;
		public System.Windows.Forms.TextBox txtQuantityHornsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleHorns;
		public System.Windows.Forms.TextBox txtQuantityHornsTested;
		public System.Windows.Forms.Label lblChimes;
		public System.Windows.Forms.TextBox txtQuantityChimesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleChimes;
		public System.Windows.Forms.TextBox txtQuantityChimesTested;
		public System.Windows.Forms.Label lblStrobes;
		public System.Windows.Forms.TextBox txtQuantityStrobesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleStrobes;
		public System.Windows.Forms.TextBox txtQuantityStrobesTested;
		public System.Windows.Forms.Label lblSpeakers;
		public System.Windows.Forms.TextBox txtQuantitySpeakersInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleSpeakers;
		public System.Windows.Forms.TextBox txtQuantitySpeakersTested;
		public System.Windows.Forms.Label lblOthers;
		public System.Windows.Forms.TextBox txtQuantityOtherAlarmNotificationAppliancesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleOtherAlarmNotificationAppliances;
		public System.Windows.Forms.TextBox txtQuantityOtherAlarmNotificationAppliancesTested;
		public System.Windows.Forms.Label lblNACQtyBells;
		public System.Windows.Forms.TextBox txtNACQtyBells;
		public System.Windows.Forms.Label lblNACQtyHorns;
		public System.Windows.Forms.TextBox txtNACQtyHorns;
		public System.Windows.Forms.Label lblNACQtyStrobes;
		public System.Windows.Forms.TextBox txtNACQtyStrobes;
		public System.Windows.Forms.CheckBox chkCircuitsMonitoredYes;
		public System.Windows.Forms.CheckBox chkCircuitsMonitoredNo;
		public System.Windows.Forms.Button btnPrevITAlarmNotificationDevices;
		public System.Windows.Forms.Button btnNextITAlarmNotificationDevices;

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
			this.lblQuantityApplianceInstlld = new System.Windows.Forms.Label();
			this.lblCircuitStyle = new System.Windows.Forms.Label();
			this.lblQuantityAppliancesTested = new System.Windows.Forms.Label();
			this.gbxAlarmNotificationAppliances = new System.Windows.Forms.GroupBox();
			this.lblBells = new System.Windows.Forms.Label();
			this.txtQuantityBellsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleBells = new System.Windows.Forms.TextBox();
			this.txtQuantityBellsTested = new System.Windows.Forms.TextBox();
			this.lblHorns = new System.Windows.Forms.Label();
			this.txtQuantityHornsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleHorns = new System.Windows.Forms.TextBox();
			this.txtQuantityHornsTested = new System.Windows.Forms.TextBox();
			this.lblChimes = new System.Windows.Forms.Label();
			this.txtQuantityChimesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleChimes = new System.Windows.Forms.TextBox();
			this.txtQuantityChimesTested = new System.Windows.Forms.TextBox();
			this.lblStrobes = new System.Windows.Forms.Label();
			this.txtQuantityStrobesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleStrobes = new System.Windows.Forms.TextBox();
			this.txtQuantityStrobesTested = new System.Windows.Forms.TextBox();
			this.lblSpeakers = new System.Windows.Forms.Label();
			this.txtQuantitySpeakersInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleSpeakers = new System.Windows.Forms.TextBox();
			this.txtQuantitySpeakersTested = new System.Windows.Forms.TextBox();
			this.lblOthers = new System.Windows.Forms.Label();
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleOtherAlarmNotificationAppliances = new System.Windows.Forms.TextBox();
			this.txtQuantityOtherAlarmNotificationAppliancesTested = new System.Windows.Forms.TextBox();
			this.lblNACQtyBells = new System.Windows.Forms.Label();
			this.txtNACQtyBells = new System.Windows.Forms.TextBox();
			this.lblNACQtyHorns = new System.Windows.Forms.Label();
			this.txtNACQtyHorns = new System.Windows.Forms.TextBox();
			this.lblNACQtyStrobes = new System.Windows.Forms.Label();
			this.txtNACQtyStrobes = new System.Windows.Forms.TextBox();
			this.chkCircuitsMonitoredYes = new System.Windows.Forms.CheckBox();
			this.chkCircuitsMonitoredNo = new System.Windows.Forms.CheckBox();
			this.btnPrevITAlarmNotificationDevices = new System.Windows.Forms.Button();
			this.btnNextITAlarmNotificationDevices = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblQuantityApplianceInstlld
			this.lblQuantityApplianceInstlld.Name = "lblQuantityApplianceInstlld";
			this.lblQuantityApplianceInstlld.Text = "Quantity Installed";
			this.lblQuantityApplianceInstlld.AutoSize = false;
			this.lblQuantityApplianceInstlld.Location = new System.Drawing.Point(318, 20);
			this.lblQuantityApplianceInstlld.Size = new System.Drawing.Size(120, 28);
			// lblCircuitStyle
			this.lblCircuitStyle.Name = "lblCircuitStyle";
			this.lblCircuitStyle.Text = "Circuit Style";
			this.lblCircuitStyle.AutoSize = false;
			this.lblCircuitStyle.Location = new System.Drawing.Point(446, 20);
			this.lblCircuitStyle.Size = new System.Drawing.Size(120, 28);
			// lblQuantityAppliancesTested
			this.lblQuantityAppliancesTested.Name = "lblQuantityAppliancesTested";
			this.lblQuantityAppliancesTested.Text = "Quantity Tested";
			this.lblQuantityAppliancesTested.AutoSize = false;
			this.lblQuantityAppliancesTested.Location = new System.Drawing.Point(574, 20);
			this.lblQuantityAppliancesTested.Size = new System.Drawing.Size(120, 28);
			// gbxAlarmNotificationAppliances
			this.gbxAlarmNotificationAppliances.Name = "gbxAlarmNotificationAppliances";
			this.gbxAlarmNotificationAppliances.Text = "Alarm Notification Appliances and Circuit Information";
			this.gbxAlarmNotificationAppliances.Location = new System.Drawing.Point(10, 30);
			this.gbxAlarmNotificationAppliances.Size = new System.Drawing.Size(900, 395);
			// lblBells
			this.lblBells.Name = "lblBells";
			this.lblBells.Text = "Bells";
			this.lblBells.AutoSize = false;
			this.lblBells.Location = new System.Drawing.Point(10, 54);
			this.lblBells.Size = new System.Drawing.Size(300, 28);
			// txtQuantityBellsInstalled
			this.txtQuantityBellsInstalled.Name = "txtQuantityBellsInstalled";
			this.txtQuantityBellsInstalled.Location = new System.Drawing.Point(318, 54);
			this.txtQuantityBellsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleBells
			this.txtCircuitStyleBells.Name = "txtCircuitStyleBells";
			this.txtCircuitStyleBells.Location = new System.Drawing.Point(446, 54);
			this.txtCircuitStyleBells.Size = new System.Drawing.Size(120, 21);
			// txtQuantityBellsTested
			this.txtQuantityBellsTested.Name = "txtQuantityBellsTested";
			this.txtQuantityBellsTested.Location = new System.Drawing.Point(574, 54);
			this.txtQuantityBellsTested.Size = new System.Drawing.Size(120, 21);
			// lblHorns
			this.lblHorns.Name = "lblHorns";
			this.lblHorns.Text = "Horns";
			this.lblHorns.AutoSize = false;
			this.lblHorns.Location = new System.Drawing.Point(10, 88);
			this.lblHorns.Size = new System.Drawing.Size(300, 28);
			// txtQuantityHornsInstalled
			this.txtQuantityHornsInstalled.Name = "txtQuantityHornsInstalled";
			this.txtQuantityHornsInstalled.Location = new System.Drawing.Point(318, 88);
			this.txtQuantityHornsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleHorns
			this.txtCircuitStyleHorns.Name = "txtCircuitStyleHorns";
			this.txtCircuitStyleHorns.Location = new System.Drawing.Point(446, 88);
			this.txtCircuitStyleHorns.Size = new System.Drawing.Size(120, 21);
			// txtQuantityHornsTested
			this.txtQuantityHornsTested.Name = "txtQuantityHornsTested";
			this.txtQuantityHornsTested.Location = new System.Drawing.Point(574, 88);
			this.txtQuantityHornsTested.Size = new System.Drawing.Size(120, 21);
			// lblChimes
			this.lblChimes.Name = "lblChimes";
			this.lblChimes.Text = "Chimes";
			this.lblChimes.AutoSize = false;
			this.lblChimes.Location = new System.Drawing.Point(10, 122);
			this.lblChimes.Size = new System.Drawing.Size(300, 28);
			// txtQuantityChimesInstalled
			this.txtQuantityChimesInstalled.Name = "txtQuantityChimesInstalled";
			this.txtQuantityChimesInstalled.Location = new System.Drawing.Point(318, 122);
			this.txtQuantityChimesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleChimes
			this.txtCircuitStyleChimes.Name = "txtCircuitStyleChimes";
			this.txtCircuitStyleChimes.Location = new System.Drawing.Point(446, 122);
			this.txtCircuitStyleChimes.Size = new System.Drawing.Size(120, 21);
			// txtQuantityChimesTested
			this.txtQuantityChimesTested.Name = "txtQuantityChimesTested";
			this.txtQuantityChimesTested.Location = new System.Drawing.Point(574, 122);
			this.txtQuantityChimesTested.Size = new System.Drawing.Size(120, 21);
			// lblStrobes
			this.lblStrobes.Name = "lblStrobes";
			this.lblStrobes.Text = "Strobes";
			this.lblStrobes.AutoSize = false;
			this.lblStrobes.Location = new System.Drawing.Point(10, 156);
			this.lblStrobes.Size = new System.Drawing.Size(300, 28);
			// txtQuantityStrobesInstalled
			this.txtQuantityStrobesInstalled.Name = "txtQuantityStrobesInstalled";
			this.txtQuantityStrobesInstalled.Location = new System.Drawing.Point(318, 156);
			this.txtQuantityStrobesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleStrobes
			this.txtCircuitStyleStrobes.Name = "txtCircuitStyleStrobes";
			this.txtCircuitStyleStrobes.Location = new System.Drawing.Point(446, 156);
			this.txtCircuitStyleStrobes.Size = new System.Drawing.Size(120, 21);
			// txtQuantityStrobesTested
			this.txtQuantityStrobesTested.Name = "txtQuantityStrobesTested";
			this.txtQuantityStrobesTested.Location = new System.Drawing.Point(574, 156);
			this.txtQuantityStrobesTested.Size = new System.Drawing.Size(120, 21);
			// lblSpeakers
			this.lblSpeakers.Name = "lblSpeakers";
			this.lblSpeakers.Text = "Speakers";
			this.lblSpeakers.AutoSize = false;
			this.lblSpeakers.Location = new System.Drawing.Point(10, 190);
			this.lblSpeakers.Size = new System.Drawing.Size(300, 28);
			// txtQuantitySpeakersInstalled
			this.txtQuantitySpeakersInstalled.Name = "txtQuantitySpeakersInstalled";
			this.txtQuantitySpeakersInstalled.Location = new System.Drawing.Point(318, 190);
			this.txtQuantitySpeakersInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleSpeakers
			this.txtCircuitStyleSpeakers.Name = "txtCircuitStyleSpeakers";
			this.txtCircuitStyleSpeakers.Location = new System.Drawing.Point(446, 190);
			this.txtCircuitStyleSpeakers.Size = new System.Drawing.Size(120, 21);
			// txtQuantitySpeakersTested
			this.txtQuantitySpeakersTested.Name = "txtQuantitySpeakersTested";
			this.txtQuantitySpeakersTested.Location = new System.Drawing.Point(574, 190);
			this.txtQuantitySpeakersTested.Size = new System.Drawing.Size(120, 21);
			// lblOthers
			this.lblOthers.Name = "lblOthers";
			this.lblOthers.Text = "Other";
			this.lblOthers.AutoSize = false;
			this.lblOthers.Location = new System.Drawing.Point(10, 224);
			this.lblOthers.Size = new System.Drawing.Size(300, 28);
			// txtQuantityOtherAlarmNotificationAppliancesInstalled
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled.Name = "txtQuantityOtherAlarmNotificationAppliancesInstalled";
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled.Location = new System.Drawing.Point(318, 224);
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleOtherAlarmNotificationAppliances
			this.txtCircuitStyleOtherAlarmNotificationAppliances.Name = "txtCircuitStyleOtherAlarmNotificationAppliances";
			this.txtCircuitStyleOtherAlarmNotificationAppliances.Location = new System.Drawing.Point(446, 224);
			this.txtCircuitStyleOtherAlarmNotificationAppliances.Size = new System.Drawing.Size(120, 21);
			// txtQuantityOtherAlarmNotificationAppliancesTested
			this.txtQuantityOtherAlarmNotificationAppliancesTested.Name = "txtQuantityOtherAlarmNotificationAppliancesTested";
			this.txtQuantityOtherAlarmNotificationAppliancesTested.Location = new System.Drawing.Point(574, 224);
			this.txtQuantityOtherAlarmNotificationAppliancesTested.Size = new System.Drawing.Size(120, 21);
			// lblNACQtyBells
			this.lblNACQtyBells.Name = "lblNACQtyBells";
			this.lblNACQtyBells.Text = "NAC Quantity: Bells";
			this.lblNACQtyBells.AutoSize = false;
			this.lblNACQtyBells.Location = new System.Drawing.Point(10, 258);
			this.lblNACQtyBells.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyBells
			this.txtNACQtyBells.Name = "txtNACQtyBells";
			this.txtNACQtyBells.Location = new System.Drawing.Point(318, 258);
			this.txtNACQtyBells.Size = new System.Drawing.Size(120, 21);
			// lblNACQtyHorns
			this.lblNACQtyHorns.Name = "lblNACQtyHorns";
			this.lblNACQtyHorns.Text = "NAC Quantity: Horns";
			this.lblNACQtyHorns.AutoSize = false;
			this.lblNACQtyHorns.Location = new System.Drawing.Point(10, 292);
			this.lblNACQtyHorns.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyHorns
			this.txtNACQtyHorns.Name = "txtNACQtyHorns";
			this.txtNACQtyHorns.Location = new System.Drawing.Point(318, 292);
			this.txtNACQtyHorns.Size = new System.Drawing.Size(120, 21);
			// lblNACQtyStrobes
			this.lblNACQtyStrobes.Name = "lblNACQtyStrobes";
			this.lblNACQtyStrobes.Text = "NAC Quantity: Strobes";
			this.lblNACQtyStrobes.AutoSize = false;
			this.lblNACQtyStrobes.Location = new System.Drawing.Point(10, 326);
			this.lblNACQtyStrobes.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyStrobes
			this.txtNACQtyStrobes.Name = "txtNACQtyStrobes";
			this.txtNACQtyStrobes.Location = new System.Drawing.Point(318, 326);
			this.txtNACQtyStrobes.Size = new System.Drawing.Size(120, 21);
			// chkCircuitsMonitoredYes
			this.chkCircuitsMonitoredYes.Name = "chkCircuitsMonitoredYes";
			this.chkCircuitsMonitoredYes.Text = "Circuits Monitored for Integrity: Yes";
			this.chkCircuitsMonitoredYes.Location = new System.Drawing.Point(10, 360);
			this.chkCircuitsMonitoredYes.Size = new System.Drawing.Size(150, 21);
			// chkCircuitsMonitoredNo
			this.chkCircuitsMonitoredNo.Name = "chkCircuitsMonitoredNo";
			this.chkCircuitsMonitoredNo.Text = "No";
			this.chkCircuitsMonitoredNo.Location = new System.Drawing.Point(168, 360);
			this.chkCircuitsMonitoredNo.Size = new System.Drawing.Size(150, 21);
			// btnPrevITAlarmNotificationDevices
			this.btnPrevITAlarmNotificationDevices.Name = "btnPrevITAlarmNotificationDevices";
			this.btnPrevITAlarmNotificationDevices.Text = "<< Previous";
			this.btnPrevITAlarmNotificationDevices.Location = new System.Drawing.Point(10, 433);
			this.btnPrevITAlarmNotificationDevices.Size = new System.Drawing.Size(90, 23);
			// btnNextITAlarmNotificationDevices
			this.btnNextITAlarmNotificationDevices.Name = "btnNextITAlarmNotificationDevices";
			this.btnNextITAlarmNotificationDevices.Text = "Next >>";
			this.btnNextITAlarmNotificationDevices.Location = new System.Drawing.Point(108, 433);
			this.btnNextITAlarmNotificationDevices.Size = new System.Drawing.Size(90, 23);
			this.chkCircuitsMonitoredYes.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkCircuitsMonitoredNo.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleBells.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleHorns.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleChimes.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleStrobes.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleSpeakers.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleOtherAlarmNotificationAppliances.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtNACQtyBells.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNACQtyHorns.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNACQtyStrobes.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyStrobes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityBellsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityBellsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityBellsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityBellsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityHornsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityHornsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityHornsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityHornsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityChimesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityChimesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityChimesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityChimesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityStrobesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityStrobesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityStrobesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityStrobesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySpeakersInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySpeakersInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySpeakersTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySpeakersTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityOtherAlarmNotificationAppliancesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityOtherAlarmNotificationAppliancesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityOtherAlarmNotificationAppliancesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITAlarmNotificationApplianceCircuitInfn_HelpRequested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblQuantityApplianceInstlld);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblCircuitStyle);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblQuantityAppliancesTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblBells);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityBellsInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleBells);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityBellsTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblHorns);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityHornsInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleHorns);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityHornsTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblChimes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityChimesInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleChimes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityChimesTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblStrobes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityStrobesInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleStrobes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityStrobesTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblSpeakers);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantitySpeakersInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleSpeakers);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantitySpeakersTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblOthers);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityOtherAlarmNotificationAppliancesInstalled);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtCircuitStyleOtherAlarmNotificationAppliances);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtQuantityOtherAlarmNotificationAppliancesTested);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblNACQtyBells);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtNACQtyBells);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblNACQtyHorns);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtNACQtyHorns);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.lblNACQtyStrobes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.txtNACQtyStrobes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.chkCircuitsMonitoredYes);
			this.gbxAlarmNotificationAppliances.Controls.Add(this.chkCircuitsMonitoredNo);
			this.Controls.Add(this.gbxAlarmNotificationAppliances);
			this.Controls.Add(this.btnPrevITAlarmNotificationDevices);
			this.Controls.Add(this.btnNextITAlarmNotificationDevices);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITAlarmNotificationApplianceCircuitInfn";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
