namespace ApplicationNFPA
{
	partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional
	{
		const string strPSTOOLS = "FS-Tools";
		string strMessageInvChar = "Entered input has some invalid characters.";
		string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
		bool bIsAddressable = true;
		private string strTrue = "True";
		private string strFalse = "False";
		private System.ComponentModel.IContainer components = null;

		public uctrlNFPASLCAutomaticInitiatingDevicesConventional()
		{
			InitializeComponent();
		}

		public System.Windows.Forms.GroupBox gpxAlrmInitiating;
		public System.Windows.Forms.Label lblQuantityAlrmInitiating;
		public System.Windows.Forms.TextBox txtQuantityAlarmInitiating;
		public System.Windows.Forms.Label lblClassAlrmInitiating;
		public System.Windows.Forms.TextBox txtClassAlrmInitiatingLoop1;
		public System.Windows.Forms.Label lblStyleAlrmInitiating;
		public System.Windows.Forms.ComboBox cmbStyleLoop1AlarmInitiatingDevices;
		public System.Windows.Forms.DataGridView gridZoneInfn;
		public System.Windows.Forms.GroupBox gpxManualInitiatingDevices;
		public System.Windows.Forms.Label lblNumOfManualPullStation;
		public System.Windows.Forms.TextBox txtNumManualPullStation;
		public System.Windows.Forms.GroupBox gpxTypeOfDevice;
		public System.Windows.Forms.CheckBox chkAddrManualPullStation;
		public System.Windows.Forms.CheckBox chkConvManualPullStation;
		public System.Windows.Forms.CheckBox chkCodedManualPullStation;
		public System.Windows.Forms.CheckBox chkTransmitterManualPullStation;
		public System.Windows.Forms.CheckBox chkNotApplbleManualPullStation;
		public System.Windows.Forms.GroupBox gpxAutomaticInitiatingDevices;
		public System.Windows.Forms.GroupBox gpxAreaSmokeDetectors;
		public System.Windows.Forms.Label lblNumAreaSmokeDetectors;
		public System.Windows.Forms.TextBox txtNumAreaSmokeDetect;
		public System.Windows.Forms.GroupBox gbxTypeOfDevicesAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkAddrDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkConvDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCodedDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplDeviceAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gbxTypeOfCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNonRequiredPartialCoverageAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox gpxTypeSmokeDetectTechAreaSmokeDetect;
		public System.Windows.Forms.CheckBox chkIonizationAreaSmokeDetectors;
		public System.Windows.Forms.CheckBox chkPhotoelectricAreaSmokeDetectors;
		public System.Windows.Forms.GroupBox groupBox14;
		public System.Windows.Forms.Label lblNumOfDuctDetectors;
		public System.Windows.Forms.TextBox txtNumOfDuctDetectors;
		public System.Windows.Forms.Label lblTypeOfCoverage;
		public System.Windows.Forms.TextBox txtCoverageType;
		public System.Windows.Forms.GroupBox gpxTypeOfDevices;
		public System.Windows.Forms.CheckBox chkAddrDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkConvDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkCodedDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkTransmitterDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkNotApplbleDuctSmokeDet;
		public System.Windows.Forms.GroupBox gpxTypeOfSmokeSensingTechnology;
		public System.Windows.Forms.CheckBox chkIonizationDuctSmokeDet;
		public System.Windows.Forms.CheckBox chkPhotoelectricDuctSmokeDet;
		public System.Windows.Forms.GroupBox gpxHeatDetectors;
		public System.Windows.Forms.Label lblNumHeatDetectors;
		public System.Windows.Forms.TextBox txtlNumHeatDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesHeatDet;
		public System.Windows.Forms.CheckBox chkAddrDevicesHeatDetector;
		public System.Windows.Forms.CheckBox chkConvDevicesHeatDetector;
		public System.Windows.Forms.CheckBox chkCodedHeatDetector;
		public System.Windows.Forms.CheckBox chkTransmitterHeatDetector;
		public System.Windows.Forms.CheckBox chkNotApplbleHeatDetector;
		public System.Windows.Forms.GroupBox gpxTypeOfCoverageHeatDetectors;
		public System.Windows.Forms.CheckBox chkCompleteAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkPartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkNonReqpartialAreaCoverageHeatDet;
		public System.Windows.Forms.CheckBox chkNotApplbleCoverageHeatDet;
		public System.Windows.Forms.GroupBox gpxAutomaticInitiatingDeviceSprinklerWaterflow;
		public System.Windows.Forms.Label lblNumSprinklerWaterflowDetectors;
		public System.Windows.Forms.TextBox txtNumOfWaterflowDetectors;
		public System.Windows.Forms.GroupBox gpxTypeOfDevicesSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkAddrDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkConvDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkCodedDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkTransmitterDeviceSprinklerWaterflow;
		public System.Windows.Forms.CheckBox chkNotApplbleDeviceSprinklerWaterflow;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.Label lblNumDevicesAlarmVerification;
		public System.Windows.Forms.TextBox txtNumOfDevicesAlarmVerification;
		public System.Windows.Forms.RadioButton radEnabledAlarmVerification;
		public System.Windows.Forms.RadioButton radDisabledAlarmVerification;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox txtSeconds;
		public System.Windows.Forms.Button btnPrevNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.Button btnNextNFPASLCAutomaticInitiatingDevices;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnZoneNumber;
		public System.Windows.Forms.DataGridViewComboBoxColumn ColumnZoneType;
		public System.Windows.Forms.DataGridViewTextBoxColumn ColumnQuantity;

		private void InitializeComponent()
		{
			this.gpxAlrmInitiating = new System.Windows.Forms.GroupBox();
			this.lblQuantityAlrmInitiating = new System.Windows.Forms.Label();
			this.txtQuantityAlarmInitiating = new System.Windows.Forms.TextBox();
			this.lblClassAlrmInitiating = new System.Windows.Forms.Label();
			this.txtClassAlrmInitiatingLoop1 = new System.Windows.Forms.TextBox();
			this.lblStyleAlrmInitiating = new System.Windows.Forms.Label();
			this.cmbStyleLoop1AlarmInitiatingDevices = new System.Windows.Forms.ComboBox();
			this.gridZoneInfn = new System.Windows.Forms.DataGridView();
			this.gpxManualInitiatingDevices = new System.Windows.Forms.GroupBox();
			this.lblNumOfManualPullStation = new System.Windows.Forms.Label();
			this.txtNumManualPullStation = new System.Windows.Forms.TextBox();
			this.gpxTypeOfDevice = new System.Windows.Forms.GroupBox();
			this.chkAddrManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkConvManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkCodedManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkTransmitterManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleManualPullStation = new System.Windows.Forms.CheckBox();
			this.gpxAutomaticInitiatingDevices = new System.Windows.Forms.GroupBox();
			this.gpxAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.lblNumAreaSmokeDetectors = new System.Windows.Forms.Label();
			this.txtNumAreaSmokeDetect = new System.Windows.Forms.TextBox();
			this.gbxTypeOfDevicesAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.chkAddrDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkConvDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkCodedDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkNotApplDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.gbxTypeOfCoverageAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.chkCompleteAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkPartialAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.gpxTypeSmokeDetectTechAreaSmokeDetect = new System.Windows.Forms.GroupBox();
			this.chkIonizationAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkPhotoelectricAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.lblNumOfDuctDetectors = new System.Windows.Forms.Label();
			this.txtNumOfDuctDetectors = new System.Windows.Forms.TextBox();
			this.lblTypeOfCoverage = new System.Windows.Forms.Label();
			this.txtCoverageType = new System.Windows.Forms.TextBox();
			this.gpxTypeOfDevices = new System.Windows.Forms.GroupBox();
			this.chkAddrDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkConvDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkCodedDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.gpxTypeOfSmokeSensingTechnology = new System.Windows.Forms.GroupBox();
			this.chkIonizationDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkPhotoelectricDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.gpxHeatDetectors = new System.Windows.Forms.GroupBox();
			this.lblNumHeatDetectors = new System.Windows.Forms.Label();
			this.txtlNumHeatDetectors = new System.Windows.Forms.TextBox();
			this.gpxTypeOfDevicesHeatDet = new System.Windows.Forms.GroupBox();
			this.chkAddrDevicesHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkConvDevicesHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkCodedHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkTransmitterHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleHeatDetector = new System.Windows.Forms.CheckBox();
			this.gpxTypeOfCoverageHeatDetectors = new System.Windows.Forms.GroupBox();
			this.chkCompleteAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkPartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkNonReqpartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow = new System.Windows.Forms.GroupBox();
			this.lblNumSprinklerWaterflowDetectors = new System.Windows.Forms.Label();
			this.txtNumOfWaterflowDetectors = new System.Windows.Forms.TextBox();
			this.gpxTypeOfDevicesSprinklerWaterflow = new System.Windows.Forms.GroupBox();
			this.chkAddrDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkConvDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkCodedDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkNotApplbleDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.lblNumDevicesAlarmVerification = new System.Windows.Forms.Label();
			this.txtNumOfDevicesAlarmVerification = new System.Windows.Forms.TextBox();
			this.radEnabledAlarmVerification = new System.Windows.Forms.RadioButton();
			this.radDisabledAlarmVerification = new System.Windows.Forms.RadioButton();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSeconds = new System.Windows.Forms.TextBox();
			this.btnPrevNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
			this.btnNextNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
			this.ColumnZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnZoneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SuspendLayout();
			// gpxAlrmInitiating
			this.gpxAlrmInitiating.Name = "gpxAlrmInitiating";
			this.gpxAlrmInitiating.Text = "Alarm Initiating Device Circuits";
			this.gpxAlrmInitiating.Location = new System.Drawing.Point(10, 30);
			this.gpxAlrmInitiating.Size = new System.Drawing.Size(900, 328);
			// lblQuantityAlrmInitiating
			this.lblQuantityAlrmInitiating.Name = "lblQuantityAlrmInitiating";
			this.lblQuantityAlrmInitiating.Text = "Quantity";
			this.lblQuantityAlrmInitiating.AutoSize = false;
			this.lblQuantityAlrmInitiating.Location = new System.Drawing.Point(10, 20);
			this.lblQuantityAlrmInitiating.Size = new System.Drawing.Size(300, 28);
			// txtQuantityAlarmInitiating
			this.txtQuantityAlarmInitiating.Name = "txtQuantityAlarmInitiating";
			this.txtQuantityAlarmInitiating.Location = new System.Drawing.Point(318, 20);
			this.txtQuantityAlarmInitiating.Size = new System.Drawing.Size(120, 21);
			// lblClassAlrmInitiating
			this.lblClassAlrmInitiating.Name = "lblClassAlrmInitiating";
			this.lblClassAlrmInitiating.Text = "Class";
			this.lblClassAlrmInitiating.AutoSize = false;
			this.lblClassAlrmInitiating.Location = new System.Drawing.Point(446, 20);
			this.lblClassAlrmInitiating.Size = new System.Drawing.Size(40, 28);
			// txtClassAlrmInitiatingLoop1
			this.txtClassAlrmInitiatingLoop1.Name = "txtClassAlrmInitiatingLoop1";
			this.txtClassAlrmInitiatingLoop1.Location = new System.Drawing.Point(494, 20);
			this.txtClassAlrmInitiatingLoop1.Size = new System.Drawing.Size(120, 21);
			// lblStyleAlrmInitiating
			this.lblStyleAlrmInitiating.Name = "lblStyleAlrmInitiating";
			this.lblStyleAlrmInitiating.Text = "Style";
			this.lblStyleAlrmInitiating.AutoSize = false;
			this.lblStyleAlrmInitiating.Location = new System.Drawing.Point(622, 20);
			this.lblStyleAlrmInitiating.Size = new System.Drawing.Size(40, 28);
			// cmbStyleLoop1AlarmInitiatingDevices
			this.cmbStyleLoop1AlarmInitiatingDevices.Name = "cmbStyleLoop1AlarmInitiatingDevices";
			this.cmbStyleLoop1AlarmInitiatingDevices.Location = new System.Drawing.Point(670, 20);
			this.cmbStyleLoop1AlarmInitiatingDevices.Size = new System.Drawing.Size(100, 21);
			this.cmbStyleLoop1AlarmInitiatingDevices.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged);
			// gridZoneInfn
			this.gridZoneInfn.Name = "gridZoneInfn";
			this.gridZoneInfn.Location = new System.Drawing.Point(10, 54);
			this.gridZoneInfn.Size = new System.Drawing.Size(520, 260);
			this.gridZoneInfn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridZoneInfn_CellValueChanged);
			this.gridZoneInfn.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridZoneInfn_DataError);
			this.gridZoneInfn.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridZoneInfn_EditingControlShowing);
			// gpxManualInitiatingDevices
			this.gpxManualInitiatingDevices.Name = "gpxManualInitiatingDevices";
			this.gpxManualInitiatingDevices.Text = "Manual Initiating Devices";
			this.gpxManualInitiatingDevices.Location = new System.Drawing.Point(10, 366);
			this.gpxManualInitiatingDevices.Size = new System.Drawing.Size(900, 125);
			// lblNumOfManualPullStation
			this.lblNumOfManualPullStation.Name = "lblNumOfManualPullStation";
			this.lblNumOfManualPullStation.Text = "Number of Manual Pull Stations";
			this.lblNumOfManualPullStation.AutoSize = false;
			this.lblNumOfManualPullStation.Location = new System.Drawing.Point(10, 20);
			this.lblNumOfManualPullStation.Size = new System.Drawing.Size(300, 28);
			// txtNumManualPullStation
			this.txtNumManualPullStation.Name = "txtNumManualPullStation";
			this.txtNumManualPullStation.Location = new System.Drawing.Point(318, 20);
			this.txtNumManualPullStation.Size = new System.Drawing.Size(120, 21);
			this.txtNumManualPullStation.Leave += new System.EventHandler(this.txtNumManualPullStation_Leave);
			this.txtNumManualPullStation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumManualPullStation_KeyPress);
			// gpxTypeOfDevice
			this.gpxTypeOfDevice.Name = "gpxTypeOfDevice";
			this.gpxTypeOfDevice.Text = "Type of Devices";
			this.gpxTypeOfDevice.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevice.Size = new System.Drawing.Size(880, 55);
			// chkAddrManualPullStation
			this.chkAddrManualPullStation.Name = "chkAddrManualPullStation";
			this.chkAddrManualPullStation.Text = "Addressable";
			this.chkAddrManualPullStation.Location = new System.Drawing.Point(10, 20);
			this.chkAddrManualPullStation.Size = new System.Drawing.Size(150, 21);
			// chkConvManualPullStation
			this.chkConvManualPullStation.Name = "chkConvManualPullStation";
			this.chkConvManualPullStation.Text = "Conventional";
			this.chkConvManualPullStation.Location = new System.Drawing.Point(168, 20);
			this.chkConvManualPullStation.Size = new System.Drawing.Size(150, 21);
			// chkCodedManualPullStation
			this.chkCodedManualPullStation.Name = "chkCodedManualPullStation";
			this.chkCodedManualPullStation.Text = "Coded";
			this.chkCodedManualPullStation.Location = new System.Drawing.Point(326, 20);
			this.chkCodedManualPullStation.Size = new System.Drawing.Size(150, 21);
			// chkTransmitterManualPullStation
			this.chkTransmitterManualPullStation.Name = "chkTransmitterManualPullStation";
			this.chkTransmitterManualPullStation.Text = "Transmitter";
			this.chkTransmitterManualPullStation.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterManualPullStation.Size = new System.Drawing.Size(150, 21);
			// chkNotApplbleManualPullStation
			this.chkNotApplbleManualPullStation.Name = "chkNotApplbleManualPullStation";
			this.chkNotApplbleManualPullStation.Text = "Not Applicable";
			this.chkNotApplbleManualPullStation.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleManualPullStation.Size = new System.Drawing.Size(150, 21);
			// gpxAutomaticInitiatingDevices
			this.gpxAutomaticInitiatingDevices.Name = "gpxAutomaticInitiatingDevices";
			this.gpxAutomaticInitiatingDevices.Text = "Automatic Initiating Devices";
			this.gpxAutomaticInitiatingDevices.Location = new System.Drawing.Point(10, 499);
			this.gpxAutomaticInitiatingDevices.Size = new System.Drawing.Size(900, 846);
			// gpxAreaSmokeDetectors
			this.gpxAreaSmokeDetectors.Name = "gpxAreaSmokeDetectors";
			this.gpxAreaSmokeDetectors.Text = "Area Smoke Detectors";
			this.gpxAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.gpxAreaSmokeDetectors.Size = new System.Drawing.Size(880, 251);
			// lblNumAreaSmokeDetectors
			this.lblNumAreaSmokeDetectors.Name = "lblNumAreaSmokeDetectors";
			this.lblNumAreaSmokeDetectors.Text = "Number of Area Smoke Detectors";
			this.lblNumAreaSmokeDetectors.AutoSize = false;
			this.lblNumAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumAreaSmokeDetectors.Size = new System.Drawing.Size(300, 28);
			// txtNumAreaSmokeDetect
			this.txtNumAreaSmokeDetect.Name = "txtNumAreaSmokeDetect";
			this.txtNumAreaSmokeDetect.Location = new System.Drawing.Point(318, 20);
			this.txtNumAreaSmokeDetect.Size = new System.Drawing.Size(120, 21);
			this.txtNumAreaSmokeDetect.Leave += new System.EventHandler(this.txtNumAreaSmokeDetect_Leave);
			this.txtNumAreaSmokeDetect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumAreaSmokeDetect_KeyPress);
			// gbxTypeOfDevicesAreaSmokeDetectors
			this.gbxTypeOfDevicesAreaSmokeDetectors.Name = "gbxTypeOfDevicesAreaSmokeDetectors";
			this.gbxTypeOfDevicesAreaSmokeDetectors.Text = "Type of Devices";
			this.gbxTypeOfDevicesAreaSmokeDetectors.Location = new System.Drawing.Point(10, 54);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Size = new System.Drawing.Size(860, 55);
			// chkAddrDeviceAreaSmokeDetectors
			this.chkAddrDeviceAreaSmokeDetectors.Name = "chkAddrDeviceAreaSmokeDetectors";
			this.chkAddrDeviceAreaSmokeDetectors.Text = "Addressable";
			this.chkAddrDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkAddrDeviceAreaSmokeDetectors_CheckedChanged);
			// chkConvDeviceAreaSmokeDetectors
			this.chkConvDeviceAreaSmokeDetectors.Name = "chkConvDeviceAreaSmokeDetectors";
			this.chkConvDeviceAreaSmokeDetectors.Text = "Conventional";
			this.chkConvDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkConvDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkConvDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkConvDeviceAreaSmokeDetectors_CheckedChanged);
			// chkCodedDeviceAreaSmokeDetectors
			this.chkCodedDeviceAreaSmokeDetectors.Name = "chkCodedDeviceAreaSmokeDetectors";
			this.chkCodedDeviceAreaSmokeDetectors.Text = "Coded";
			this.chkCodedDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCodedDeviceAreaSmokeDetectors_CheckedChanged);
			// chkTransmitterDeviceAreaSmokeDetectors
			this.chkTransmitterDeviceAreaSmokeDetectors.Name = "chkTransmitterDeviceAreaSmokeDetectors";
			this.chkTransmitterDeviceAreaSmokeDetectors.Text = "Transmitter";
			this.chkTransmitterDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged);
			// chkNotApplDeviceAreaSmokeDetectors
			this.chkNotApplDeviceAreaSmokeDetectors.Name = "chkNotApplDeviceAreaSmokeDetectors";
			this.chkNotApplDeviceAreaSmokeDetectors.Text = "Not Applicable";
			this.chkNotApplDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplDeviceAreaSmokeDetectors_CheckedChanged);
			// gbxTypeOfCoverageAreaSmokeDetectors
			this.gbxTypeOfCoverageAreaSmokeDetectors.Name = "gbxTypeOfCoverageAreaSmokeDetectors";
			this.gbxTypeOfCoverageAreaSmokeDetectors.Text = "Type of Coverage";
			this.gbxTypeOfCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(10, 117);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(860, 55);
			// chkCompleteAreaCoverageAreaSmokeDetectors
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Name = "chkCompleteAreaCoverageAreaSmokeDetectors";
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Text = "Complete Area";
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkCompleteAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged);
			// chkPartialAreaCoverageAreaSmokeDetectors
			this.chkPartialAreaCoverageAreaSmokeDetectors.Name = "chkPartialAreaCoverageAreaSmokeDetectors";
			this.chkPartialAreaCoverageAreaSmokeDetectors.Text = "Partial Area";
			this.chkPartialAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkPartialAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkPartialAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged);
			// chkNonRequiredPartialCoverageAreaSmokeDetectors
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Name = "chkNonRequiredPartialCoverageAreaSmokeDetectors";
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Text = "Nonrequired Partial Area";
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(326, 20);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged);
			// chkNotApplbleCoverageAreaSmokeDetectors
			this.chkNotApplbleCoverageAreaSmokeDetectors.Name = "chkNotApplbleCoverageAreaSmokeDetectors";
			this.chkNotApplbleCoverageAreaSmokeDetectors.Text = "Not Applicable";
			this.chkNotApplbleCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(484, 20);
			this.chkNotApplbleCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged);
			// gpxTypeSmokeDetectTechAreaSmokeDetect
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Name = "gpxTypeSmokeDetectTechAreaSmokeDetect";
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Text = "Type of Smoke Detector Sensing Technology";
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Location = new System.Drawing.Point(10, 180);
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Size = new System.Drawing.Size(860, 55);
			// chkIonizationAreaSmokeDetectors
			this.chkIonizationAreaSmokeDetectors.Name = "chkIonizationAreaSmokeDetectors";
			this.chkIonizationAreaSmokeDetectors.Text = "Ionization";
			this.chkIonizationAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkIonizationAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkIonizationAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkIonizationAreaSmokeDetectors_CheckedChanged);
			// chkPhotoelectricAreaSmokeDetectors
			this.chkPhotoelectricAreaSmokeDetectors.Name = "chkPhotoelectricAreaSmokeDetectors";
			this.chkPhotoelectricAreaSmokeDetectors.Text = "Photoelectric";
			this.chkPhotoelectricAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkPhotoelectricAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkPhotoelectricAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkPhotoelectricAreaSmokeDetectors_CheckedChanged);
			// groupBox14
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Text = "Duct Smoke Detectors";
			this.groupBox14.Location = new System.Drawing.Point(10, 279);
			this.groupBox14.Size = new System.Drawing.Size(880, 222);
			// lblNumOfDuctDetectors
			this.lblNumOfDuctDetectors.Name = "lblNumOfDuctDetectors";
			this.lblNumOfDuctDetectors.Text = "Number of Duct Smoke Detectors";
			this.lblNumOfDuctDetectors.AutoSize = false;
			this.lblNumOfDuctDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumOfDuctDetectors.Size = new System.Drawing.Size(300, 28);
			// txtNumOfDuctDetectors
			this.txtNumOfDuctDetectors.Name = "txtNumOfDuctDetectors";
			this.txtNumOfDuctDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfDuctDetectors.Size = new System.Drawing.Size(120, 21);
			// lblTypeOfCoverage
			this.lblTypeOfCoverage.Name = "lblTypeOfCoverage";
			this.lblTypeOfCoverage.Text = "Type of Coverage";
			this.lblTypeOfCoverage.AutoSize = false;
			this.lblTypeOfCoverage.Location = new System.Drawing.Point(10, 54);
			this.lblTypeOfCoverage.Size = new System.Drawing.Size(300, 28);
			// txtCoverageType
			this.txtCoverageType.Name = "txtCoverageType";
			this.txtCoverageType.Location = new System.Drawing.Point(318, 54);
			this.txtCoverageType.Size = new System.Drawing.Size(120, 21);
			this.txtCoverageType.Leave += new System.EventHandler(this.txtCoverageType_Leave);
			// gpxTypeOfDevices
			this.gpxTypeOfDevices.Name = "gpxTypeOfDevices";
			this.gpxTypeOfDevices.Text = "Type of Devices";
			this.gpxTypeOfDevices.Location = new System.Drawing.Point(10, 88);
			this.gpxTypeOfDevices.Size = new System.Drawing.Size(860, 55);
			// chkAddrDuctSmokeDet
			this.chkAddrDuctSmokeDet.Name = "chkAddrDuctSmokeDet";
			this.chkAddrDuctSmokeDet.Text = "Addressable";
			this.chkAddrDuctSmokeDet.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkAddrDuctSmokeDet_CheckedChanged);
			// chkConvDuctSmokeDet
			this.chkConvDuctSmokeDet.Name = "chkConvDuctSmokeDet";
			this.chkConvDuctSmokeDet.Text = "Conventional";
			this.chkConvDuctSmokeDet.Location = new System.Drawing.Point(168, 20);
			this.chkConvDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkConvDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkConvDuctSmokeDet_CheckedChanged);
			// chkCodedDuctSmokeDet
			this.chkCodedDuctSmokeDet.Name = "chkCodedDuctSmokeDet";
			this.chkCodedDuctSmokeDet.Text = "Coded";
			this.chkCodedDuctSmokeDet.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkCodedDuctSmokeDet_CheckedChanged);
			// chkTransmitterDuctSmokeDet
			this.chkTransmitterDuctSmokeDet.Name = "chkTransmitterDuctSmokeDet";
			this.chkTransmitterDuctSmokeDet.Text = "Transmitter";
			this.chkTransmitterDuctSmokeDet.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkTransmitterDuctSmokeDet_CheckedChanged);
			// chkNotApplbleDuctSmokeDet
			this.chkNotApplbleDuctSmokeDet.Name = "chkNotApplbleDuctSmokeDet";
			this.chkNotApplbleDuctSmokeDet.Text = "Not Applicable";
			this.chkNotApplbleDuctSmokeDet.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleDuctSmokeDet_CheckedChanged);
			// gpxTypeOfSmokeSensingTechnology
			this.gpxTypeOfSmokeSensingTechnology.Name = "gpxTypeOfSmokeSensingTechnology";
			this.gpxTypeOfSmokeSensingTechnology.Text = "Type of Smoke Detector Sensing Technology";
			this.gpxTypeOfSmokeSensingTechnology.Location = new System.Drawing.Point(10, 151);
			this.gpxTypeOfSmokeSensingTechnology.Size = new System.Drawing.Size(860, 55);
			// chkIonizationDuctSmokeDet
			this.chkIonizationDuctSmokeDet.Name = "chkIonizationDuctSmokeDet";
			this.chkIonizationDuctSmokeDet.Text = "Ionization";
			this.chkIonizationDuctSmokeDet.Location = new System.Drawing.Point(10, 20);
			this.chkIonizationDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkIonizationDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkIonizationDuctSmokeDet_CheckedChanged);
			// chkPhotoelectricDuctSmokeDet
			this.chkPhotoelectricDuctSmokeDet.Name = "chkPhotoelectricDuctSmokeDet";
			this.chkPhotoelectricDuctSmokeDet.Text = "Photoelectric";
			this.chkPhotoelectricDuctSmokeDet.Location = new System.Drawing.Point(168, 20);
			this.chkPhotoelectricDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkPhotoelectricDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkPhotoelectricDuctSmokeDet_CheckedChanged);
			// gpxHeatDetectors
			this.gpxHeatDetectors.Name = "gpxHeatDetectors";
			this.gpxHeatDetectors.Text = "Heat Detectors";
			this.gpxHeatDetectors.Location = new System.Drawing.Point(10, 509);
			this.gpxHeatDetectors.Size = new System.Drawing.Size(880, 188);
			// lblNumHeatDetectors
			this.lblNumHeatDetectors.Name = "lblNumHeatDetectors";
			this.lblNumHeatDetectors.Text = "Number of Heat Detectors";
			this.lblNumHeatDetectors.AutoSize = false;
			this.lblNumHeatDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumHeatDetectors.Size = new System.Drawing.Size(300, 28);
			// txtlNumHeatDetectors
			this.txtlNumHeatDetectors.Name = "txtlNumHeatDetectors";
			this.txtlNumHeatDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtlNumHeatDetectors.Size = new System.Drawing.Size(120, 21);
			this.txtlNumHeatDetectors.Leave += new System.EventHandler(this.txtlNumHeatDetectors_Leave);
			this.txtlNumHeatDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlNumHeatDetectors_KeyPress);
			// gpxTypeOfDevicesHeatDet
			this.gpxTypeOfDevicesHeatDet.Name = "gpxTypeOfDevicesHeatDet";
			this.gpxTypeOfDevicesHeatDet.Text = "Type of Devices";
			this.gpxTypeOfDevicesHeatDet.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevicesHeatDet.Size = new System.Drawing.Size(860, 55);
			// chkAddrDevicesHeatDetector
			this.chkAddrDevicesHeatDetector.Name = "chkAddrDevicesHeatDetector";
			this.chkAddrDevicesHeatDetector.Text = "Addressable";
			this.chkAddrDevicesHeatDetector.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDevicesHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkAddrDevicesHeatDetector_CheckedChanged);
			// chkConvDevicesHeatDetector
			this.chkConvDevicesHeatDetector.Name = "chkConvDevicesHeatDetector";
			this.chkConvDevicesHeatDetector.Text = "Conventional";
			this.chkConvDevicesHeatDetector.Location = new System.Drawing.Point(168, 20);
			this.chkConvDevicesHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkConvDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkConvDevicesHeatDetector_CheckedChanged);
			// chkCodedHeatDetector
			this.chkCodedHeatDetector.Name = "chkCodedHeatDetector";
			this.chkCodedHeatDetector.Text = "Coded";
			this.chkCodedHeatDetector.Location = new System.Drawing.Point(326, 20);
			this.chkCodedHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkCodedHeatDetector.CheckedChanged += new System.EventHandler(this.chkCodedHeatDetector_CheckedChanged);
			// chkTransmitterHeatDetector
			this.chkTransmitterHeatDetector.Name = "chkTransmitterHeatDetector";
			this.chkTransmitterHeatDetector.Text = "Transmitter";
			this.chkTransmitterHeatDetector.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterHeatDetector.CheckedChanged += new System.EventHandler(this.chkTransmitterHeatDetector_CheckedChanged);
			// chkNotApplbleHeatDetector
			this.chkNotApplbleHeatDetector.Name = "chkNotApplbleHeatDetector";
			this.chkNotApplbleHeatDetector.Text = "Not Applicable";
			this.chkNotApplbleHeatDetector.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleHeatDetector.CheckedChanged += new System.EventHandler(this.chkNotApplbleHeatDetector_CheckedChanged);
			// gpxTypeOfCoverageHeatDetectors
			this.gpxTypeOfCoverageHeatDetectors.Name = "gpxTypeOfCoverageHeatDetectors";
			this.gpxTypeOfCoverageHeatDetectors.Text = "Type of Coverage";
			this.gpxTypeOfCoverageHeatDetectors.Location = new System.Drawing.Point(10, 117);
			this.gpxTypeOfCoverageHeatDetectors.Size = new System.Drawing.Size(860, 55);
			// chkCompleteAreaCoverageHeatDet
			this.chkCompleteAreaCoverageHeatDet.Name = "chkCompleteAreaCoverageHeatDet";
			this.chkCompleteAreaCoverageHeatDet.Text = "Complete Area";
			this.chkCompleteAreaCoverageHeatDet.Location = new System.Drawing.Point(10, 20);
			this.chkCompleteAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkCompleteAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageHeatDet_CheckedChanged);
			// chkPartialAreaCoverageHeatDet
			this.chkPartialAreaCoverageHeatDet.Name = "chkPartialAreaCoverageHeatDet";
			this.chkPartialAreaCoverageHeatDet.Text = "Partial Area";
			this.chkPartialAreaCoverageHeatDet.Location = new System.Drawing.Point(168, 20);
			this.chkPartialAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkPartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageHeatDet_CheckedChanged);
			// chkNonReqpartialAreaCoverageHeatDet
			this.chkNonReqpartialAreaCoverageHeatDet.Name = "chkNonReqpartialAreaCoverageHeatDet";
			this.chkNonReqpartialAreaCoverageHeatDet.Text = "Nonrequired Partial Area";
			this.chkNonReqpartialAreaCoverageHeatDet.Location = new System.Drawing.Point(326, 20);
			this.chkNonReqpartialAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkNonReqpartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNonReqpartialAreaCoverageHeatDet_CheckedChanged);
			// chkNotApplbleCoverageHeatDet
			this.chkNotApplbleCoverageHeatDet.Name = "chkNotApplbleCoverageHeatDet";
			this.chkNotApplbleCoverageHeatDet.Text = "Not Applicable";
			this.chkNotApplbleCoverageHeatDet.Location = new System.Drawing.Point(484, 20);
			this.chkNotApplbleCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageHeatDet_CheckedChanged);
			// gpxAutomaticInitiatingDeviceSprinklerWaterflow
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Name = "gpxAutomaticInitiatingDeviceSprinklerWaterflow";
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Text = "Sprinkler Waterflow";
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location = new System.Drawing.Point(10, 705);
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Size = new System.Drawing.Size(880, 125);
			// lblNumSprinklerWaterflowDetectors
			this.lblNumSprinklerWaterflowDetectors.Name = "lblNumSprinklerWaterflowDetectors";
			this.lblNumSprinklerWaterflowDetectors.Text = "Number of Waterflow Detectors";
			this.lblNumSprinklerWaterflowDetectors.AutoSize = false;
			this.lblNumSprinklerWaterflowDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumSprinklerWaterflowDetectors.Size = new System.Drawing.Size(300, 28);
			// txtNumOfWaterflowDetectors
			this.txtNumOfWaterflowDetectors.Name = "txtNumOfWaterflowDetectors";
			this.txtNumOfWaterflowDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfWaterflowDetectors.Size = new System.Drawing.Size(120, 21);
			this.txtNumOfWaterflowDetectors.Leave += new System.EventHandler(this.txtNumOfWaterflowDetectors_Leave);
			this.txtNumOfWaterflowDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfWaterflowDetectors_KeyPress);
			// gpxTypeOfDevicesSprinklerWaterflow
			this.gpxTypeOfDevicesSprinklerWaterflow.Name = "gpxTypeOfDevicesSprinklerWaterflow";
			this.gpxTypeOfDevicesSprinklerWaterflow.Text = "Type of Devices";
			this.gpxTypeOfDevicesSprinklerWaterflow.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevicesSprinklerWaterflow.Size = new System.Drawing.Size(860, 55);
			// chkAddrDeviceSprinklerWaterflow
			this.chkAddrDeviceSprinklerWaterflow.Name = "chkAddrDeviceSprinklerWaterflow";
			this.chkAddrDeviceSprinklerWaterflow.Text = "Addressable";
			this.chkAddrDeviceSprinklerWaterflow.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkAddrDeviceSprinklerWaterflow_CheckedChanged);
			// chkConvDeviceSprinklerWaterflow
			this.chkConvDeviceSprinklerWaterflow.Name = "chkConvDeviceSprinklerWaterflow";
			this.chkConvDeviceSprinklerWaterflow.Text = "Conventional";
			this.chkConvDeviceSprinklerWaterflow.Location = new System.Drawing.Point(168, 20);
			this.chkConvDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkConvDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkConvDeviceSprinklerWaterflow_CheckedChanged);
			// chkCodedDeviceSprinklerWaterflow
			this.chkCodedDeviceSprinklerWaterflow.Name = "chkCodedDeviceSprinklerWaterflow";
			this.chkCodedDeviceSprinklerWaterflow.Text = "Coded";
			this.chkCodedDeviceSprinklerWaterflow.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkCodedDeviceSprinklerWaterflow_CheckedChanged);
			// chkTransmitterDeviceSprinklerWaterflow
			this.chkTransmitterDeviceSprinklerWaterflow.Name = "chkTransmitterDeviceSprinklerWaterflow";
			this.chkTransmitterDeviceSprinklerWaterflow.Text = "Transmitter";
			this.chkTransmitterDeviceSprinklerWaterflow.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceSprinklerWaterflow_CheckedChanged);
			// chkNotApplbleDeviceSprinklerWaterflow
			this.chkNotApplbleDeviceSprinklerWaterflow.Name = "chkNotApplbleDeviceSprinklerWaterflow";
			this.chkNotApplbleDeviceSprinklerWaterflow.Text = "Not Applicable";
			this.chkNotApplbleDeviceSprinklerWaterflow.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged);
			// groupBox15
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Text = "Alarm Verification";
			this.groupBox15.Location = new System.Drawing.Point(10, 1353);
			this.groupBox15.Size = new System.Drawing.Size(900, 123);
			// lblNumDevicesAlarmVerification
			this.lblNumDevicesAlarmVerification.Name = "lblNumDevicesAlarmVerification";
			this.lblNumDevicesAlarmVerification.Text = "Number of Devices Subject to Alarm Verification";
			this.lblNumDevicesAlarmVerification.AutoSize = false;
			this.lblNumDevicesAlarmVerification.Location = new System.Drawing.Point(10, 20);
			this.lblNumDevicesAlarmVerification.Size = new System.Drawing.Size(300, 28);
			// txtNumOfDevicesAlarmVerification
			this.txtNumOfDevicesAlarmVerification.Name = "txtNumOfDevicesAlarmVerification";
			this.txtNumOfDevicesAlarmVerification.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfDevicesAlarmVerification.Size = new System.Drawing.Size(120, 21);
			this.txtNumOfDevicesAlarmVerification.Leave += new System.EventHandler(this.txtNumOfDevicesAlarmVerification_Leave);
			this.txtNumOfDevicesAlarmVerification.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfDevicesAlarmVerification_KeyPress);
			this.txtNumOfDevicesAlarmVerification.TextChanged += new System.EventHandler(this.txtNumOfDevicesAlarmVerification_TextChanged);
			// radEnabledAlarmVerification
			this.radEnabledAlarmVerification.Name = "radEnabledAlarmVerification";
			this.radEnabledAlarmVerification.Text = "Enabled";
			this.radEnabledAlarmVerification.Location = new System.Drawing.Point(10, 54);
			this.radEnabledAlarmVerification.Size = new System.Drawing.Size(110, 21);
			this.radEnabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radEnabledAlarmVerification_CheckedChanged);
			// radDisabledAlarmVerification
			this.radDisabledAlarmVerification.Name = "radDisabledAlarmVerification";
			this.radDisabledAlarmVerification.Text = "Disabled";
			this.radDisabledAlarmVerification.Location = new System.Drawing.Point(128, 54);
			this.radDisabledAlarmVerification.Size = new System.Drawing.Size(110, 21);
			this.radDisabledAlarmVerification.CheckedChanged += new System.EventHandler(this.radDisabledAlarmVerification_CheckedChanged);
			// label11
			this.label11.Name = "label11";
			this.label11.Text = "Alarm Verification Set For (Seconds)";
			this.label11.AutoSize = false;
			this.label11.Location = new System.Drawing.Point(10, 81);
			this.label11.Size = new System.Drawing.Size(300, 28);
			// txtSeconds
			this.txtSeconds.Name = "txtSeconds";
			this.txtSeconds.Location = new System.Drawing.Point(318, 81);
			this.txtSeconds.Size = new System.Drawing.Size(120, 21);
			this.txtSeconds.Leave += new System.EventHandler(this.txtSeconds_Leave);
			this.txtSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSeconds_KeyPress);
			// btnPrevNFPASLCAutomaticInitiatingDevices
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Name = "btnPrevNFPASLCAutomaticInitiatingDevices";
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Text = "<< Previous";
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(10, 1484);
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			// btnNextNFPASLCAutomaticInitiatingDevices
			this.btnNextNFPASLCAutomaticInitiatingDevices.Name = "btnNextNFPASLCAutomaticInitiatingDevices";
			this.btnNextNFPASLCAutomaticInitiatingDevices.Text = "Next >>";
			this.btnNextNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(108, 1484);
			this.btnNextNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			// ColumnZoneNumber
			this.ColumnZoneNumber.Name = "ColumnZoneNumber";
			// ColumnZoneType
			this.ColumnZoneType.Name = "ColumnZoneType";
			// ColumnQuantity
			this.ColumnQuantity.Name = "ColumnQuantity";
			this.cmbStyleLoop1AlarmInitiatingDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop1AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.ColumnZoneNumber.HeaderText = "Zone";
			this.ColumnZoneNumber.Name = "ColumnZoneNumber";
			this.ColumnZoneType.HeaderText = "Zone Type";
			this.ColumnZoneType.Name = "ColumnZoneType";
			this.ColumnZoneType.Width = 200;
			this.ColumnQuantity.HeaderText = "Quantity";
			this.ColumnQuantity.Name = "ColumnQuantity";
			this.gridZoneInfn.AllowUserToAddRows = false;
			this.gridZoneInfn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnZoneNumber, this.ColumnZoneType, this.ColumnQuantity });
			this.txtQuantityAlarmInitiating.Leave += new System.EventHandler(this.txtCircuit_Leave);
			this.txtClassAlrmInitiatingLoop1.Leave += new System.EventHandler(this.txtCircuit_Leave);
			this.txtNumOfDuctDetectors.Leave += new System.EventHandler(this.txtCircuit_Leave);
			this.chkAddrManualPullStation.CheckedChanged += new System.EventHandler(this.chkManualPullStation_CheckedChanged);
			this.chkConvManualPullStation.CheckedChanged += new System.EventHandler(this.chkManualPullStation_CheckedChanged);
			this.chkCodedManualPullStation.CheckedChanged += new System.EventHandler(this.chkManualPullStation_CheckedChanged);
			this.chkTransmitterManualPullStation.CheckedChanged += new System.EventHandler(this.chkManualPullStation_CheckedChanged);
			this.chkNotApplbleManualPullStation.CheckedChanged += new System.EventHandler(this.chkManualPullStation_CheckedChanged);
			this.gpxAlrmInitiating.Controls.Add(this.lblQuantityAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.txtQuantityAlarmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.lblClassAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.txtClassAlrmInitiatingLoop1);
			this.gpxAlrmInitiating.Controls.Add(this.lblStyleAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.cmbStyleLoop1AlarmInitiatingDevices);
			this.gpxAlrmInitiating.Controls.Add(this.gridZoneInfn);
			this.Controls.Add(this.gpxAlrmInitiating);
			this.gpxManualInitiatingDevices.Controls.Add(this.lblNumOfManualPullStation);
			this.gpxManualInitiatingDevices.Controls.Add(this.txtNumManualPullStation);
			this.gpxTypeOfDevice.Controls.Add(this.chkAddrManualPullStation);
			this.gpxTypeOfDevice.Controls.Add(this.chkConvManualPullStation);
			this.gpxTypeOfDevice.Controls.Add(this.chkCodedManualPullStation);
			this.gpxTypeOfDevice.Controls.Add(this.chkTransmitterManualPullStation);
			this.gpxTypeOfDevice.Controls.Add(this.chkNotApplbleManualPullStation);
			this.gpxManualInitiatingDevices.Controls.Add(this.gpxTypeOfDevice);
			this.Controls.Add(this.gpxManualInitiatingDevices);
			this.gpxAreaSmokeDetectors.Controls.Add(this.lblNumAreaSmokeDetectors);
			this.gpxAreaSmokeDetectors.Controls.Add(this.txtNumAreaSmokeDetect);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkAddrDeviceAreaSmokeDetectors);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkConvDeviceAreaSmokeDetectors);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkCodedDeviceAreaSmokeDetectors);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkTransmitterDeviceAreaSmokeDetectors);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Controls.Add(this.chkNotApplDeviceAreaSmokeDetectors);
			this.gpxAreaSmokeDetectors.Controls.Add(this.gbxTypeOfDevicesAreaSmokeDetectors);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkCompleteAreaCoverageAreaSmokeDetectors);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkPartialAreaCoverageAreaSmokeDetectors);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkNonRequiredPartialCoverageAreaSmokeDetectors);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Controls.Add(this.chkNotApplbleCoverageAreaSmokeDetectors);
			this.gpxAreaSmokeDetectors.Controls.Add(this.gbxTypeOfCoverageAreaSmokeDetectors);
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Controls.Add(this.chkIonizationAreaSmokeDetectors);
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Controls.Add(this.chkPhotoelectricAreaSmokeDetectors);
			this.gpxAreaSmokeDetectors.Controls.Add(this.gpxTypeSmokeDetectTechAreaSmokeDetect);
			this.gpxAutomaticInitiatingDevices.Controls.Add(this.gpxAreaSmokeDetectors);
			this.groupBox14.Controls.Add(this.lblNumOfDuctDetectors);
			this.groupBox14.Controls.Add(this.txtNumOfDuctDetectors);
			this.groupBox14.Controls.Add(this.lblTypeOfCoverage);
			this.groupBox14.Controls.Add(this.txtCoverageType);
			this.gpxTypeOfDevices.Controls.Add(this.chkAddrDuctSmokeDet);
			this.gpxTypeOfDevices.Controls.Add(this.chkConvDuctSmokeDet);
			this.gpxTypeOfDevices.Controls.Add(this.chkCodedDuctSmokeDet);
			this.gpxTypeOfDevices.Controls.Add(this.chkTransmitterDuctSmokeDet);
			this.gpxTypeOfDevices.Controls.Add(this.chkNotApplbleDuctSmokeDet);
			this.groupBox14.Controls.Add(this.gpxTypeOfDevices);
			this.gpxTypeOfSmokeSensingTechnology.Controls.Add(this.chkIonizationDuctSmokeDet);
			this.gpxTypeOfSmokeSensingTechnology.Controls.Add(this.chkPhotoelectricDuctSmokeDet);
			this.groupBox14.Controls.Add(this.gpxTypeOfSmokeSensingTechnology);
			this.gpxAutomaticInitiatingDevices.Controls.Add(this.groupBox14);
			this.gpxHeatDetectors.Controls.Add(this.lblNumHeatDetectors);
			this.gpxHeatDetectors.Controls.Add(this.txtlNumHeatDetectors);
			this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkAddrDevicesHeatDetector);
			this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkConvDevicesHeatDetector);
			this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkCodedHeatDetector);
			this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkTransmitterHeatDetector);
			this.gpxTypeOfDevicesHeatDet.Controls.Add(this.chkNotApplbleHeatDetector);
			this.gpxHeatDetectors.Controls.Add(this.gpxTypeOfDevicesHeatDet);
			this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkCompleteAreaCoverageHeatDet);
			this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkPartialAreaCoverageHeatDet);
			this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkNonReqpartialAreaCoverageHeatDet);
			this.gpxTypeOfCoverageHeatDetectors.Controls.Add(this.chkNotApplbleCoverageHeatDet);
			this.gpxHeatDetectors.Controls.Add(this.gpxTypeOfCoverageHeatDetectors);
			this.gpxAutomaticInitiatingDevices.Controls.Add(this.gpxHeatDetectors);
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.lblNumSprinklerWaterflowDetectors);
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.txtNumOfWaterflowDetectors);
			this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkAddrDeviceSprinklerWaterflow);
			this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkConvDeviceSprinklerWaterflow);
			this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkCodedDeviceSprinklerWaterflow);
			this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkTransmitterDeviceSprinklerWaterflow);
			this.gpxTypeOfDevicesSprinklerWaterflow.Controls.Add(this.chkNotApplbleDeviceSprinklerWaterflow);
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Controls.Add(this.gpxTypeOfDevicesSprinklerWaterflow);
			this.gpxAutomaticInitiatingDevices.Controls.Add(this.gpxAutomaticInitiatingDeviceSprinklerWaterflow);
			this.Controls.Add(this.gpxAutomaticInitiatingDevices);
			this.groupBox15.Controls.Add(this.lblNumDevicesAlarmVerification);
			this.groupBox15.Controls.Add(this.txtNumOfDevicesAlarmVerification);
			this.groupBox15.Controls.Add(this.radEnabledAlarmVerification);
			this.groupBox15.Controls.Add(this.radDisabledAlarmVerification);
			this.groupBox15.Controls.Add(this.label11);
			this.groupBox15.Controls.Add(this.txtSeconds);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.btnPrevNFPASLCAutomaticInitiatingDevices);
			this.Controls.Add(this.btnNextNFPASLCAutomaticInitiatingDevices);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPASLCAutomaticInitiatingDevicesConventional_HelpRequested);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPASLCAutomaticInitiatingDevicesConventional";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
