namespace ApplicationNFPA
{
	partial class uctrlNFPAAlarmNotificationDevicesandCircuits
	{
		public System.Windows.Forms.GroupBox gbxNotificationCircuits;
		public System.Windows.Forms.Label lblQuantityNACLoop1;
		public System.Windows.Forms.TextBox txtQuantityNACLoop1;
		public System.Windows.Forms.Label lblStyleNACLoop1;
		public System.Windows.Forms.TextBox txtStyleNACLoop1;
		public System.Windows.Forms.Label lblClassNACLoop1;
		public System.Windows.Forms.TextBox txtClassNACLoop1;
		public System.Windows.Forms.Label lblQuantityNACLoop2;
		public System.Windows.Forms.TextBox txtQuantityNACLoop2;
		public System.Windows.Forms.Label lblStyleNACLoop2;
		public System.Windows.Forms.TextBox txtStyleNACLoop2;
		public System.Windows.Forms.Label lblClassNACLoop2;
		public System.Windows.Forms.TextBox txtClassNACLoop2;
		public System.Windows.Forms.Label lblQuantityNACLoop3;
		public System.Windows.Forms.TextBox txtQuantityNACLoop3;
		public System.Windows.Forms.Label lblStyleNACLoop3;
		public System.Windows.Forms.TextBox txtStyleNACLoop3;
		public System.Windows.Forms.Label lblClassNACLoop3;
		public System.Windows.Forms.TextBox txtClassNACLoop3;
		public System.Windows.Forms.Label lblQuantityAudibleSystems;
		public System.Windows.Forms.TextBox txtQuantityAudibleSystems;
		public System.Windows.Forms.GroupBox gbxEmergencyVoiceAlarmService;
		public System.Windows.Forms.Label lblNumSingleVoiceChannels;
		public System.Windows.Forms.TextBox txtNumSingleVoiceChannels;
		public System.Windows.Forms.Label lblNumMultipleVoiceChannels;
		public System.Windows.Forms.TextBox txtNumMultipleVoiceChannels;
		public System.Windows.Forms.Label lblNumSpeakers;
		public System.Windows.Forms.TextBox txtNumSpeakers;
		public System.Windows.Forms.Label lblNumSpeakerZones;
		public System.Windows.Forms.TextBox txtNumSpeakerZones;
		public System.Windows.Forms.GroupBox gbxNNAI;
		public System.Windows.Forms.Label lblNumBells;
		public System.Windows.Forms.TextBox txtNumBells;
		public System.Windows.Forms.Label lblNumBellsVisual;
		public System.Windows.Forms.TextBox txtNumBellsVisual;
		public System.Windows.Forms.Label lblNumHorns;
		public System.Windows.Forms.TextBox txtNumHorns;
		public System.Windows.Forms.Label lblNumHornsVisual;
		public System.Windows.Forms.TextBox txtNumHornsVisual;
		public System.Windows.Forms.Label lblNumChimes;
		public System.Windows.Forms.TextBox txtNumChimes;
		public System.Windows.Forms.Label lblNumChimesVisual;
		public System.Windows.Forms.TextBox txtNumChimesVisual;
		public System.Windows.Forms.Label lblNumSpeakersVisual;
		public System.Windows.Forms.TextBox txtNumSpeakersVisual;
		public System.Windows.Forms.Label lblNumDevicesNoAudible;
		public System.Windows.Forms.TextBox txtNumDevicesNoAudible;
		public System.Windows.Forms.Label lblOtherDevice;
		public System.Windows.Forms.TextBox txtOtherDevice;
		public System.Windows.Forms.Label lblNACQtyBells;
		public System.Windows.Forms.TextBox txtNACQtyBells;
		public System.Windows.Forms.Label lblNACQtyHorns;
		public System.Windows.Forms.TextBox txtNACQtyHorns;
		public System.Windows.Forms.Label lblNACQtyStrobes;
		public System.Windows.Forms.TextBox txtNACQtyStrobes;
		public System.Windows.Forms.GroupBox gbxTelephoneJacks;
		public System.Windows.Forms.Label lblNumTelephoneHandsets;
		public System.Windows.Forms.TextBox txtNumTelephoneHandsets;
		public System.Windows.Forms.Label lblNumTelephoneJacks;
		public System.Windows.Forms.TextBox txtNumTelephoneJacks;
		public System.Windows.Forms.GroupBox gpxTypeOfTelephoneSysInstalled;
		public System.Windows.Forms.CheckBox chkElectricallyPowered;
		public System.Windows.Forms.CheckBox chkSoundPowered;
		public System.Windows.Forms.CheckBox chkNotApplicableTelephone;
		public System.Windows.Forms.GroupBox gbxEmergencyControlFunctions;
		public System.Windows.Forms.CheckBox chkElevatorRecall;
		public System.Windows.Forms.CheckBox chkDoorUnlocking;
		public System.Windows.Forms.CheckBox chkHoldOpenDoorReleasingDevices;
		public System.Windows.Forms.CheckBox chkSmokeMgmtSmokeControl;
		public System.Windows.Forms.CheckBox chkOtherECFA;
		public System.Windows.Forms.Button btnPrevAlarmNotificationDevicesandCircuits;
		public System.Windows.Forms.Button btnNextAlarmNotificationDevicesandCircuits;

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
			this.gbxNotificationCircuits = new System.Windows.Forms.GroupBox();
			this.lblQuantityNACLoop1 = new System.Windows.Forms.Label();
			this.txtQuantityNACLoop1 = new System.Windows.Forms.TextBox();
			this.lblStyleNACLoop1 = new System.Windows.Forms.Label();
			this.txtStyleNACLoop1 = new System.Windows.Forms.TextBox();
			this.lblClassNACLoop1 = new System.Windows.Forms.Label();
			this.txtClassNACLoop1 = new System.Windows.Forms.TextBox();
			this.lblQuantityNACLoop2 = new System.Windows.Forms.Label();
			this.txtQuantityNACLoop2 = new System.Windows.Forms.TextBox();
			this.lblStyleNACLoop2 = new System.Windows.Forms.Label();
			this.txtStyleNACLoop2 = new System.Windows.Forms.TextBox();
			this.lblClassNACLoop2 = new System.Windows.Forms.Label();
			this.txtClassNACLoop2 = new System.Windows.Forms.TextBox();
			this.lblQuantityNACLoop3 = new System.Windows.Forms.Label();
			this.txtQuantityNACLoop3 = new System.Windows.Forms.TextBox();
			this.lblStyleNACLoop3 = new System.Windows.Forms.Label();
			this.txtStyleNACLoop3 = new System.Windows.Forms.TextBox();
			this.lblClassNACLoop3 = new System.Windows.Forms.Label();
			this.txtClassNACLoop3 = new System.Windows.Forms.TextBox();
			this.lblQuantityAudibleSystems = new System.Windows.Forms.Label();
			this.txtQuantityAudibleSystems = new System.Windows.Forms.TextBox();
			this.gbxEmergencyVoiceAlarmService = new System.Windows.Forms.GroupBox();
			this.lblNumSingleVoiceChannels = new System.Windows.Forms.Label();
			this.txtNumSingleVoiceChannels = new System.Windows.Forms.TextBox();
			this.lblNumMultipleVoiceChannels = new System.Windows.Forms.Label();
			this.txtNumMultipleVoiceChannels = new System.Windows.Forms.TextBox();
			this.lblNumSpeakers = new System.Windows.Forms.Label();
			this.txtNumSpeakers = new System.Windows.Forms.TextBox();
			this.lblNumSpeakerZones = new System.Windows.Forms.Label();
			this.txtNumSpeakerZones = new System.Windows.Forms.TextBox();
			this.gbxNNAI = new System.Windows.Forms.GroupBox();
			this.lblNumBells = new System.Windows.Forms.Label();
			this.txtNumBells = new System.Windows.Forms.TextBox();
			this.lblNumBellsVisual = new System.Windows.Forms.Label();
			this.txtNumBellsVisual = new System.Windows.Forms.TextBox();
			this.lblNumHorns = new System.Windows.Forms.Label();
			this.txtNumHorns = new System.Windows.Forms.TextBox();
			this.lblNumHornsVisual = new System.Windows.Forms.Label();
			this.txtNumHornsVisual = new System.Windows.Forms.TextBox();
			this.lblNumChimes = new System.Windows.Forms.Label();
			this.txtNumChimes = new System.Windows.Forms.TextBox();
			this.lblNumChimesVisual = new System.Windows.Forms.Label();
			this.txtNumChimesVisual = new System.Windows.Forms.TextBox();
			this.lblNumSpeakersVisual = new System.Windows.Forms.Label();
			this.txtNumSpeakersVisual = new System.Windows.Forms.TextBox();
			this.lblNumDevicesNoAudible = new System.Windows.Forms.Label();
			this.txtNumDevicesNoAudible = new System.Windows.Forms.TextBox();
			this.lblOtherDevice = new System.Windows.Forms.Label();
			this.txtOtherDevice = new System.Windows.Forms.TextBox();
			this.lblNACQtyBells = new System.Windows.Forms.Label();
			this.txtNACQtyBells = new System.Windows.Forms.TextBox();
			this.lblNACQtyHorns = new System.Windows.Forms.Label();
			this.txtNACQtyHorns = new System.Windows.Forms.TextBox();
			this.lblNACQtyStrobes = new System.Windows.Forms.Label();
			this.txtNACQtyStrobes = new System.Windows.Forms.TextBox();
			this.gbxTelephoneJacks = new System.Windows.Forms.GroupBox();
			this.lblNumTelephoneHandsets = new System.Windows.Forms.Label();
			this.txtNumTelephoneHandsets = new System.Windows.Forms.TextBox();
			this.lblNumTelephoneJacks = new System.Windows.Forms.Label();
			this.txtNumTelephoneJacks = new System.Windows.Forms.TextBox();
			this.gpxTypeOfTelephoneSysInstalled = new System.Windows.Forms.GroupBox();
			this.chkElectricallyPowered = new System.Windows.Forms.CheckBox();
			this.chkSoundPowered = new System.Windows.Forms.CheckBox();
			this.chkNotApplicableTelephone = new System.Windows.Forms.CheckBox();
			this.gbxEmergencyControlFunctions = new System.Windows.Forms.GroupBox();
			this.chkElevatorRecall = new System.Windows.Forms.CheckBox();
			this.chkDoorUnlocking = new System.Windows.Forms.CheckBox();
			this.chkHoldOpenDoorReleasingDevices = new System.Windows.Forms.CheckBox();
			this.chkSmokeMgmtSmokeControl = new System.Windows.Forms.CheckBox();
			this.chkOtherECFA = new System.Windows.Forms.CheckBox();
			this.btnPrevAlarmNotificationDevicesandCircuits = new System.Windows.Forms.Button();
			this.btnNextAlarmNotificationDevicesandCircuits = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxNotificationCircuits
			this.gbxNotificationCircuits.Name = "gbxNotificationCircuits";
			this.gbxNotificationCircuits.Text = "Notification Appliance Circuits";
			this.gbxNotificationCircuits.Location = new System.Drawing.Point(10, 30);
			this.gbxNotificationCircuits.Size = new System.Drawing.Size(900, 368);
			// lblQuantityNACLoop1
			this.lblQuantityNACLoop1.Name = "lblQuantityNACLoop1";
			this.lblQuantityNACLoop1.Text = "Loop 1: Quantity";
			this.lblQuantityNACLoop1.AutoSize = false;
			this.lblQuantityNACLoop1.Location = new System.Drawing.Point(10, 20);
			this.lblQuantityNACLoop1.Size = new System.Drawing.Size(300, 28);
			// txtQuantityNACLoop1
			this.txtQuantityNACLoop1.Name = "txtQuantityNACLoop1";
			this.txtQuantityNACLoop1.Location = new System.Drawing.Point(318, 20);
			this.txtQuantityNACLoop1.Size = new System.Drawing.Size(120, 21);
			// lblStyleNACLoop1
			this.lblStyleNACLoop1.Name = "lblStyleNACLoop1";
			this.lblStyleNACLoop1.Text = "Style";
			this.lblStyleNACLoop1.AutoSize = false;
			this.lblStyleNACLoop1.Location = new System.Drawing.Point(10, 54);
			this.lblStyleNACLoop1.Size = new System.Drawing.Size(300, 28);
			// txtStyleNACLoop1
			this.txtStyleNACLoop1.Name = "txtStyleNACLoop1";
			this.txtStyleNACLoop1.Location = new System.Drawing.Point(318, 54);
			this.txtStyleNACLoop1.Size = new System.Drawing.Size(300, 21);
			// lblClassNACLoop1
			this.lblClassNACLoop1.Name = "lblClassNACLoop1";
			this.lblClassNACLoop1.Text = "Class";
			this.lblClassNACLoop1.AutoSize = false;
			this.lblClassNACLoop1.Location = new System.Drawing.Point(10, 88);
			this.lblClassNACLoop1.Size = new System.Drawing.Size(300, 28);
			// txtClassNACLoop1
			this.txtClassNACLoop1.Name = "txtClassNACLoop1";
			this.txtClassNACLoop1.Location = new System.Drawing.Point(318, 88);
			this.txtClassNACLoop1.Size = new System.Drawing.Size(300, 21);
			// lblQuantityNACLoop2
			this.lblQuantityNACLoop2.Name = "lblQuantityNACLoop2";
			this.lblQuantityNACLoop2.Text = "Loop 2: Quantity";
			this.lblQuantityNACLoop2.AutoSize = false;
			this.lblQuantityNACLoop2.Location = new System.Drawing.Point(10, 122);
			this.lblQuantityNACLoop2.Size = new System.Drawing.Size(300, 28);
			// txtQuantityNACLoop2
			this.txtQuantityNACLoop2.Name = "txtQuantityNACLoop2";
			this.txtQuantityNACLoop2.Location = new System.Drawing.Point(318, 122);
			this.txtQuantityNACLoop2.Size = new System.Drawing.Size(120, 21);
			// lblStyleNACLoop2
			this.lblStyleNACLoop2.Name = "lblStyleNACLoop2";
			this.lblStyleNACLoop2.Text = "Style";
			this.lblStyleNACLoop2.AutoSize = false;
			this.lblStyleNACLoop2.Location = new System.Drawing.Point(10, 156);
			this.lblStyleNACLoop2.Size = new System.Drawing.Size(300, 28);
			// txtStyleNACLoop2
			this.txtStyleNACLoop2.Name = "txtStyleNACLoop2";
			this.txtStyleNACLoop2.Location = new System.Drawing.Point(318, 156);
			this.txtStyleNACLoop2.Size = new System.Drawing.Size(300, 21);
			// lblClassNACLoop2
			this.lblClassNACLoop2.Name = "lblClassNACLoop2";
			this.lblClassNACLoop2.Text = "Class";
			this.lblClassNACLoop2.AutoSize = false;
			this.lblClassNACLoop2.Location = new System.Drawing.Point(10, 190);
			this.lblClassNACLoop2.Size = new System.Drawing.Size(300, 28);
			// txtClassNACLoop2
			this.txtClassNACLoop2.Name = "txtClassNACLoop2";
			this.txtClassNACLoop2.Location = new System.Drawing.Point(318, 190);
			this.txtClassNACLoop2.Size = new System.Drawing.Size(300, 21);
			// lblQuantityNACLoop3
			this.lblQuantityNACLoop3.Name = "lblQuantityNACLoop3";
			this.lblQuantityNACLoop3.Text = "Loop 3: Quantity";
			this.lblQuantityNACLoop3.AutoSize = false;
			this.lblQuantityNACLoop3.Location = new System.Drawing.Point(10, 224);
			this.lblQuantityNACLoop3.Size = new System.Drawing.Size(300, 28);
			// txtQuantityNACLoop3
			this.txtQuantityNACLoop3.Name = "txtQuantityNACLoop3";
			this.txtQuantityNACLoop3.Location = new System.Drawing.Point(318, 224);
			this.txtQuantityNACLoop3.Size = new System.Drawing.Size(120, 21);
			// lblStyleNACLoop3
			this.lblStyleNACLoop3.Name = "lblStyleNACLoop3";
			this.lblStyleNACLoop3.Text = "Style";
			this.lblStyleNACLoop3.AutoSize = false;
			this.lblStyleNACLoop3.Location = new System.Drawing.Point(10, 258);
			this.lblStyleNACLoop3.Size = new System.Drawing.Size(300, 28);
			// txtStyleNACLoop3
			this.txtStyleNACLoop3.Name = "txtStyleNACLoop3";
			this.txtStyleNACLoop3.Location = new System.Drawing.Point(318, 258);
			this.txtStyleNACLoop3.Size = new System.Drawing.Size(300, 21);
			// lblClassNACLoop3
			this.lblClassNACLoop3.Name = "lblClassNACLoop3";
			this.lblClassNACLoop3.Text = "Class";
			this.lblClassNACLoop3.AutoSize = false;
			this.lblClassNACLoop3.Location = new System.Drawing.Point(10, 292);
			this.lblClassNACLoop3.Size = new System.Drawing.Size(300, 28);
			// txtClassNACLoop3
			this.txtClassNACLoop3.Name = "txtClassNACLoop3";
			this.txtClassNACLoop3.Location = new System.Drawing.Point(318, 292);
			this.txtClassNACLoop3.Size = new System.Drawing.Size(300, 21);
			// lblQuantityAudibleSystems
			this.lblQuantityAudibleSystems.Name = "lblQuantityAudibleSystems";
			this.lblQuantityAudibleSystems.Text = "Notification Appliance Circuits for Audible Systems";
			this.lblQuantityAudibleSystems.AutoSize = false;
			this.lblQuantityAudibleSystems.Location = new System.Drawing.Point(10, 326);
			this.lblQuantityAudibleSystems.Size = new System.Drawing.Size(300, 28);
			// txtQuantityAudibleSystems
			this.txtQuantityAudibleSystems.Name = "txtQuantityAudibleSystems";
			this.txtQuantityAudibleSystems.Location = new System.Drawing.Point(318, 326);
			this.txtQuantityAudibleSystems.Size = new System.Drawing.Size(120, 21);
			// gbxEmergencyVoiceAlarmService
			this.gbxEmergencyVoiceAlarmService.Name = "gbxEmergencyVoiceAlarmService";
			this.gbxEmergencyVoiceAlarmService.Text = "Emergency Voice Alarm Service";
			this.gbxEmergencyVoiceAlarmService.Location = new System.Drawing.Point(10, 406);
			this.gbxEmergencyVoiceAlarmService.Size = new System.Drawing.Size(900, 164);
			// lblNumSingleVoiceChannels
			this.lblNumSingleVoiceChannels.Name = "lblNumSingleVoiceChannels";
			this.lblNumSingleVoiceChannels.Text = "Number of Single Voice Alarm Channels";
			this.lblNumSingleVoiceChannels.AutoSize = false;
			this.lblNumSingleVoiceChannels.Location = new System.Drawing.Point(10, 20);
			this.lblNumSingleVoiceChannels.Size = new System.Drawing.Size(300, 28);
			// txtNumSingleVoiceChannels
			this.txtNumSingleVoiceChannels.Name = "txtNumSingleVoiceChannels";
			this.txtNumSingleVoiceChannels.Location = new System.Drawing.Point(318, 20);
			this.txtNumSingleVoiceChannels.Size = new System.Drawing.Size(120, 21);
			// lblNumMultipleVoiceChannels
			this.lblNumMultipleVoiceChannels.Name = "lblNumMultipleVoiceChannels";
			this.lblNumMultipleVoiceChannels.Text = "Number of Multiple Voice Alarm Channels";
			this.lblNumMultipleVoiceChannels.AutoSize = false;
			this.lblNumMultipleVoiceChannels.Location = new System.Drawing.Point(10, 54);
			this.lblNumMultipleVoiceChannels.Size = new System.Drawing.Size(300, 28);
			// txtNumMultipleVoiceChannels
			this.txtNumMultipleVoiceChannels.Name = "txtNumMultipleVoiceChannels";
			this.txtNumMultipleVoiceChannels.Location = new System.Drawing.Point(318, 54);
			this.txtNumMultipleVoiceChannels.Size = new System.Drawing.Size(120, 21);
			// lblNumSpeakers
			this.lblNumSpeakers.Name = "lblNumSpeakers";
			this.lblNumSpeakers.Text = "Number of Speakers";
			this.lblNumSpeakers.AutoSize = false;
			this.lblNumSpeakers.Location = new System.Drawing.Point(10, 88);
			this.lblNumSpeakers.Size = new System.Drawing.Size(300, 28);
			this.lblNumSpeakers.Location = new System.Drawing.Point(10, 224);
			this.lblNumSpeakers.Size = new System.Drawing.Size(300, 28);
			// txtNumSpeakers
			this.txtNumSpeakers.Name = "txtNumSpeakers";
			this.txtNumSpeakers.Location = new System.Drawing.Point(318, 88);
			this.txtNumSpeakers.Size = new System.Drawing.Size(120, 21);
			this.txtNumSpeakers.Location = new System.Drawing.Point(318, 224);
			this.txtNumSpeakers.Size = new System.Drawing.Size(120, 21);
			// lblNumSpeakerZones
			this.lblNumSpeakerZones.Name = "lblNumSpeakerZones";
			this.lblNumSpeakerZones.Text = "Number of Speaker Zones";
			this.lblNumSpeakerZones.AutoSize = false;
			this.lblNumSpeakerZones.Location = new System.Drawing.Point(10, 122);
			this.lblNumSpeakerZones.Size = new System.Drawing.Size(300, 28);
			// txtNumSpeakerZones
			this.txtNumSpeakerZones.Name = "txtNumSpeakerZones";
			this.txtNumSpeakerZones.Location = new System.Drawing.Point(318, 122);
			this.txtNumSpeakerZones.Size = new System.Drawing.Size(120, 21);
			// gbxNNAI
			this.gbxNNAI.Name = "gbxNNAI";
			this.gbxNNAI.Text = "Non-Voice Notification Appliances";
			this.gbxNNAI.Location = new System.Drawing.Point(10, 578);
			this.gbxNNAI.Size = new System.Drawing.Size(900, 470);
			// lblNumBells
			this.lblNumBells.Name = "lblNumBells";
			this.lblNumBells.Text = "Number of Bells";
			this.lblNumBells.AutoSize = false;
			this.lblNumBells.Location = new System.Drawing.Point(10, 20);
			this.lblNumBells.Size = new System.Drawing.Size(300, 28);
			// txtNumBells
			this.txtNumBells.Name = "txtNumBells";
			this.txtNumBells.Location = new System.Drawing.Point(318, 20);
			this.txtNumBells.Size = new System.Drawing.Size(120, 21);
			// lblNumBellsVisual
			this.lblNumBellsVisual.Name = "lblNumBellsVisual";
			this.lblNumBellsVisual.Text = "With Visual Devices";
			this.lblNumBellsVisual.AutoSize = false;
			this.lblNumBellsVisual.Location = new System.Drawing.Point(10, 54);
			this.lblNumBellsVisual.Size = new System.Drawing.Size(300, 28);
			// txtNumBellsVisual
			this.txtNumBellsVisual.Name = "txtNumBellsVisual";
			this.txtNumBellsVisual.Location = new System.Drawing.Point(318, 54);
			this.txtNumBellsVisual.Size = new System.Drawing.Size(120, 21);
			// lblNumHorns
			this.lblNumHorns.Name = "lblNumHorns";
			this.lblNumHorns.Text = "Number of Horns";
			this.lblNumHorns.AutoSize = false;
			this.lblNumHorns.Location = new System.Drawing.Point(10, 88);
			this.lblNumHorns.Size = new System.Drawing.Size(300, 28);
			// txtNumHorns
			this.txtNumHorns.Name = "txtNumHorns";
			this.txtNumHorns.Location = new System.Drawing.Point(318, 88);
			this.txtNumHorns.Size = new System.Drawing.Size(120, 21);
			// lblNumHornsVisual
			this.lblNumHornsVisual.Name = "lblNumHornsVisual";
			this.lblNumHornsVisual.Text = "With Visual Devices";
			this.lblNumHornsVisual.AutoSize = false;
			this.lblNumHornsVisual.Location = new System.Drawing.Point(10, 122);
			this.lblNumHornsVisual.Size = new System.Drawing.Size(300, 28);
			// txtNumHornsVisual
			this.txtNumHornsVisual.Name = "txtNumHornsVisual";
			this.txtNumHornsVisual.Location = new System.Drawing.Point(318, 122);
			this.txtNumHornsVisual.Size = new System.Drawing.Size(120, 21);
			// lblNumChimes
			this.lblNumChimes.Name = "lblNumChimes";
			this.lblNumChimes.Text = "Number of Chimes";
			this.lblNumChimes.AutoSize = false;
			this.lblNumChimes.Location = new System.Drawing.Point(10, 156);
			this.lblNumChimes.Size = new System.Drawing.Size(300, 28);
			// txtNumChimes
			this.txtNumChimes.Name = "txtNumChimes";
			this.txtNumChimes.Location = new System.Drawing.Point(318, 156);
			this.txtNumChimes.Size = new System.Drawing.Size(120, 21);
			// lblNumChimesVisual
			this.lblNumChimesVisual.Name = "lblNumChimesVisual";
			this.lblNumChimesVisual.Text = "With Visual Devices";
			this.lblNumChimesVisual.AutoSize = false;
			this.lblNumChimesVisual.Location = new System.Drawing.Point(10, 190);
			this.lblNumChimesVisual.Size = new System.Drawing.Size(300, 28);
			// txtNumChimesVisual
			this.txtNumChimesVisual.Name = "txtNumChimesVisual";
			this.txtNumChimesVisual.Location = new System.Drawing.Point(318, 190);
			this.txtNumChimesVisual.Size = new System.Drawing.Size(120, 21);
			// lblNumSpeakersVisual
			this.lblNumSpeakersVisual.Name = "lblNumSpeakersVisual";
			this.lblNumSpeakersVisual.Text = "With Visual Devices";
			this.lblNumSpeakersVisual.AutoSize = false;
			this.lblNumSpeakersVisual.Location = new System.Drawing.Point(10, 258);
			this.lblNumSpeakersVisual.Size = new System.Drawing.Size(300, 28);
			// txtNumSpeakersVisual
			this.txtNumSpeakersVisual.Name = "txtNumSpeakersVisual";
			this.txtNumSpeakersVisual.Location = new System.Drawing.Point(318, 258);
			this.txtNumSpeakersVisual.Size = new System.Drawing.Size(120, 21);
			// lblNumDevicesNoAudible
			this.lblNumDevicesNoAudible.Name = "lblNumDevicesNoAudible";
			this.lblNumDevicesNoAudible.Text = "Number of Visual Devices without Audible";
			this.lblNumDevicesNoAudible.AutoSize = false;
			this.lblNumDevicesNoAudible.Location = new System.Drawing.Point(10, 292);
			this.lblNumDevicesNoAudible.Size = new System.Drawing.Size(300, 28);
			// txtNumDevicesNoAudible
			this.txtNumDevicesNoAudible.Name = "txtNumDevicesNoAudible";
			this.txtNumDevicesNoAudible.Location = new System.Drawing.Point(318, 292);
			this.txtNumDevicesNoAudible.Size = new System.Drawing.Size(120, 21);
			// lblOtherDevice
			this.lblOtherDevice.Name = "lblOtherDevice";
			this.lblOtherDevice.Text = "Other";
			this.lblOtherDevice.AutoSize = false;
			this.lblOtherDevice.Location = new System.Drawing.Point(10, 326);
			this.lblOtherDevice.Size = new System.Drawing.Size(300, 28);
			// txtOtherDevice
			this.txtOtherDevice.Name = "txtOtherDevice";
			this.txtOtherDevice.Location = new System.Drawing.Point(318, 326);
			this.txtOtherDevice.Size = new System.Drawing.Size(300, 21);
			// lblNACQtyBells
			this.lblNACQtyBells.Name = "lblNACQtyBells";
			this.lblNACQtyBells.Text = "NAC Quantity: Bells";
			this.lblNACQtyBells.AutoSize = false;
			this.lblNACQtyBells.Location = new System.Drawing.Point(10, 360);
			this.lblNACQtyBells.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyBells
			this.txtNACQtyBells.Name = "txtNACQtyBells";
			this.txtNACQtyBells.Location = new System.Drawing.Point(318, 360);
			this.txtNACQtyBells.Size = new System.Drawing.Size(120, 21);
			// lblNACQtyHorns
			this.lblNACQtyHorns.Name = "lblNACQtyHorns";
			this.lblNACQtyHorns.Text = "NAC Quantity: Horns";
			this.lblNACQtyHorns.AutoSize = false;
			this.lblNACQtyHorns.Location = new System.Drawing.Point(10, 394);
			this.lblNACQtyHorns.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyHorns
			this.txtNACQtyHorns.Name = "txtNACQtyHorns";
			this.txtNACQtyHorns.Location = new System.Drawing.Point(318, 394);
			this.txtNACQtyHorns.Size = new System.Drawing.Size(120, 21);
			// lblNACQtyStrobes
			this.lblNACQtyStrobes.Name = "lblNACQtyStrobes";
			this.lblNACQtyStrobes.Text = "NAC Quantity: Strobes";
			this.lblNACQtyStrobes.AutoSize = false;
			this.lblNACQtyStrobes.Location = new System.Drawing.Point(10, 428);
			this.lblNACQtyStrobes.Size = new System.Drawing.Size(300, 28);
			// txtNACQtyStrobes
			this.txtNACQtyStrobes.Name = "txtNACQtyStrobes";
			this.txtNACQtyStrobes.Location = new System.Drawing.Point(318, 428);
			this.txtNACQtyStrobes.Size = new System.Drawing.Size(120, 21);
			// gbxTelephoneJacks
			this.gbxTelephoneJacks.Name = "gbxTelephoneJacks";
			this.gbxTelephoneJacks.Text = "Two-Way Telephone Communication";
			this.gbxTelephoneJacks.Location = new System.Drawing.Point(10, 1056);
			this.gbxTelephoneJacks.Size = new System.Drawing.Size(900, 159);
			// lblNumTelephoneHandsets
			this.lblNumTelephoneHandsets.Name = "lblNumTelephoneHandsets";
			this.lblNumTelephoneHandsets.Text = "Number of Telephone Handsets";
			this.lblNumTelephoneHandsets.AutoSize = false;
			this.lblNumTelephoneHandsets.Location = new System.Drawing.Point(10, 20);
			this.lblNumTelephoneHandsets.Size = new System.Drawing.Size(300, 28);
			// txtNumTelephoneHandsets
			this.txtNumTelephoneHandsets.Name = "txtNumTelephoneHandsets";
			this.txtNumTelephoneHandsets.Location = new System.Drawing.Point(318, 20);
			this.txtNumTelephoneHandsets.Size = new System.Drawing.Size(120, 21);
			// lblNumTelephoneJacks
			this.lblNumTelephoneJacks.Name = "lblNumTelephoneJacks";
			this.lblNumTelephoneJacks.Text = "Number of Telephone Jacks";
			this.lblNumTelephoneJacks.AutoSize = false;
			this.lblNumTelephoneJacks.Location = new System.Drawing.Point(10, 54);
			this.lblNumTelephoneJacks.Size = new System.Drawing.Size(300, 28);
			// txtNumTelephoneJacks
			this.txtNumTelephoneJacks.Name = "txtNumTelephoneJacks";
			this.txtNumTelephoneJacks.Location = new System.Drawing.Point(318, 54);
			this.txtNumTelephoneJacks.Size = new System.Drawing.Size(120, 21);
			// gpxTypeOfTelephoneSysInstalled
			this.gpxTypeOfTelephoneSysInstalled.Name = "gpxTypeOfTelephoneSysInstalled";
			this.gpxTypeOfTelephoneSysInstalled.Text = "Type of Telephone System Installed";
			this.gpxTypeOfTelephoneSysInstalled.Location = new System.Drawing.Point(10, 88);
			this.gpxTypeOfTelephoneSysInstalled.Size = new System.Drawing.Size(880, 55);
			// chkElectricallyPowered
			this.chkElectricallyPowered.Name = "chkElectricallyPowered";
			this.chkElectricallyPowered.Text = "Electrically Powered";
			this.chkElectricallyPowered.Location = new System.Drawing.Point(10, 20);
			this.chkElectricallyPowered.Size = new System.Drawing.Size(150, 21);
			// chkSoundPowered
			this.chkSoundPowered.Name = "chkSoundPowered";
			this.chkSoundPowered.Text = "Sound Powered";
			this.chkSoundPowered.Location = new System.Drawing.Point(168, 20);
			this.chkSoundPowered.Size = new System.Drawing.Size(150, 21);
			// chkNotApplicableTelephone
			this.chkNotApplicableTelephone.Name = "chkNotApplicableTelephone";
			this.chkNotApplicableTelephone.Text = "Not Applicable";
			this.chkNotApplicableTelephone.Location = new System.Drawing.Point(326, 20);
			this.chkNotApplicableTelephone.Size = new System.Drawing.Size(150, 21);
			// gbxEmergencyControlFunctions
			this.gbxEmergencyControlFunctions.Name = "gbxEmergencyControlFunctions";
			this.gbxEmergencyControlFunctions.Text = "Emergency Control Functions Activated";
			this.gbxEmergencyControlFunctions.Location = new System.Drawing.Point(10, 1223);
			this.gbxEmergencyControlFunctions.Size = new System.Drawing.Size(900, 55);
			// chkElevatorRecall
			this.chkElevatorRecall.Name = "chkElevatorRecall";
			this.chkElevatorRecall.Text = "Elevator Recall";
			this.chkElevatorRecall.Location = new System.Drawing.Point(10, 20);
			this.chkElevatorRecall.Size = new System.Drawing.Size(150, 21);
			// chkDoorUnlocking
			this.chkDoorUnlocking.Name = "chkDoorUnlocking";
			this.chkDoorUnlocking.Text = "Door Unlocking";
			this.chkDoorUnlocking.Location = new System.Drawing.Point(168, 20);
			this.chkDoorUnlocking.Size = new System.Drawing.Size(150, 21);
			// chkHoldOpenDoorReleasingDevices
			this.chkHoldOpenDoorReleasingDevices.Name = "chkHoldOpenDoorReleasingDevices";
			this.chkHoldOpenDoorReleasingDevices.Text = "Door Releasing Devices";
			this.chkHoldOpenDoorReleasingDevices.Location = new System.Drawing.Point(326, 20);
			this.chkHoldOpenDoorReleasingDevices.Size = new System.Drawing.Size(150, 21);
			// chkSmokeMgmtSmokeControl
			this.chkSmokeMgmtSmokeControl.Name = "chkSmokeMgmtSmokeControl";
			this.chkSmokeMgmtSmokeControl.Text = "Smoke Management";
			this.chkSmokeMgmtSmokeControl.Location = new System.Drawing.Point(484, 20);
			this.chkSmokeMgmtSmokeControl.Size = new System.Drawing.Size(150, 21);
			// chkOtherECFA
			this.chkOtherECFA.Name = "chkOtherECFA";
			this.chkOtherECFA.Text = "Other";
			this.chkOtherECFA.Location = new System.Drawing.Point(642, 20);
			this.chkOtherECFA.Size = new System.Drawing.Size(150, 21);
			// btnPrevAlarmNotificationDevicesandCircuits
			this.btnPrevAlarmNotificationDevicesandCircuits.Name = "btnPrevAlarmNotificationDevicesandCircuits";
			this.btnPrevAlarmNotificationDevicesandCircuits.Text = "<< Previous";
			this.btnPrevAlarmNotificationDevicesandCircuits.Location = new System.Drawing.Point(10, 1286);
			this.btnPrevAlarmNotificationDevicesandCircuits.Size = new System.Drawing.Size(90, 23);
			// btnNextAlarmNotificationDevicesandCircuits
			this.btnNextAlarmNotificationDevicesandCircuits.Name = "btnNextAlarmNotificationDevicesandCircuits";
			this.btnNextAlarmNotificationDevicesandCircuits.Text = "Next >>";
			this.btnNextAlarmNotificationDevicesandCircuits.Location = new System.Drawing.Point(108, 1286);
			this.btnNextAlarmNotificationDevicesandCircuits.Size = new System.Drawing.Size(90, 23);
			this.txtStyleNACLoop1.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtClassNACLoop1.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStyleNACLoop2.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtClassNACLoop2.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStyleNACLoop3.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtClassNACLoop3.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtOtherDevice.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkElectricallyPowered.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkSoundPowered.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkNotApplicableTelephone.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkElevatorRecall.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkDoorUnlocking.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkHoldOpenDoorReleasingDevices.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkSmokeMgmtSmokeControl.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkOtherECFA.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtQuantityNACLoop1.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityNACLoop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityNACLoop2.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityNACLoop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityNACLoop3.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityNACLoop3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityAudibleSystems.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityAudibleSystems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumSingleVoiceChannels.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumSingleVoiceChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumMultipleVoiceChannels.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumMultipleVoiceChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumSpeakers.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumSpeakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumSpeakerZones.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumSpeakerZones.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumBells.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumBellsVisual.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumBellsVisual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumHorns.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumHornsVisual.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumHornsVisual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumChimes.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumChimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumChimesVisual.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumChimesVisual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumSpeakers.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumSpeakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumSpeakersVisual.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumSpeakersVisual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumDevicesNoAudible.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumDevicesNoAudible.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNACQtyBells.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyBells.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNACQtyHorns.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyHorns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNACQtyStrobes.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNACQtyStrobes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumTelephoneHandsets.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumTelephoneHandsets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtNumTelephoneJacks.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtNumTelephoneJacks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAAlarmNotificationDevicesandCircuits_HelpRequested);
			this.gbxNotificationCircuits.Controls.Add(this.lblQuantityNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.txtQuantityNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.lblStyleNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.txtStyleNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.lblClassNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.txtClassNACLoop1);
			this.gbxNotificationCircuits.Controls.Add(this.lblQuantityNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.txtQuantityNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.lblStyleNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.txtStyleNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.lblClassNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.txtClassNACLoop2);
			this.gbxNotificationCircuits.Controls.Add(this.lblQuantityNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.txtQuantityNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.lblStyleNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.txtStyleNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.lblClassNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.txtClassNACLoop3);
			this.gbxNotificationCircuits.Controls.Add(this.lblQuantityAudibleSystems);
			this.gbxNotificationCircuits.Controls.Add(this.txtQuantityAudibleSystems);
			this.Controls.Add(this.gbxNotificationCircuits);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumSingleVoiceChannels);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumSingleVoiceChannels);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumMultipleVoiceChannels);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumMultipleVoiceChannels);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumSpeakers);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumSpeakers);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.lblNumSpeakerZones);
			this.gbxEmergencyVoiceAlarmService.Controls.Add(this.txtNumSpeakerZones);
			this.Controls.Add(this.gbxEmergencyVoiceAlarmService);
			this.gbxNNAI.Controls.Add(this.lblNumBells);
			this.gbxNNAI.Controls.Add(this.txtNumBells);
			this.gbxNNAI.Controls.Add(this.lblNumBellsVisual);
			this.gbxNNAI.Controls.Add(this.txtNumBellsVisual);
			this.gbxNNAI.Controls.Add(this.lblNumHorns);
			this.gbxNNAI.Controls.Add(this.txtNumHorns);
			this.gbxNNAI.Controls.Add(this.lblNumHornsVisual);
			this.gbxNNAI.Controls.Add(this.txtNumHornsVisual);
			this.gbxNNAI.Controls.Add(this.lblNumChimes);
			this.gbxNNAI.Controls.Add(this.txtNumChimes);
			this.gbxNNAI.Controls.Add(this.lblNumChimesVisual);
			this.gbxNNAI.Controls.Add(this.txtNumChimesVisual);
			this.gbxNNAI.Controls.Add(this.lblNumSpeakers);
			this.gbxNNAI.Controls.Add(this.txtNumSpeakers);
			this.gbxNNAI.Controls.Add(this.lblNumSpeakersVisual);
			this.gbxNNAI.Controls.Add(this.txtNumSpeakersVisual);
			this.gbxNNAI.Controls.Add(this.lblNumDevicesNoAudible);
			this.gbxNNAI.Controls.Add(this.txtNumDevicesNoAudible);
			this.gbxNNAI.Controls.Add(this.lblOtherDevice);
			this.gbxNNAI.Controls.Add(this.txtOtherDevice);
			this.gbxNNAI.Controls.Add(this.lblNACQtyBells);
			this.gbxNNAI.Controls.Add(this.txtNACQtyBells);
			this.gbxNNAI.Controls.Add(this.lblNACQtyHorns);
			this.gbxNNAI.Controls.Add(this.txtNACQtyHorns);
			this.gbxNNAI.Controls.Add(this.lblNACQtyStrobes);
			this.gbxNNAI.Controls.Add(this.txtNACQtyStrobes);
			this.Controls.Add(this.gbxNNAI);
			this.gbxTelephoneJacks.Controls.Add(this.lblNumTelephoneHandsets);
			this.gbxTelephoneJacks.Controls.Add(this.txtNumTelephoneHandsets);
			this.gbxTelephoneJacks.Controls.Add(this.lblNumTelephoneJacks);
			this.gbxTelephoneJacks.Controls.Add(this.txtNumTelephoneJacks);
			this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkElectricallyPowered);
			this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkSoundPowered);
			this.gpxTypeOfTelephoneSysInstalled.Controls.Add(this.chkNotApplicableTelephone);
			this.gbxTelephoneJacks.Controls.Add(this.gpxTypeOfTelephoneSysInstalled);
			this.Controls.Add(this.gbxTelephoneJacks);
			this.gbxEmergencyControlFunctions.Controls.Add(this.chkElevatorRecall);
			this.gbxEmergencyControlFunctions.Controls.Add(this.chkDoorUnlocking);
			this.gbxEmergencyControlFunctions.Controls.Add(this.chkHoldOpenDoorReleasingDevices);
			this.gbxEmergencyControlFunctions.Controls.Add(this.chkSmokeMgmtSmokeControl);
			this.gbxEmergencyControlFunctions.Controls.Add(this.chkOtherECFA);
			this.Controls.Add(this.gbxEmergencyControlFunctions);
			this.Controls.Add(this.btnPrevAlarmNotificationDevicesandCircuits);
			this.Controls.Add(this.btnNextAlarmNotificationDevicesandCircuits);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAAlarmNotificationDevicesandCircuits";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
