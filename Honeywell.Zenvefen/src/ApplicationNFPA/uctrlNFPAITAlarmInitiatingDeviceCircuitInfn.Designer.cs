namespace ApplicationNFPA
{
	partial class uctrlNFPAITAlarmInitiatingDeviceCircuitInfn
	{
		public System.Windows.Forms.Label lblQuantityOfDevicesIndtlld;
		public System.Windows.Forms.Label lblCircuitStyle;
		public System.Windows.Forms.Label lblQuantityDevicesTested;
		public System.Windows.Forms.GroupBox gbxAlarmInitiatingDevices;
		public System.Windows.Forms.Label lblManualFireAlarmBoxes;
		public System.Windows.Forms.TextBox txtQuantityManualFireAlarmBoxesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleManualFireAlarmBoxes;
		public System.Windows.Forms.TextBox txtQuantityManualFireAlarmBoxesTested;
		public System.Windows.Forms.Label lblIonDetectors;
		public System.Windows.Forms.TextBox txtQuantityIonDetectorsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleIonDetectors;
		public System.Windows.Forms.TextBox txtQuantityIonDetectorsTested;
		public System.Windows.Forms.Label lblPhotoDetectors;
		public System.Windows.Forms.TextBox txtQuantityPhotoDetectorsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStylePhotoDetectors;
		public System.Windows.Forms.TextBox txtQuantityPhotoDetectorsTested;
		public System.Windows.Forms.Label lblDuctDetectors;
		public System.Windows.Forms.TextBox txtQuantityDuctDetectorsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleDuctDetectors;
		public System.Windows.Forms.TextBox txtQuantityDuctDetectorsTested;
		public System.Windows.Forms.Label lblMulticriteriaDetectors;
		public System.Windows.Forms.TextBox txtQuantityMulticriteriaDetectorsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleMulticriteriaDetectors;
		public System.Windows.Forms.TextBox txtQuantityMulticriteriaDetectorsTested;
		public System.Windows.Forms.Label lblHeatDetectors;
		public System.Windows.Forms.TextBox txtQuantityHeatDetectorsInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleHeatDetectors;
		public System.Windows.Forms.TextBox txtQuantityHeatDetectorsTested;
		public System.Windows.Forms.Label lblWaterflowSwitches;
		public System.Windows.Forms.TextBox txtQuantityWaterflowSwitchesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleWaterflowSwitches;
		public System.Windows.Forms.TextBox txtQuantityWaterflowSwitchesTested;
		public System.Windows.Forms.Label lblSupervisorySwitches;
		public System.Windows.Forms.TextBox txtQuantitySupervisorySwitchesInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleSupervisorySwitches;
		public System.Windows.Forms.TextBox txtQuantitySupervisorySwitchesTested;
		public System.Windows.Forms.Label lblOtherAlarmInitiatingDevice;
		public System.Windows.Forms.TextBox txtQuantityOtherAlarmInitiatingDeviceInstalled;
		public System.Windows.Forms.TextBox txtCircuitStyleOtherAlarmInitiatingDevice;
		public System.Windows.Forms.TextBox txtQuantityOtherAlarmInitiatingDeviceTested;
		public System.Windows.Forms.CheckBox chkAlarmVerificationEnabled;
		public System.Windows.Forms.CheckBox chkAlarmVerificationDisabled;
		public System.Windows.Forms.GroupBox gbxSignalingLineCircuits;
		public System.Windows.Forms.Label lblQuantitySLCLoop1;
		public System.Windows.Forms.TextBox txtQuantitySLCLoop1;
		public System.Windows.Forms.Label lblStylesSLCLoop1;
		public System.Windows.Forms.TextBox txtStylesSLCLoop1;
		public System.Windows.Forms.Label lblQuantitySLCLoop2;
		public System.Windows.Forms.TextBox txtQuantitySLCLoop2;
		public System.Windows.Forms.Label lblStylesSLCLoop2;
		public System.Windows.Forms.TextBox txtStylesSLCLoop2;
		public System.Windows.Forms.Label lblQuantitySLCLoop3;
		public System.Windows.Forms.TextBox txtQuantitySLCLoop3;
		public System.Windows.Forms.Label lblStylesSLCLoop3;
		public System.Windows.Forms.TextBox txtStylesSLCLoop3;
		public System.Windows.Forms.Button btnPrevAlarmInitiatingDevicesAndCircuits;
		public System.Windows.Forms.Button btnNextAlarmInitiatingDevicesAndCircuits;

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
			this.lblQuantityOfDevicesIndtlld = new System.Windows.Forms.Label();
			this.lblCircuitStyle = new System.Windows.Forms.Label();
			this.lblQuantityDevicesTested = new System.Windows.Forms.Label();
			this.gbxAlarmInitiatingDevices = new System.Windows.Forms.GroupBox();
			this.lblManualFireAlarmBoxes = new System.Windows.Forms.Label();
			this.txtQuantityManualFireAlarmBoxesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleManualFireAlarmBoxes = new System.Windows.Forms.TextBox();
			this.txtQuantityManualFireAlarmBoxesTested = new System.Windows.Forms.TextBox();
			this.lblIonDetectors = new System.Windows.Forms.Label();
			this.txtQuantityIonDetectorsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleIonDetectors = new System.Windows.Forms.TextBox();
			this.txtQuantityIonDetectorsTested = new System.Windows.Forms.TextBox();
			this.lblPhotoDetectors = new System.Windows.Forms.Label();
			this.txtQuantityPhotoDetectorsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStylePhotoDetectors = new System.Windows.Forms.TextBox();
			this.txtQuantityPhotoDetectorsTested = new System.Windows.Forms.TextBox();
			this.lblDuctDetectors = new System.Windows.Forms.Label();
			this.txtQuantityDuctDetectorsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleDuctDetectors = new System.Windows.Forms.TextBox();
			this.txtQuantityDuctDetectorsTested = new System.Windows.Forms.TextBox();
			this.lblMulticriteriaDetectors = new System.Windows.Forms.Label();
			this.txtQuantityMulticriteriaDetectorsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleMulticriteriaDetectors = new System.Windows.Forms.TextBox();
			this.txtQuantityMulticriteriaDetectorsTested = new System.Windows.Forms.TextBox();
			this.lblHeatDetectors = new System.Windows.Forms.Label();
			this.txtQuantityHeatDetectorsInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleHeatDetectors = new System.Windows.Forms.TextBox();
			this.txtQuantityHeatDetectorsTested = new System.Windows.Forms.TextBox();
			this.lblWaterflowSwitches = new System.Windows.Forms.Label();
			this.txtQuantityWaterflowSwitchesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleWaterflowSwitches = new System.Windows.Forms.TextBox();
			this.txtQuantityWaterflowSwitchesTested = new System.Windows.Forms.TextBox();
			this.lblSupervisorySwitches = new System.Windows.Forms.Label();
			this.txtQuantitySupervisorySwitchesInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleSupervisorySwitches = new System.Windows.Forms.TextBox();
			this.txtQuantitySupervisorySwitchesTested = new System.Windows.Forms.TextBox();
			this.lblOtherAlarmInitiatingDevice = new System.Windows.Forms.Label();
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled = new System.Windows.Forms.TextBox();
			this.txtCircuitStyleOtherAlarmInitiatingDevice = new System.Windows.Forms.TextBox();
			this.txtQuantityOtherAlarmInitiatingDeviceTested = new System.Windows.Forms.TextBox();
			this.chkAlarmVerificationEnabled = new System.Windows.Forms.CheckBox();
			this.chkAlarmVerificationDisabled = new System.Windows.Forms.CheckBox();
			this.gbxSignalingLineCircuits = new System.Windows.Forms.GroupBox();
			this.lblQuantitySLCLoop1 = new System.Windows.Forms.Label();
			this.txtQuantitySLCLoop1 = new System.Windows.Forms.TextBox();
			this.lblStylesSLCLoop1 = new System.Windows.Forms.Label();
			this.txtStylesSLCLoop1 = new System.Windows.Forms.TextBox();
			this.lblQuantitySLCLoop2 = new System.Windows.Forms.Label();
			this.txtQuantitySLCLoop2 = new System.Windows.Forms.TextBox();
			this.lblStylesSLCLoop2 = new System.Windows.Forms.Label();
			this.txtStylesSLCLoop2 = new System.Windows.Forms.TextBox();
			this.lblQuantitySLCLoop3 = new System.Windows.Forms.Label();
			this.txtQuantitySLCLoop3 = new System.Windows.Forms.TextBox();
			this.lblStylesSLCLoop3 = new System.Windows.Forms.Label();
			this.txtStylesSLCLoop3 = new System.Windows.Forms.TextBox();
			this.btnPrevAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
			this.btnNextAlarmInitiatingDevicesAndCircuits = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// lblQuantityOfDevicesIndtlld
			this.lblQuantityOfDevicesIndtlld.Name = "lblQuantityOfDevicesIndtlld";
			this.lblQuantityOfDevicesIndtlld.Text = "Quantity Installed";
			this.lblQuantityOfDevicesIndtlld.AutoSize = false;
			this.lblQuantityOfDevicesIndtlld.Location = new System.Drawing.Point(318, 20);
			this.lblQuantityOfDevicesIndtlld.Size = new System.Drawing.Size(120, 28);
			// lblCircuitStyle
			this.lblCircuitStyle.Name = "lblCircuitStyle";
			this.lblCircuitStyle.Text = "Circuit Style";
			this.lblCircuitStyle.AutoSize = false;
			this.lblCircuitStyle.Location = new System.Drawing.Point(446, 20);
			this.lblCircuitStyle.Size = new System.Drawing.Size(120, 28);
			// lblQuantityDevicesTested
			this.lblQuantityDevicesTested.Name = "lblQuantityDevicesTested";
			this.lblQuantityDevicesTested.Text = "Quantity Tested";
			this.lblQuantityDevicesTested.AutoSize = false;
			this.lblQuantityDevicesTested.Location = new System.Drawing.Point(574, 20);
			this.lblQuantityDevicesTested.Size = new System.Drawing.Size(120, 28);
			// gbxAlarmInitiatingDevices
			this.gbxAlarmInitiatingDevices.Name = "gbxAlarmInitiatingDevices";
			this.gbxAlarmInitiatingDevices.Text = "Alarm Initiating Devices and Circuit Information";
			this.gbxAlarmInitiatingDevices.Location = new System.Drawing.Point(10, 30);
			this.gbxAlarmInitiatingDevices.Size = new System.Drawing.Size(900, 395);
			// lblManualFireAlarmBoxes
			this.lblManualFireAlarmBoxes.Name = "lblManualFireAlarmBoxes";
			this.lblManualFireAlarmBoxes.Text = "Manual Fire Alarm Boxes";
			this.lblManualFireAlarmBoxes.AutoSize = false;
			this.lblManualFireAlarmBoxes.Location = new System.Drawing.Point(10, 54);
			this.lblManualFireAlarmBoxes.Size = new System.Drawing.Size(300, 28);
			// txtQuantityManualFireAlarmBoxesInstalled
			this.txtQuantityManualFireAlarmBoxesInstalled.Name = "txtQuantityManualFireAlarmBoxesInstalled";
			this.txtQuantityManualFireAlarmBoxesInstalled.Location = new System.Drawing.Point(318, 54);
			this.txtQuantityManualFireAlarmBoxesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleManualFireAlarmBoxes
			this.txtCircuitStyleManualFireAlarmBoxes.Name = "txtCircuitStyleManualFireAlarmBoxes";
			this.txtCircuitStyleManualFireAlarmBoxes.Location = new System.Drawing.Point(446, 54);
			this.txtCircuitStyleManualFireAlarmBoxes.Size = new System.Drawing.Size(120, 21);
			// txtQuantityManualFireAlarmBoxesTested
			this.txtQuantityManualFireAlarmBoxesTested.Name = "txtQuantityManualFireAlarmBoxesTested";
			this.txtQuantityManualFireAlarmBoxesTested.Location = new System.Drawing.Point(574, 54);
			this.txtQuantityManualFireAlarmBoxesTested.Size = new System.Drawing.Size(120, 21);
			// lblIonDetectors
			this.lblIonDetectors.Name = "lblIonDetectors";
			this.lblIonDetectors.Text = "Ion Detectors";
			this.lblIonDetectors.AutoSize = false;
			this.lblIonDetectors.Location = new System.Drawing.Point(10, 88);
			this.lblIonDetectors.Size = new System.Drawing.Size(300, 28);
			// txtQuantityIonDetectorsInstalled
			this.txtQuantityIonDetectorsInstalled.Name = "txtQuantityIonDetectorsInstalled";
			this.txtQuantityIonDetectorsInstalled.Location = new System.Drawing.Point(318, 88);
			this.txtQuantityIonDetectorsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleIonDetectors
			this.txtCircuitStyleIonDetectors.Name = "txtCircuitStyleIonDetectors";
			this.txtCircuitStyleIonDetectors.Location = new System.Drawing.Point(446, 88);
			this.txtCircuitStyleIonDetectors.Size = new System.Drawing.Size(120, 21);
			// txtQuantityIonDetectorsTested
			this.txtQuantityIonDetectorsTested.Name = "txtQuantityIonDetectorsTested";
			this.txtQuantityIonDetectorsTested.Location = new System.Drawing.Point(574, 88);
			this.txtQuantityIonDetectorsTested.Size = new System.Drawing.Size(120, 21);
			// lblPhotoDetectors
			this.lblPhotoDetectors.Name = "lblPhotoDetectors";
			this.lblPhotoDetectors.Text = "Photo Detectors";
			this.lblPhotoDetectors.AutoSize = false;
			this.lblPhotoDetectors.Location = new System.Drawing.Point(10, 122);
			this.lblPhotoDetectors.Size = new System.Drawing.Size(300, 28);
			// txtQuantityPhotoDetectorsInstalled
			this.txtQuantityPhotoDetectorsInstalled.Name = "txtQuantityPhotoDetectorsInstalled";
			this.txtQuantityPhotoDetectorsInstalled.Location = new System.Drawing.Point(318, 122);
			this.txtQuantityPhotoDetectorsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStylePhotoDetectors
			this.txtCircuitStylePhotoDetectors.Name = "txtCircuitStylePhotoDetectors";
			this.txtCircuitStylePhotoDetectors.Location = new System.Drawing.Point(446, 122);
			this.txtCircuitStylePhotoDetectors.Size = new System.Drawing.Size(120, 21);
			// txtQuantityPhotoDetectorsTested
			this.txtQuantityPhotoDetectorsTested.Name = "txtQuantityPhotoDetectorsTested";
			this.txtQuantityPhotoDetectorsTested.Location = new System.Drawing.Point(574, 122);
			this.txtQuantityPhotoDetectorsTested.Size = new System.Drawing.Size(120, 21);
			// lblDuctDetectors
			this.lblDuctDetectors.Name = "lblDuctDetectors";
			this.lblDuctDetectors.Text = "Duct Detectors";
			this.lblDuctDetectors.AutoSize = false;
			this.lblDuctDetectors.Location = new System.Drawing.Point(10, 156);
			this.lblDuctDetectors.Size = new System.Drawing.Size(300, 28);
			// txtQuantityDuctDetectorsInstalled
			this.txtQuantityDuctDetectorsInstalled.Name = "txtQuantityDuctDetectorsInstalled";
			this.txtQuantityDuctDetectorsInstalled.Location = new System.Drawing.Point(318, 156);
			this.txtQuantityDuctDetectorsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleDuctDetectors
			this.txtCircuitStyleDuctDetectors.Name = "txtCircuitStyleDuctDetectors";
			this.txtCircuitStyleDuctDetectors.Location = new System.Drawing.Point(446, 156);
			this.txtCircuitStyleDuctDetectors.Size = new System.Drawing.Size(120, 21);
			// txtQuantityDuctDetectorsTested
			this.txtQuantityDuctDetectorsTested.Name = "txtQuantityDuctDetectorsTested";
			this.txtQuantityDuctDetectorsTested.Location = new System.Drawing.Point(574, 156);
			this.txtQuantityDuctDetectorsTested.Size = new System.Drawing.Size(120, 21);
			// lblMulticriteriaDetectors
			this.lblMulticriteriaDetectors.Name = "lblMulticriteriaDetectors";
			this.lblMulticriteriaDetectors.Text = "Multi-Criteria Detectors";
			this.lblMulticriteriaDetectors.AutoSize = false;
			this.lblMulticriteriaDetectors.Location = new System.Drawing.Point(10, 190);
			this.lblMulticriteriaDetectors.Size = new System.Drawing.Size(300, 28);
			// txtQuantityMulticriteriaDetectorsInstalled
			this.txtQuantityMulticriteriaDetectorsInstalled.Name = "txtQuantityMulticriteriaDetectorsInstalled";
			this.txtQuantityMulticriteriaDetectorsInstalled.Location = new System.Drawing.Point(318, 190);
			this.txtQuantityMulticriteriaDetectorsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleMulticriteriaDetectors
			this.txtCircuitStyleMulticriteriaDetectors.Name = "txtCircuitStyleMulticriteriaDetectors";
			this.txtCircuitStyleMulticriteriaDetectors.Location = new System.Drawing.Point(446, 190);
			this.txtCircuitStyleMulticriteriaDetectors.Size = new System.Drawing.Size(120, 21);
			// txtQuantityMulticriteriaDetectorsTested
			this.txtQuantityMulticriteriaDetectorsTested.Name = "txtQuantityMulticriteriaDetectorsTested";
			this.txtQuantityMulticriteriaDetectorsTested.Location = new System.Drawing.Point(574, 190);
			this.txtQuantityMulticriteriaDetectorsTested.Size = new System.Drawing.Size(120, 21);
			// lblHeatDetectors
			this.lblHeatDetectors.Name = "lblHeatDetectors";
			this.lblHeatDetectors.Text = "Heat Detectors";
			this.lblHeatDetectors.AutoSize = false;
			this.lblHeatDetectors.Location = new System.Drawing.Point(10, 224);
			this.lblHeatDetectors.Size = new System.Drawing.Size(300, 28);
			// txtQuantityHeatDetectorsInstalled
			this.txtQuantityHeatDetectorsInstalled.Name = "txtQuantityHeatDetectorsInstalled";
			this.txtQuantityHeatDetectorsInstalled.Location = new System.Drawing.Point(318, 224);
			this.txtQuantityHeatDetectorsInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleHeatDetectors
			this.txtCircuitStyleHeatDetectors.Name = "txtCircuitStyleHeatDetectors";
			this.txtCircuitStyleHeatDetectors.Location = new System.Drawing.Point(446, 224);
			this.txtCircuitStyleHeatDetectors.Size = new System.Drawing.Size(120, 21);
			// txtQuantityHeatDetectorsTested
			this.txtQuantityHeatDetectorsTested.Name = "txtQuantityHeatDetectorsTested";
			this.txtQuantityHeatDetectorsTested.Location = new System.Drawing.Point(574, 224);
			this.txtQuantityHeatDetectorsTested.Size = new System.Drawing.Size(120, 21);
			// lblWaterflowSwitches
			this.lblWaterflowSwitches.Name = "lblWaterflowSwitches";
			this.lblWaterflowSwitches.Text = "Waterflow Switches";
			this.lblWaterflowSwitches.AutoSize = false;
			this.lblWaterflowSwitches.Location = new System.Drawing.Point(10, 258);
			this.lblWaterflowSwitches.Size = new System.Drawing.Size(300, 28);
			// txtQuantityWaterflowSwitchesInstalled
			this.txtQuantityWaterflowSwitchesInstalled.Name = "txtQuantityWaterflowSwitchesInstalled";
			this.txtQuantityWaterflowSwitchesInstalled.Location = new System.Drawing.Point(318, 258);
			this.txtQuantityWaterflowSwitchesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleWaterflowSwitches
			this.txtCircuitStyleWaterflowSwitches.Name = "txtCircuitStyleWaterflowSwitches";
			this.txtCircuitStyleWaterflowSwitches.Location = new System.Drawing.Point(446, 258);
			this.txtCircuitStyleWaterflowSwitches.Size = new System.Drawing.Size(120, 21);
			// txtQuantityWaterflowSwitchesTested
			this.txtQuantityWaterflowSwitchesTested.Name = "txtQuantityWaterflowSwitchesTested";
			this.txtQuantityWaterflowSwitchesTested.Location = new System.Drawing.Point(574, 258);
			this.txtQuantityWaterflowSwitchesTested.Size = new System.Drawing.Size(120, 21);
			// lblSupervisorySwitches
			this.lblSupervisorySwitches.Name = "lblSupervisorySwitches";
			this.lblSupervisorySwitches.Text = "Supervisory Switches";
			this.lblSupervisorySwitches.AutoSize = false;
			this.lblSupervisorySwitches.Location = new System.Drawing.Point(10, 292);
			this.lblSupervisorySwitches.Size = new System.Drawing.Size(300, 28);
			// txtQuantitySupervisorySwitchesInstalled
			this.txtQuantitySupervisorySwitchesInstalled.Name = "txtQuantitySupervisorySwitchesInstalled";
			this.txtQuantitySupervisorySwitchesInstalled.Location = new System.Drawing.Point(318, 292);
			this.txtQuantitySupervisorySwitchesInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleSupervisorySwitches
			this.txtCircuitStyleSupervisorySwitches.Name = "txtCircuitStyleSupervisorySwitches";
			this.txtCircuitStyleSupervisorySwitches.Location = new System.Drawing.Point(446, 292);
			this.txtCircuitStyleSupervisorySwitches.Size = new System.Drawing.Size(120, 21);
			// txtQuantitySupervisorySwitchesTested
			this.txtQuantitySupervisorySwitchesTested.Name = "txtQuantitySupervisorySwitchesTested";
			this.txtQuantitySupervisorySwitchesTested.Location = new System.Drawing.Point(574, 292);
			this.txtQuantitySupervisorySwitchesTested.Size = new System.Drawing.Size(120, 21);
			// lblOtherAlarmInitiatingDevice
			this.lblOtherAlarmInitiatingDevice.Name = "lblOtherAlarmInitiatingDevice";
			this.lblOtherAlarmInitiatingDevice.Text = "Other";
			this.lblOtherAlarmInitiatingDevice.AutoSize = false;
			this.lblOtherAlarmInitiatingDevice.Location = new System.Drawing.Point(10, 326);
			this.lblOtherAlarmInitiatingDevice.Size = new System.Drawing.Size(300, 28);
			// txtQuantityOtherAlarmInitiatingDeviceInstalled
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled.Name = "txtQuantityOtherAlarmInitiatingDeviceInstalled";
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled.Location = new System.Drawing.Point(318, 326);
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled.Size = new System.Drawing.Size(120, 21);
			// txtCircuitStyleOtherAlarmInitiatingDevice
			this.txtCircuitStyleOtherAlarmInitiatingDevice.Name = "txtCircuitStyleOtherAlarmInitiatingDevice";
			this.txtCircuitStyleOtherAlarmInitiatingDevice.Location = new System.Drawing.Point(446, 326);
			this.txtCircuitStyleOtherAlarmInitiatingDevice.Size = new System.Drawing.Size(120, 21);
			// txtQuantityOtherAlarmInitiatingDeviceTested
			this.txtQuantityOtherAlarmInitiatingDeviceTested.Name = "txtQuantityOtherAlarmInitiatingDeviceTested";
			this.txtQuantityOtherAlarmInitiatingDeviceTested.Location = new System.Drawing.Point(574, 326);
			this.txtQuantityOtherAlarmInitiatingDeviceTested.Size = new System.Drawing.Size(120, 21);
			// chkAlarmVerificationEnabled
			this.chkAlarmVerificationEnabled.Name = "chkAlarmVerificationEnabled";
			this.chkAlarmVerificationEnabled.Text = "Alarm Verification Enabled";
			this.chkAlarmVerificationEnabled.Location = new System.Drawing.Point(10, 360);
			this.chkAlarmVerificationEnabled.Size = new System.Drawing.Size(150, 21);
			// chkAlarmVerificationDisabled
			this.chkAlarmVerificationDisabled.Name = "chkAlarmVerificationDisabled";
			this.chkAlarmVerificationDisabled.Text = "Alarm Verification Disabled";
			this.chkAlarmVerificationDisabled.Location = new System.Drawing.Point(168, 360);
			this.chkAlarmVerificationDisabled.Size = new System.Drawing.Size(150, 21);
			// gbxSignalingLineCircuits
			this.gbxSignalingLineCircuits.Name = "gbxSignalingLineCircuits";
			this.gbxSignalingLineCircuits.Text = "Signaling Line Circuits";
			this.gbxSignalingLineCircuits.Location = new System.Drawing.Point(10, 433);
			this.gbxSignalingLineCircuits.Size = new System.Drawing.Size(900, 232);
			// lblQuantitySLCLoop1
			this.lblQuantitySLCLoop1.Name = "lblQuantitySLCLoop1";
			this.lblQuantitySLCLoop1.Text = "Signaling Line Circuit Loop 1: Quantity";
			this.lblQuantitySLCLoop1.AutoSize = false;
			this.lblQuantitySLCLoop1.Location = new System.Drawing.Point(10, 20);
			this.lblQuantitySLCLoop1.Size = new System.Drawing.Size(300, 28);
			// txtQuantitySLCLoop1
			this.txtQuantitySLCLoop1.Name = "txtQuantitySLCLoop1";
			this.txtQuantitySLCLoop1.Location = new System.Drawing.Point(318, 20);
			this.txtQuantitySLCLoop1.Size = new System.Drawing.Size(120, 21);
			// lblStylesSLCLoop1
			this.lblStylesSLCLoop1.Name = "lblStylesSLCLoop1";
			this.lblStylesSLCLoop1.Text = "Style(s)";
			this.lblStylesSLCLoop1.AutoSize = false;
			this.lblStylesSLCLoop1.Location = new System.Drawing.Point(10, 54);
			this.lblStylesSLCLoop1.Size = new System.Drawing.Size(300, 28);
			// txtStylesSLCLoop1
			this.txtStylesSLCLoop1.Name = "txtStylesSLCLoop1";
			this.txtStylesSLCLoop1.Location = new System.Drawing.Point(318, 54);
			this.txtStylesSLCLoop1.Size = new System.Drawing.Size(300, 21);
			// lblQuantitySLCLoop2
			this.lblQuantitySLCLoop2.Name = "lblQuantitySLCLoop2";
			this.lblQuantitySLCLoop2.Text = "Signaling Line Circuit Loop 2: Quantity";
			this.lblQuantitySLCLoop2.AutoSize = false;
			this.lblQuantitySLCLoop2.Location = new System.Drawing.Point(10, 88);
			this.lblQuantitySLCLoop2.Size = new System.Drawing.Size(300, 28);
			// txtQuantitySLCLoop2
			this.txtQuantitySLCLoop2.Name = "txtQuantitySLCLoop2";
			this.txtQuantitySLCLoop2.Location = new System.Drawing.Point(318, 88);
			this.txtQuantitySLCLoop2.Size = new System.Drawing.Size(120, 21);
			// lblStylesSLCLoop2
			this.lblStylesSLCLoop2.Name = "lblStylesSLCLoop2";
			this.lblStylesSLCLoop2.Text = "Style(s)";
			this.lblStylesSLCLoop2.AutoSize = false;
			this.lblStylesSLCLoop2.Location = new System.Drawing.Point(10, 122);
			this.lblStylesSLCLoop2.Size = new System.Drawing.Size(300, 28);
			// txtStylesSLCLoop2
			this.txtStylesSLCLoop2.Name = "txtStylesSLCLoop2";
			this.txtStylesSLCLoop2.Location = new System.Drawing.Point(318, 122);
			this.txtStylesSLCLoop2.Size = new System.Drawing.Size(300, 21);
			// lblQuantitySLCLoop3
			this.lblQuantitySLCLoop3.Name = "lblQuantitySLCLoop3";
			this.lblQuantitySLCLoop3.Text = "Signaling Line Circuit Loop 3: Quantity";
			this.lblQuantitySLCLoop3.AutoSize = false;
			this.lblQuantitySLCLoop3.Location = new System.Drawing.Point(10, 156);
			this.lblQuantitySLCLoop3.Size = new System.Drawing.Size(300, 28);
			// txtQuantitySLCLoop3
			this.txtQuantitySLCLoop3.Name = "txtQuantitySLCLoop3";
			this.txtQuantitySLCLoop3.Location = new System.Drawing.Point(318, 156);
			this.txtQuantitySLCLoop3.Size = new System.Drawing.Size(120, 21);
			// lblStylesSLCLoop3
			this.lblStylesSLCLoop3.Name = "lblStylesSLCLoop3";
			this.lblStylesSLCLoop3.Text = "Style(s)";
			this.lblStylesSLCLoop3.AutoSize = false;
			this.lblStylesSLCLoop3.Location = new System.Drawing.Point(10, 190);
			this.lblStylesSLCLoop3.Size = new System.Drawing.Size(300, 28);
			// txtStylesSLCLoop3
			this.txtStylesSLCLoop3.Name = "txtStylesSLCLoop3";
			this.txtStylesSLCLoop3.Location = new System.Drawing.Point(318, 190);
			this.txtStylesSLCLoop3.Size = new System.Drawing.Size(300, 21);
			// btnPrevAlarmInitiatingDevicesAndCircuits
			this.btnPrevAlarmInitiatingDevicesAndCircuits.Name = "btnPrevAlarmInitiatingDevicesAndCircuits";
			this.btnPrevAlarmInitiatingDevicesAndCircuits.Text = "<< Previous";
			this.btnPrevAlarmInitiatingDevicesAndCircuits.Location = new System.Drawing.Point(10, 673);
			this.btnPrevAlarmInitiatingDevicesAndCircuits.Size = new System.Drawing.Size(90, 23);
			// btnNextAlarmInitiatingDevicesAndCircuits
			this.btnNextAlarmInitiatingDevicesAndCircuits.Name = "btnNextAlarmInitiatingDevicesAndCircuits";
			this.btnNextAlarmInitiatingDevicesAndCircuits.Text = "Next >>";
			this.btnNextAlarmInitiatingDevicesAndCircuits.Location = new System.Drawing.Point(108, 673);
			this.btnNextAlarmInitiatingDevicesAndCircuits.Size = new System.Drawing.Size(90, 23);
			this.chkAlarmVerificationEnabled.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkAlarmVerificationDisabled.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtStylesSLCLoop1.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStylesSLCLoop2.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtStylesSLCLoop3.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleManualFireAlarmBoxes.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleIonDetectors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStylePhotoDetectors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleDuctDetectors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleMulticriteriaDetectors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleHeatDetectors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleWaterflowSwitches.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleSupervisorySwitches.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtCircuitStyleOtherAlarmInitiatingDevice.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtQuantitySLCLoop1.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySLCLoop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySLCLoop2.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySLCLoop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySLCLoop3.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySLCLoop3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityManualFireAlarmBoxesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityManualFireAlarmBoxesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityManualFireAlarmBoxesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityManualFireAlarmBoxesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityIonDetectorsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityIonDetectorsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityIonDetectorsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityIonDetectorsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityPhotoDetectorsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityPhotoDetectorsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityPhotoDetectorsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityPhotoDetectorsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityDuctDetectorsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityDuctDetectorsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityDuctDetectorsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityDuctDetectorsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityMulticriteriaDetectorsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityMulticriteriaDetectorsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityMulticriteriaDetectorsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityMulticriteriaDetectorsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityHeatDetectorsInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityHeatDetectorsInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityHeatDetectorsTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityHeatDetectorsTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityWaterflowSwitchesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityWaterflowSwitchesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityWaterflowSwitchesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityWaterflowSwitchesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySupervisorySwitchesInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySupervisorySwitchesInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantitySupervisorySwitchesTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantitySupervisorySwitchesTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityOtherAlarmInitiatingDeviceInstalled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.txtQuantityOtherAlarmInitiatingDeviceTested.Leave += new System.EventHandler(this.txtNumber_Leave);
			this.txtQuantityOtherAlarmInitiatingDeviceTested.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NFPAPageHelper.txtNumber_KeyPress);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITAlarmInitiatingDeviceCircuitInfn_HelpRequested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblQuantityOfDevicesIndtlld);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblCircuitStyle);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblQuantityDevicesTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblManualFireAlarmBoxes);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityManualFireAlarmBoxesInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleManualFireAlarmBoxes);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityManualFireAlarmBoxesTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblIonDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityIonDetectorsInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleIonDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityIonDetectorsTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblPhotoDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityPhotoDetectorsInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStylePhotoDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityPhotoDetectorsTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblDuctDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityDuctDetectorsInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleDuctDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityDuctDetectorsTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblMulticriteriaDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityMulticriteriaDetectorsInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleMulticriteriaDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityMulticriteriaDetectorsTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblHeatDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityHeatDetectorsInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleHeatDetectors);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityHeatDetectorsTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblWaterflowSwitches);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityWaterflowSwitchesInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleWaterflowSwitches);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityWaterflowSwitchesTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblSupervisorySwitches);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantitySupervisorySwitchesInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleSupervisorySwitches);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantitySupervisorySwitchesTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.lblOtherAlarmInitiatingDevice);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityOtherAlarmInitiatingDeviceInstalled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtCircuitStyleOtherAlarmInitiatingDevice);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.txtQuantityOtherAlarmInitiatingDeviceTested);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.chkAlarmVerificationEnabled);
			this.gbxAlarmInitiatingDevices.Controls.Add(this.chkAlarmVerificationDisabled);
			this.Controls.Add(this.gbxAlarmInitiatingDevices);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblQuantitySLCLoop1);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtQuantitySLCLoop1);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblStylesSLCLoop1);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtStylesSLCLoop1);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblQuantitySLCLoop2);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtQuantitySLCLoop2);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblStylesSLCLoop2);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtStylesSLCLoop2);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblQuantitySLCLoop3);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtQuantitySLCLoop3);
			this.gbxSignalingLineCircuits.Controls.Add(this.lblStylesSLCLoop3);
			this.gbxSignalingLineCircuits.Controls.Add(this.txtStylesSLCLoop3);
			this.Controls.Add(this.gbxSignalingLineCircuits);
			this.Controls.Add(this.btnPrevAlarmInitiatingDevicesAndCircuits);
			this.Controls.Add(this.btnNextAlarmInitiatingDevicesAndCircuits);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITAlarmInitiatingDeviceCircuitInfn";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
