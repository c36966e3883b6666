namespace ApplicationNFPA
{
	partial class uctrlNFPASLCAutomaticInitiatingDevices
	{
		private void InitializeComponent()
		{
			this.toolStripTypeOfFireAlarmSysytemService = new System.Windows.Forms.ToolStrip();
			this.toolStripLabelSignallingLineCircuit = new System.Windows.Forms.ToolStripLabel();
			this.gpxSLC = new System.Windows.Forms.GroupBox();
			this.gpxAlrmInitiating = new System.Windows.Forms.GroupBox();
			this.gpxManualInitiatingDevices = new System.Windows.Forms.GroupBox();
			this.gpxAutomaticInitiatingDevices = new System.Windows.Forms.GroupBox();
			this.gpxHeatDetectors = new System.Windows.Forms.GroupBox();
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow = new System.Windows.Forms.GroupBox();
			this.lblQuantity = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtQuantity = new System.Windows.Forms.TextBox();
			this.lblClass = new System.Windows.Forms.Label();
			this.txtClass = new System.Windows.Forms.TextBox();
			this.txtClassAlrmInitiatingLoop1 = new System.Windows.Forms.TextBox();
			this.txtQuantityAlarmInitiating = new System.Windows.Forms.TextBox();
			this.lblQuantityAlrmInitiating = new System.Windows.Forms.Label();
			this.lblClassAlrmInitiating = new System.Windows.Forms.Label();
			this.lblStyleAlrmInitiating = new System.Windows.Forms.Label();
			this.lblNumOfManualPullStation = new System.Windows.Forms.Label();
			this.gpxTypeOfDevice = new System.Windows.Forms.GroupBox();
			this.txtNumManualPullStation = new System.Windows.Forms.TextBox();
			this.chkNotApplbleManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkTransmitterManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkCodedManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkConvManualPullStation = new System.Windows.Forms.CheckBox();
			this.chkAddrManualPullStation = new System.Windows.Forms.CheckBox();
			this.lblNumOfDuctDetectors = new System.Windows.Forms.Label();
			this.lblTypeOfCoverage = new System.Windows.Forms.Label();
			this.gpxTypeOfDevices = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkCodedDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkConvDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkAddrDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.txtNumOfDuctDetectors = new System.Windows.Forms.TextBox();
			this.txtCoverageType = new System.Windows.Forms.TextBox();
			this.gpxTypeOfSmokeSensingTechnology = new System.Windows.Forms.GroupBox();
			this.chkPhotoelectricDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.chkIonizationDuctSmokeDet = new System.Windows.Forms.CheckBox();
			this.txtlNumHeatDetectors = new System.Windows.Forms.TextBox();
			this.lblNumHeatDetectors = new System.Windows.Forms.Label();
			this.gpxTypeOfDevicesHeatDet = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkTransmitterHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkCodedHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkConvDevicesHeatDetector = new System.Windows.Forms.CheckBox();
			this.chkAddrDevicesHeatDetector = new System.Windows.Forms.CheckBox();
			this.gpxTypeOfCoverageHeatDetectors = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkNonReqpartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkPartialAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.chkCompleteAreaCoverageHeatDet = new System.Windows.Forms.CheckBox();
			this.txtNumOfWaterflowDetectors = new System.Windows.Forms.TextBox();
			this.lblNumSprinklerWaterflowDetectors = new System.Windows.Forms.Label();
			this.gpxTypeOfDevicesSprinklerWaterflow = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkCodedDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkConvDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.chkAddrDeviceSprinklerWaterflow = new System.Windows.Forms.CheckBox();
			this.gpxAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.gbxTypeOfDevicesAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.chkNotApplDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkTransmitterDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkCodedDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkConvDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkAddrDeviceAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.txtNumAreaSmokeDetect = new System.Windows.Forms.TextBox();
			this.lblNumAreaSmokeDetectors = new System.Windows.Forms.Label();
			this.gbxTypeOfCoverageAreaSmokeDetectors = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkPartialAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkCompleteAreaCoverageAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.gpxTypeSmokeDetectTechAreaSmokeDetect = new System.Windows.Forms.GroupBox();
			this.chkPhotoelectricAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.chkIonizationAreaSmokeDetectors = new System.Windows.Forms.CheckBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.txtNumOfDevicesAlarmVerification = new System.Windows.Forms.TextBox();
			this.lblNumDevicesAlarmVerification = new System.Windows.Forms.Label();
			this.radEnabledAlarmVerification = new System.Windows.Forms.RadioButton();
			this.radDisabledAlarmVerification = new System.Windows.Forms.RadioButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txtSeconds = new System.Windows.Forms.TextBox();
			this.btnPrevNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
			this.btnNextNFPASLCAutomaticInitiatingDevices = new System.Windows.Forms.Button();
			this.lblLoop1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtClassLoop2SLC = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtLoop2QuantitySLC = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtClassAlrmInitiatingLoop2 = new System.Windows.Forms.TextBox();
			this.txtLoop2QuantityAlarmInitiatingDevices = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbStyleLoop2SLC = new System.Windows.Forms.ComboBox();
			this.cmbStyleLoop1SLC = new System.Windows.Forms.ComboBox();
			this.cmbStyleLoop2AlarmInitiatingDevices = new System.Windows.Forms.ComboBox();
			this.cmbStyleLoop1AlarmInitiatingDevices = new System.Windows.Forms.ComboBox();
			this.cmbStyleLoop3SLC = new System.Windows.Forms.ComboBox();
			this.txtClassLoop3SLC = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.txtLoop3QuantitySLC = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbStyleLoop3AlarmInitiatingDevices = new System.Windows.Forms.ComboBox();
			this.txtClassAlrmInitiatingLoop3 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtLoop3QuantityAlarmInitiatingDevices = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleCoverageMultiDet = new System.Windows.Forms.CheckBox();
			this.chkNonReqpartialAreaCoverageMultiDet = new System.Windows.Forms.CheckBox();
			this.chkPartialAreaCoverageMultiDet = new System.Windows.Forms.CheckBox();
			this.chkCompleteAreaCoverageMultiDet = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkNotApplbleMultiDetector = new System.Windows.Forms.CheckBox();
			this.chkTransmitterMultiDetector = new System.Windows.Forms.CheckBox();
			this.chkCodedMultiDetector = new System.Windows.Forms.CheckBox();
			this.chkConvDevicesMultiDetector = new System.Windows.Forms.CheckBox();
			this.chkAddrDevicesMultiDetector = new System.Windows.Forms.CheckBox();
			this.txtlNumMultiDetectors = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// toolStripTypeOfFireAlarmSysytemService
			this.toolStripTypeOfFireAlarmSysytemService.Name = "toolStripTypeOfFireAlarmSysytemService";
			// toolStripLabelSignallingLineCircuit
			this.toolStripLabelSignallingLineCircuit.Name = "toolStripLabelSignallingLineCircuit";
			this.toolStripLabelSignallingLineCircuit.Text = "Label Signalling Line Circuit";
			// gpxSLC
			this.gpxSLC.Name = "gpxSLC";
			this.gpxSLC.Text = "Signaling Line Circuits";
			this.gpxSLC.Location = new System.Drawing.Point(10, 30);
			this.gpxSLC.Size = new System.Drawing.Size(900, 130);
			// gpxAlrmInitiating
			this.gpxAlrmInitiating.Name = "gpxAlrmInitiating";
			this.gpxAlrmInitiating.Text = "Alarm Initiating Device Circuits";
			this.gpxAlrmInitiating.Location = new System.Drawing.Point(10, 168);
			this.gpxAlrmInitiating.Size = new System.Drawing.Size(900, 130);
			// gpxManualInitiatingDevices
			this.gpxManualInitiatingDevices.Name = "gpxManualInitiatingDevices";
			this.gpxManualInitiatingDevices.Text = "Manual Initiating Devices";
			this.gpxManualInitiatingDevices.Location = new System.Drawing.Point(10, 306);
			this.gpxManualInitiatingDevices.Size = new System.Drawing.Size(900, 125);
			// gpxAutomaticInitiatingDevices
			this.gpxAutomaticInitiatingDevices.Name = "gpxAutomaticInitiatingDevices";
			this.gpxAutomaticInitiatingDevices.Text = "Automatic Initiating Devices";
			this.gpxAutomaticInitiatingDevices.Location = new System.Drawing.Point(10, 439);
			this.gpxAutomaticInitiatingDevices.Size = new System.Drawing.Size(900, 1042);
			// gpxHeatDetectors
			this.gpxHeatDetectors.Name = "gpxHeatDetectors";
			this.gpxHeatDetectors.Text = "Heat Detectors";
			this.gpxHeatDetectors.Location = new System.Drawing.Point(10, 509);
			this.gpxHeatDetectors.Size = new System.Drawing.Size(880, 188);
			// gpxAutomaticInitiatingDeviceSprinklerWaterflow
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Name = "gpxAutomaticInitiatingDeviceSprinklerWaterflow";
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Text = "Sprinkler Waterflow";
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Location = new System.Drawing.Point(10, 901);
			this.gpxAutomaticInitiatingDeviceSprinklerWaterflow.Size = new System.Drawing.Size(880, 125);
			// lblQuantity
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Text = "Quantity";
			this.lblQuantity.AutoSize = false;
			this.lblQuantity.Location = new System.Drawing.Point(78, 20);
			this.lblQuantity.Size = new System.Drawing.Size(60, 28);
			// label1
			this.label1.Name = "label1";
			this.label1.Text = "Style";
			this.label1.AutoSize = false;
			this.label1.Location = new System.Drawing.Point(450, 20);
			this.label1.Size = new System.Drawing.Size(40, 28);
			// txtQuantity
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.Location = new System.Drawing.Point(146, 20);
			this.txtQuantity.Size = new System.Drawing.Size(120, 21);
			// lblClass
			this.lblClass.Name = "lblClass";
			this.lblClass.Text = "Class";
			this.lblClass.AutoSize = false;
			this.lblClass.Location = new System.Drawing.Point(274, 20);
			this.lblClass.Size = new System.Drawing.Size(40, 28);
			// txtClass
			this.txtClass.Name = "txtClass";
			this.txtClass.Location = new System.Drawing.Point(322, 20);
			this.txtClass.Size = new System.Drawing.Size(120, 21);
			// txtClassAlrmInitiatingLoop1
			this.txtClassAlrmInitiatingLoop1.Name = "txtClassAlrmInitiatingLoop1";
			this.txtClassAlrmInitiatingLoop1.Location = new System.Drawing.Point(322, 20);
			this.txtClassAlrmInitiatingLoop1.Size = new System.Drawing.Size(120, 21);
			// txtQuantityAlarmInitiating
			this.txtQuantityAlarmInitiating.Name = "txtQuantityAlarmInitiating";
			this.txtQuantityAlarmInitiating.Location = new System.Drawing.Point(146, 20);
			this.txtQuantityAlarmInitiating.Size = new System.Drawing.Size(120, 21);
			// lblQuantityAlrmInitiating
			this.lblQuantityAlrmInitiating.Name = "lblQuantityAlrmInitiating";
			this.lblQuantityAlrmInitiating.Text = "Quantity";
			this.lblQuantityAlrmInitiating.AutoSize = false;
			this.lblQuantityAlrmInitiating.Location = new System.Drawing.Point(78, 20);
			this.lblQuantityAlrmInitiating.Size = new System.Drawing.Size(60, 28);
			// lblClassAlrmInitiating
			this.lblClassAlrmInitiating.Name = "lblClassAlrmInitiating";
			this.lblClassAlrmInitiating.Text = "Class";
			this.lblClassAlrmInitiating.AutoSize = false;
			this.lblClassAlrmInitiating.Location = new System.Drawing.Point(274, 20);
			this.lblClassAlrmInitiating.Size = new System.Drawing.Size(40, 28);
			// lblStyleAlrmInitiating
			this.lblStyleAlrmInitiating.Name = "lblStyleAlrmInitiating";
			this.lblStyleAlrmInitiating.Text = "Style";
			this.lblStyleAlrmInitiating.AutoSize = false;
			this.lblStyleAlrmInitiating.Location = new System.Drawing.Point(450, 20);
			this.lblStyleAlrmInitiating.Size = new System.Drawing.Size(40, 28);
			// lblNumOfManualPullStation
			this.lblNumOfManualPullStation.Name = "lblNumOfManualPullStation";
			this.lblNumOfManualPullStation.Text = "Number of Manual Pull Stations";
			this.lblNumOfManualPullStation.AutoSize = false;
			this.lblNumOfManualPullStation.Location = new System.Drawing.Point(10, 20);
			this.lblNumOfManualPullStation.Size = new System.Drawing.Size(300, 28);
			// gpxTypeOfDevice
			this.gpxTypeOfDevice.Name = "gpxTypeOfDevice";
			this.gpxTypeOfDevice.Text = "Type of Devices";
			this.gpxTypeOfDevice.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevice.Size = new System.Drawing.Size(880, 55);
			// txtNumManualPullStation
			this.txtNumManualPullStation.Name = "txtNumManualPullStation";
			this.txtNumManualPullStation.Location = new System.Drawing.Point(318, 20);
			this.txtNumManualPullStation.Size = new System.Drawing.Size(120, 21);
			// chkNotApplbleManualPullStation
			this.chkNotApplbleManualPullStation.Name = "chkNotApplbleManualPullStation";
			this.chkNotApplbleManualPullStation.Text = "Not Applicable";
			this.chkNotApplbleManualPullStation.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleManualPullStation.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleManualPullStation.CheckedChanged += new System.EventHandler(this.chkNotApplbleManualPullStation_CheckedChanged);
			// chkTransmitterManualPullStation
			this.chkTransmitterManualPullStation.Name = "chkTransmitterManualPullStation";
			this.chkTransmitterManualPullStation.Text = "Transmitter";
			this.chkTransmitterManualPullStation.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterManualPullStation.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterManualPullStation.CheckedChanged += new System.EventHandler(this.chkTransmitterManualPullStation_CheckedChanged);
			// chkCodedManualPullStation
			this.chkCodedManualPullStation.Name = "chkCodedManualPullStation";
			this.chkCodedManualPullStation.Text = "Coded";
			this.chkCodedManualPullStation.Location = new System.Drawing.Point(326, 20);
			this.chkCodedManualPullStation.Size = new System.Drawing.Size(150, 21);
			this.chkCodedManualPullStation.CheckedChanged += new System.EventHandler(this.chkCodedManualPullStation_CheckedChanged);
			// chkConvManualPullStation
			this.chkConvManualPullStation.Name = "chkConvManualPullStation";
			this.chkConvManualPullStation.Text = "Conventional";
			this.chkConvManualPullStation.Location = new System.Drawing.Point(168, 20);
			this.chkConvManualPullStation.Size = new System.Drawing.Size(150, 21);
			this.chkConvManualPullStation.CheckedChanged += new System.EventHandler(this.chkConvManualPullStation_CheckedChanged);
			// chkAddrManualPullStation
			this.chkAddrManualPullStation.Name = "chkAddrManualPullStation";
			this.chkAddrManualPullStation.Text = "Addressable";
			this.chkAddrManualPullStation.Location = new System.Drawing.Point(10, 20);
			this.chkAddrManualPullStation.Size = new System.Drawing.Size(150, 21);
			this.chkAddrManualPullStation.CheckedChanged += new System.EventHandler(this.chkAddrManualPullStation_CheckedChanged);
			// lblNumOfDuctDetectors
			this.lblNumOfDuctDetectors.Name = "lblNumOfDuctDetectors";
			this.lblNumOfDuctDetectors.Text = "Number of Duct Smoke Detectors";
			this.lblNumOfDuctDetectors.AutoSize = false;
			this.lblNumOfDuctDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumOfDuctDetectors.Size = new System.Drawing.Size(300, 28);
			// lblTypeOfCoverage
			this.lblTypeOfCoverage.Name = "lblTypeOfCoverage";
			this.lblTypeOfCoverage.Text = "Type of Coverage";
			this.lblTypeOfCoverage.AutoSize = false;
			this.lblTypeOfCoverage.Location = new System.Drawing.Point(10, 54);
			this.lblTypeOfCoverage.Size = new System.Drawing.Size(300, 28);
			// gpxTypeOfDevices
			this.gpxTypeOfDevices.Name = "gpxTypeOfDevices";
			this.gpxTypeOfDevices.Text = "Type of Devices";
			this.gpxTypeOfDevices.Location = new System.Drawing.Point(10, 88);
			this.gpxTypeOfDevices.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleDuctSmokeDet
			this.chkNotApplbleDuctSmokeDet.Name = "chkNotApplbleDuctSmokeDet";
			this.chkNotApplbleDuctSmokeDet.Text = "Not Applicable";
			this.chkNotApplbleDuctSmokeDet.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleDuctSmokeDet_CheckedChanged);
			// chkTransmitterDuctSmokeDet
			this.chkTransmitterDuctSmokeDet.Name = "chkTransmitterDuctSmokeDet";
			this.chkTransmitterDuctSmokeDet.Text = "Transmitter";
			this.chkTransmitterDuctSmokeDet.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkTransmitterDuctSmokeDet_CheckedChanged);
			// chkCodedDuctSmokeDet
			this.chkCodedDuctSmokeDet.Name = "chkCodedDuctSmokeDet";
			this.chkCodedDuctSmokeDet.Text = "Coded";
			this.chkCodedDuctSmokeDet.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkCodedDuctSmokeDet_CheckedChanged);
			// chkConvDuctSmokeDet
			this.chkConvDuctSmokeDet.Name = "chkConvDuctSmokeDet";
			this.chkConvDuctSmokeDet.Text = "Conventional";
			this.chkConvDuctSmokeDet.Location = new System.Drawing.Point(168, 20);
			this.chkConvDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkConvDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkConvDuctSmokeDet_CheckedChanged);
			// chkAddrDuctSmokeDet
			this.chkAddrDuctSmokeDet.Name = "chkAddrDuctSmokeDet";
			this.chkAddrDuctSmokeDet.Text = "Addressable";
			this.chkAddrDuctSmokeDet.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkAddrDuctSmokeDet_CheckedChanged);
			// txtNumOfDuctDetectors
			this.txtNumOfDuctDetectors.Name = "txtNumOfDuctDetectors";
			this.txtNumOfDuctDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfDuctDetectors.Size = new System.Drawing.Size(120, 21);
			this.txtNumOfDuctDetectors.Leave += new System.EventHandler(this.txtNumOfDuctDetectors_Leave);
			this.txtNumOfDuctDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfDuctDetectors_KeyPress);
			// txtCoverageType
			this.txtCoverageType.Name = "txtCoverageType";
			this.txtCoverageType.Location = new System.Drawing.Point(318, 54);
			this.txtCoverageType.Size = new System.Drawing.Size(120, 21);
			this.txtCoverageType.Leave += new System.EventHandler(this.txtCoverageType_Leave);
			this.txtCoverageType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCoverageType_KeyPress);
			// gpxTypeOfSmokeSensingTechnology
			this.gpxTypeOfSmokeSensingTechnology.Name = "gpxTypeOfSmokeSensingTechnology";
			this.gpxTypeOfSmokeSensingTechnology.Text = "Type of Smoke Detector Sensing Technology";
			this.gpxTypeOfSmokeSensingTechnology.Location = new System.Drawing.Point(10, 151);
			this.gpxTypeOfSmokeSensingTechnology.Size = new System.Drawing.Size(860, 55);
			// chkPhotoelectricDuctSmokeDet
			this.chkPhotoelectricDuctSmokeDet.Name = "chkPhotoelectricDuctSmokeDet";
			this.chkPhotoelectricDuctSmokeDet.Text = "Photoelectric";
			this.chkPhotoelectricDuctSmokeDet.Location = new System.Drawing.Point(168, 20);
			this.chkPhotoelectricDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkPhotoelectricDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkPhotoelectricDuctSmokeDet_CheckedChanged);
			// chkIonizationDuctSmokeDet
			this.chkIonizationDuctSmokeDet.Name = "chkIonizationDuctSmokeDet";
			this.chkIonizationDuctSmokeDet.Text = "Ionization";
			this.chkIonizationDuctSmokeDet.Location = new System.Drawing.Point(10, 20);
			this.chkIonizationDuctSmokeDet.Size = new System.Drawing.Size(150, 21);
			this.chkIonizationDuctSmokeDet.CheckedChanged += new System.EventHandler(this.chkIonizationDuctSmokeDet_CheckedChanged);
			// txtlNumHeatDetectors
			this.txtlNumHeatDetectors.Name = "txtlNumHeatDetectors";
			this.txtlNumHeatDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtlNumHeatDetectors.Size = new System.Drawing.Size(120, 21);
			this.txtlNumHeatDetectors.Leave += new System.EventHandler(this.txtlNumHeatDetectors_Leave);
			this.txtlNumHeatDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlNumHeatDetectors_KeyPress);
			// lblNumHeatDetectors
			this.lblNumHeatDetectors.Name = "lblNumHeatDetectors";
			this.lblNumHeatDetectors.Text = "Number of Heat Detectors";
			this.lblNumHeatDetectors.AutoSize = false;
			this.lblNumHeatDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumHeatDetectors.Size = new System.Drawing.Size(300, 28);
			// gpxTypeOfDevicesHeatDet
			this.gpxTypeOfDevicesHeatDet.Name = "gpxTypeOfDevicesHeatDet";
			this.gpxTypeOfDevicesHeatDet.Text = "Type of Devices";
			this.gpxTypeOfDevicesHeatDet.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevicesHeatDet.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleHeatDetector
			this.chkNotApplbleHeatDetector.Name = "chkNotApplbleHeatDetector";
			this.chkNotApplbleHeatDetector.Text = "Not Applicable";
			this.chkNotApplbleHeatDetector.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleHeatDetector.CheckedChanged += new System.EventHandler(this.chkNotApplbleHeatDetector_CheckedChanged);
			// chkTransmitterHeatDetector
			this.chkTransmitterHeatDetector.Name = "chkTransmitterHeatDetector";
			this.chkTransmitterHeatDetector.Text = "Transmitter";
			this.chkTransmitterHeatDetector.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterHeatDetector.CheckedChanged += new System.EventHandler(this.chkTransmitterHeatDetector_CheckedChanged);
			// chkCodedHeatDetector
			this.chkCodedHeatDetector.Name = "chkCodedHeatDetector";
			this.chkCodedHeatDetector.Text = "Coded";
			this.chkCodedHeatDetector.Location = new System.Drawing.Point(326, 20);
			this.chkCodedHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkCodedHeatDetector.CheckedChanged += new System.EventHandler(this.chkCodedHeatDetector_CheckedChanged);
			// chkConvDevicesHeatDetector
			this.chkConvDevicesHeatDetector.Name = "chkConvDevicesHeatDetector";
			this.chkConvDevicesHeatDetector.Text = "Conventional";
			this.chkConvDevicesHeatDetector.Location = new System.Drawing.Point(168, 20);
			this.chkConvDevicesHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkConvDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkConvDevicesHeatDetector_CheckedChanged);
			// chkAddrDevicesHeatDetector
			this.chkAddrDevicesHeatDetector.Name = "chkAddrDevicesHeatDetector";
			this.chkAddrDevicesHeatDetector.Text = "Addressable";
			this.chkAddrDevicesHeatDetector.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDevicesHeatDetector.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDevicesHeatDetector.CheckedChanged += new System.EventHandler(this.chkAddrDevicesHeatDetector_CheckedChanged);
			// gpxTypeOfCoverageHeatDetectors
			this.gpxTypeOfCoverageHeatDetectors.Name = "gpxTypeOfCoverageHeatDetectors";
			this.gpxTypeOfCoverageHeatDetectors.Text = "Type of Coverage";
			this.gpxTypeOfCoverageHeatDetectors.Location = new System.Drawing.Point(10, 117);
			this.gpxTypeOfCoverageHeatDetectors.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleCoverageHeatDet
			this.chkNotApplbleCoverageHeatDet.Name = "chkNotApplbleCoverageHeatDet";
			this.chkNotApplbleCoverageHeatDet.Text = "Not Applicable";
			this.chkNotApplbleCoverageHeatDet.Location = new System.Drawing.Point(484, 20);
			this.chkNotApplbleCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageHeatDet_CheckedChanged);
			// chkNonReqpartialAreaCoverageHeatDet
			this.chkNonReqpartialAreaCoverageHeatDet.Name = "chkNonReqpartialAreaCoverageHeatDet";
			this.chkNonReqpartialAreaCoverageHeatDet.Text = "Nonrequired Partial Area";
			this.chkNonReqpartialAreaCoverageHeatDet.Location = new System.Drawing.Point(326, 20);
			this.chkNonReqpartialAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkNonReqpartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkNonReqpartialAreaCoverageHeatDet_CheckedChanged);
			// chkPartialAreaCoverageHeatDet
			this.chkPartialAreaCoverageHeatDet.Name = "chkPartialAreaCoverageHeatDet";
			this.chkPartialAreaCoverageHeatDet.Text = "Partial Area";
			this.chkPartialAreaCoverageHeatDet.Location = new System.Drawing.Point(168, 20);
			this.chkPartialAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkPartialAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageHeatDet_CheckedChanged);
			// chkCompleteAreaCoverageHeatDet
			this.chkCompleteAreaCoverageHeatDet.Name = "chkCompleteAreaCoverageHeatDet";
			this.chkCompleteAreaCoverageHeatDet.Text = "Complete Area";
			this.chkCompleteAreaCoverageHeatDet.Location = new System.Drawing.Point(10, 20);
			this.chkCompleteAreaCoverageHeatDet.Size = new System.Drawing.Size(150, 21);
			this.chkCompleteAreaCoverageHeatDet.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageHeatDet_CheckedChanged);
			// txtNumOfWaterflowDetectors
			this.txtNumOfWaterflowDetectors.Name = "txtNumOfWaterflowDetectors";
			this.txtNumOfWaterflowDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfWaterflowDetectors.Size = new System.Drawing.Size(120, 21);
			this.txtNumOfWaterflowDetectors.Leave += new System.EventHandler(this.txtNumOfWaterflowDetectors_Leave);
			this.txtNumOfWaterflowDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumOfWaterflowDetectors_KeyPress);
			// lblNumSprinklerWaterflowDetectors
			this.lblNumSprinklerWaterflowDetectors.Name = "lblNumSprinklerWaterflowDetectors";
			this.lblNumSprinklerWaterflowDetectors.Text = "Number of Waterflow Detectors";
			this.lblNumSprinklerWaterflowDetectors.AutoSize = false;
			this.lblNumSprinklerWaterflowDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumSprinklerWaterflowDetectors.Size = new System.Drawing.Size(300, 28);
			// gpxTypeOfDevicesSprinklerWaterflow
			this.gpxTypeOfDevicesSprinklerWaterflow.Name = "gpxTypeOfDevicesSprinklerWaterflow";
			this.gpxTypeOfDevicesSprinklerWaterflow.Text = "Type of Devices";
			this.gpxTypeOfDevicesSprinklerWaterflow.Location = new System.Drawing.Point(10, 54);
			this.gpxTypeOfDevicesSprinklerWaterflow.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleDeviceSprinklerWaterflow
			this.chkNotApplbleDeviceSprinklerWaterflow.Name = "chkNotApplbleDeviceSprinklerWaterflow";
			this.chkNotApplbleDeviceSprinklerWaterflow.Text = "Not Applicable";
			this.chkNotApplbleDeviceSprinklerWaterflow.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged);
			// chkTransmitterDeviceSprinklerWaterflow
			this.chkTransmitterDeviceSprinklerWaterflow.Name = "chkTransmitterDeviceSprinklerWaterflow";
			this.chkTransmitterDeviceSprinklerWaterflow.Text = "Transmitter";
			this.chkTransmitterDeviceSprinklerWaterflow.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceSprinklerWaterflow_CheckedChanged);
			// chkCodedDeviceSprinklerWaterflow
			this.chkCodedDeviceSprinklerWaterflow.Name = "chkCodedDeviceSprinklerWaterflow";
			this.chkCodedDeviceSprinklerWaterflow.Text = "Coded";
			this.chkCodedDeviceSprinklerWaterflow.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkCodedDeviceSprinklerWaterflow_CheckedChanged);
			// chkConvDeviceSprinklerWaterflow
			this.chkConvDeviceSprinklerWaterflow.Name = "chkConvDeviceSprinklerWaterflow";
			this.chkConvDeviceSprinklerWaterflow.Text = "Conventional";
			this.chkConvDeviceSprinklerWaterflow.Location = new System.Drawing.Point(168, 20);
			this.chkConvDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkConvDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkConvDeviceSprinklerWaterflow_CheckedChanged);
			// chkAddrDeviceSprinklerWaterflow
			this.chkAddrDeviceSprinklerWaterflow.Name = "chkAddrDeviceSprinklerWaterflow";
			this.chkAddrDeviceSprinklerWaterflow.Text = "Addressable";
			this.chkAddrDeviceSprinklerWaterflow.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDeviceSprinklerWaterflow.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDeviceSprinklerWaterflow.CheckedChanged += new System.EventHandler(this.chkAddrDeviceSprinklerWaterflow_CheckedChanged);
			// gpxAreaSmokeDetectors
			this.gpxAreaSmokeDetectors.Name = "gpxAreaSmokeDetectors";
			this.gpxAreaSmokeDetectors.Text = "Area Smoke Detectors";
			this.gpxAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.gpxAreaSmokeDetectors.Size = new System.Drawing.Size(880, 251);
			// gbxTypeOfDevicesAreaSmokeDetectors
			this.gbxTypeOfDevicesAreaSmokeDetectors.Name = "gbxTypeOfDevicesAreaSmokeDetectors";
			this.gbxTypeOfDevicesAreaSmokeDetectors.Text = "Type of Devices";
			this.gbxTypeOfDevicesAreaSmokeDetectors.Location = new System.Drawing.Point(10, 54);
			this.gbxTypeOfDevicesAreaSmokeDetectors.Size = new System.Drawing.Size(860, 55);
			// chkNotApplDeviceAreaSmokeDetectors
			this.chkNotApplDeviceAreaSmokeDetectors.Name = "chkNotApplDeviceAreaSmokeDetectors";
			this.chkNotApplDeviceAreaSmokeDetectors.Text = "Not Applicable";
			this.chkNotApplDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplDeviceAreaSmokeDetectors_CheckedChanged);
			// chkTransmitterDeviceAreaSmokeDetectors
			this.chkTransmitterDeviceAreaSmokeDetectors.Name = "chkTransmitterDeviceAreaSmokeDetectors";
			this.chkTransmitterDeviceAreaSmokeDetectors.Text = "Transmitter";
			this.chkTransmitterDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged);
			// chkCodedDeviceAreaSmokeDetectors
			this.chkCodedDeviceAreaSmokeDetectors.Name = "chkCodedDeviceAreaSmokeDetectors";
			this.chkCodedDeviceAreaSmokeDetectors.Text = "Coded";
			this.chkCodedDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(326, 20);
			this.chkCodedDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkCodedDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCodedDeviceAreaSmokeDetectors_CheckedChanged);
			// chkConvDeviceAreaSmokeDetectors
			this.chkConvDeviceAreaSmokeDetectors.Name = "chkConvDeviceAreaSmokeDetectors";
			this.chkConvDeviceAreaSmokeDetectors.Text = "Conventional";
			this.chkConvDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkConvDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkConvDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkConvDeviceAreaSmokeDetectors_CheckedChanged);
			// chkAddrDeviceAreaSmokeDetectors
			this.chkAddrDeviceAreaSmokeDetectors.Name = "chkAddrDeviceAreaSmokeDetectors";
			this.chkAddrDeviceAreaSmokeDetectors.Text = "Addressable";
			this.chkAddrDeviceAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDeviceAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDeviceAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkAddrDeviceAreaSmokeDetectors_CheckedChanged);
			// txtNumAreaSmokeDetect
			this.txtNumAreaSmokeDetect.Name = "txtNumAreaSmokeDetect";
			this.txtNumAreaSmokeDetect.Location = new System.Drawing.Point(318, 20);
			this.txtNumAreaSmokeDetect.Size = new System.Drawing.Size(120, 21);
			// lblNumAreaSmokeDetectors
			this.lblNumAreaSmokeDetectors.Name = "lblNumAreaSmokeDetectors";
			this.lblNumAreaSmokeDetectors.Text = "Number of Area Smoke Detectors";
			this.lblNumAreaSmokeDetectors.AutoSize = false;
			this.lblNumAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.lblNumAreaSmokeDetectors.Size = new System.Drawing.Size(300, 28);
			// gbxTypeOfCoverageAreaSmokeDetectors
			this.gbxTypeOfCoverageAreaSmokeDetectors.Name = "gbxTypeOfCoverageAreaSmokeDetectors";
			this.gbxTypeOfCoverageAreaSmokeDetectors.Text = "Type of Coverage";
			this.gbxTypeOfCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(10, 117);
			this.gbxTypeOfCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleCoverageAreaSmokeDetectors
			this.chkNotApplbleCoverageAreaSmokeDetectors.Name = "chkNotApplbleCoverageAreaSmokeDetectors";
			this.chkNotApplbleCoverageAreaSmokeDetectors.Text = "Not Applicable";
			this.chkNotApplbleCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(484, 20);
			this.chkNotApplbleCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged);
			// chkNonRequiredPartialCoverageAreaSmokeDetectors
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Name = "chkNonRequiredPartialCoverageAreaSmokeDetectors";
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Text = "Nonrequired Partial Area";
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(326, 20);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkNonRequiredPartialCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged);
			// chkPartialAreaCoverageAreaSmokeDetectors
			this.chkPartialAreaCoverageAreaSmokeDetectors.Name = "chkPartialAreaCoverageAreaSmokeDetectors";
			this.chkPartialAreaCoverageAreaSmokeDetectors.Text = "Partial Area";
			this.chkPartialAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkPartialAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkPartialAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged);
			// chkCompleteAreaCoverageAreaSmokeDetectors
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Name = "chkCompleteAreaCoverageAreaSmokeDetectors";
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Text = "Complete Area";
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkCompleteAreaCoverageAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			this.chkCompleteAreaCoverageAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged);
			// gpxTypeSmokeDetectTechAreaSmokeDetect
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Name = "gpxTypeSmokeDetectTechAreaSmokeDetect";
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Text = "Type of Smoke Detector Sensing Technology";
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Location = new System.Drawing.Point(10, 180);
			this.gpxTypeSmokeDetectTechAreaSmokeDetect.Size = new System.Drawing.Size(860, 55);
			// chkPhotoelectricAreaSmokeDetectors
			this.chkPhotoelectricAreaSmokeDetectors.Name = "chkPhotoelectricAreaSmokeDetectors";
			this.chkPhotoelectricAreaSmokeDetectors.Text = "Photoelectric";
			this.chkPhotoelectricAreaSmokeDetectors.Location = new System.Drawing.Point(168, 20);
			this.chkPhotoelectricAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			// chkIonizationAreaSmokeDetectors
			this.chkIonizationAreaSmokeDetectors.Name = "chkIonizationAreaSmokeDetectors";
			this.chkIonizationAreaSmokeDetectors.Text = "Ionization";
			this.chkIonizationAreaSmokeDetectors.Location = new System.Drawing.Point(10, 20);
			this.chkIonizationAreaSmokeDetectors.Size = new System.Drawing.Size(150, 21);
			// groupBox14
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Text = "Duct Smoke Detectors";
			this.groupBox14.Location = new System.Drawing.Point(10, 279);
			this.groupBox14.Size = new System.Drawing.Size(880, 222);
			// groupBox15
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Text = "Alarm Verification";
			this.groupBox15.Location = new System.Drawing.Point(10, 1489);
			this.groupBox15.Size = new System.Drawing.Size(900, 123);
			// txtNumOfDevicesAlarmVerification
			this.txtNumOfDevicesAlarmVerification.Name = "txtNumOfDevicesAlarmVerification";
			this.txtNumOfDevicesAlarmVerification.Location = new System.Drawing.Point(318, 20);
			this.txtNumOfDevicesAlarmVerification.Size = new System.Drawing.Size(120, 21);
			// lblNumDevicesAlarmVerification
			this.lblNumDevicesAlarmVerification.Name = "lblNumDevicesAlarmVerification";
			this.lblNumDevicesAlarmVerification.Text = "Number of Devices Subject to Alarm Verification";
			this.lblNumDevicesAlarmVerification.AutoSize = false;
			this.lblNumDevicesAlarmVerification.Location = new System.Drawing.Point(10, 20);
			this.lblNumDevicesAlarmVerification.Size = new System.Drawing.Size(300, 28);
			// radEnabledAlarmVerification
			this.radEnabledAlarmVerification.Name = "radEnabledAlarmVerification";
			this.radEnabledAlarmVerification.Text = "Enabled";
			this.radEnabledAlarmVerification.Location = new System.Drawing.Point(10, 54);
			this.radEnabledAlarmVerification.Size = new System.Drawing.Size(110, 21);
			// radDisabledAlarmVerification
			this.radDisabledAlarmVerification.Name = "radDisabledAlarmVerification";
			this.radDisabledAlarmVerification.Text = "Disabled";
			this.radDisabledAlarmVerification.Location = new System.Drawing.Point(128, 54);
			this.radDisabledAlarmVerification.Size = new System.Drawing.Size(110, 21);
			// label11
			this.label11.Name = "label11";
			this.label11.Text = "Alarm Verification Set For (Seconds)";
			this.label11.AutoSize = false;
			this.label11.Location = new System.Drawing.Point(10, 81);
			this.label11.Size = new System.Drawing.Size(300, 28);
			// label12
			this.label12.Name = "label12";
			this.label12.Text = "";
			this.label12.AutoSize = false;
			this.label12.Location = new System.Drawing.Point(10, 1620);
			this.label12.Size = new System.Drawing.Size(300, 28);
			// txtSeconds
			this.txtSeconds.Name = "txtSeconds";
			this.txtSeconds.Location = new System.Drawing.Point(318, 81);
			this.txtSeconds.Size = new System.Drawing.Size(120, 21);
			// btnPrevNFPASLCAutomaticInitiatingDevices
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Name = "btnPrevNFPASLCAutomaticInitiatingDevices";
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Text = "<< Previous";
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(318, 1620);
			this.btnPrevNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			// btnNextNFPASLCAutomaticInitiatingDevices
			this.btnNextNFPASLCAutomaticInitiatingDevices.Name = "btnNextNFPASLCAutomaticInitiatingDevices";
			this.btnNextNFPASLCAutomaticInitiatingDevices.Text = "Next >>";
			this.btnNextNFPASLCAutomaticInitiatingDevices.Location = new System.Drawing.Point(416, 1620);
			this.btnNextNFPASLCAutomaticInitiatingDevices.Size = new System.Drawing.Size(90, 23);
			// lblLoop1
			this.lblLoop1.Name = "lblLoop1";
			this.lblLoop1.Text = "Loop 1";
			this.lblLoop1.AutoSize = false;
			this.lblLoop1.Location = new System.Drawing.Point(10, 20);
			this.lblLoop1.Size = new System.Drawing.Size(60, 28);
			// label2
			this.label2.Name = "label2";
			this.label2.Text = "Loop 2";
			this.label2.AutoSize = false;
			this.label2.Location = new System.Drawing.Point(10, 54);
			this.label2.Size = new System.Drawing.Size(60, 28);
			// txtClassLoop2SLC
			this.txtClassLoop2SLC.Name = "txtClassLoop2SLC";
			this.txtClassLoop2SLC.Location = new System.Drawing.Point(322, 54);
			this.txtClassLoop2SLC.Size = new System.Drawing.Size(120, 21);
			// label3
			this.label3.Name = "label3";
			this.label3.Text = "Quantity";
			this.label3.AutoSize = false;
			this.label3.Location = new System.Drawing.Point(78, 54);
			this.label3.Size = new System.Drawing.Size(60, 28);
			// label4
			this.label4.Name = "label4";
			this.label4.Text = "Class";
			this.label4.AutoSize = false;
			this.label4.Location = new System.Drawing.Point(274, 54);
			this.label4.Size = new System.Drawing.Size(40, 28);
			// txtLoop2QuantitySLC
			this.txtLoop2QuantitySLC.Name = "txtLoop2QuantitySLC";
			this.txtLoop2QuantitySLC.Location = new System.Drawing.Point(146, 54);
			this.txtLoop2QuantitySLC.Size = new System.Drawing.Size(120, 21);
			// label5
			this.label5.Name = "label5";
			this.label5.Text = "Style";
			this.label5.AutoSize = false;
			this.label5.Location = new System.Drawing.Point(450, 54);
			this.label5.Size = new System.Drawing.Size(40, 28);
			// label7
			this.label7.Name = "label7";
			this.label7.Text = "Loop 2";
			this.label7.AutoSize = false;
			this.label7.Location = new System.Drawing.Point(10, 54);
			this.label7.Size = new System.Drawing.Size(60, 28);
			// label6
			this.label6.Name = "label6";
			this.label6.Text = "Loop 1";
			this.label6.AutoSize = false;
			this.label6.Location = new System.Drawing.Point(10, 20);
			this.label6.Size = new System.Drawing.Size(60, 28);
			// txtClassAlrmInitiatingLoop2
			this.txtClassAlrmInitiatingLoop2.Name = "txtClassAlrmInitiatingLoop2";
			this.txtClassAlrmInitiatingLoop2.Location = new System.Drawing.Point(322, 54);
			this.txtClassAlrmInitiatingLoop2.Size = new System.Drawing.Size(120, 21);
			this.txtClassAlrmInitiatingLoop2.Leave += new System.EventHandler(this.txtClassAlrmInitiatingLoop2_Leave);
			this.txtClassAlrmInitiatingLoop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClassAlrmInitiatingLoop2_KeyPress);
			// txtLoop2QuantityAlarmInitiatingDevices
			this.txtLoop2QuantityAlarmInitiatingDevices.Name = "txtLoop2QuantityAlarmInitiatingDevices";
			this.txtLoop2QuantityAlarmInitiatingDevices.Location = new System.Drawing.Point(146, 54);
			this.txtLoop2QuantityAlarmInitiatingDevices.Size = new System.Drawing.Size(120, 21);
			// label8
			this.label8.Name = "label8";
			this.label8.Text = "Quantity";
			this.label8.AutoSize = false;
			this.label8.Location = new System.Drawing.Point(78, 54);
			this.label8.Size = new System.Drawing.Size(60, 28);
			// label9
			this.label9.Name = "label9";
			this.label9.Text = "Class";
			this.label9.AutoSize = false;
			this.label9.Location = new System.Drawing.Point(274, 54);
			this.label9.Size = new System.Drawing.Size(40, 28);
			// label10
			this.label10.Name = "label10";
			this.label10.Text = "Style";
			this.label10.AutoSize = false;
			this.label10.Location = new System.Drawing.Point(450, 54);
			this.label10.Size = new System.Drawing.Size(40, 28);
			// cmbStyleLoop2SLC
			this.cmbStyleLoop2SLC.Name = "cmbStyleLoop2SLC";
			this.cmbStyleLoop2SLC.Location = new System.Drawing.Point(498, 54);
			this.cmbStyleLoop2SLC.Size = new System.Drawing.Size(100, 21);
			// cmbStyleLoop1SLC
			this.cmbStyleLoop1SLC.Name = "cmbStyleLoop1SLC";
			this.cmbStyleLoop1SLC.Location = new System.Drawing.Point(498, 20);
			this.cmbStyleLoop1SLC.Size = new System.Drawing.Size(100, 21);
			// cmbStyleLoop2AlarmInitiatingDevices
			this.cmbStyleLoop2AlarmInitiatingDevices.Name = "cmbStyleLoop2AlarmInitiatingDevices";
			this.cmbStyleLoop2AlarmInitiatingDevices.Location = new System.Drawing.Point(498, 54);
			this.cmbStyleLoop2AlarmInitiatingDevices.Size = new System.Drawing.Size(100, 21);
			this.cmbStyleLoop2AlarmInitiatingDevices.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoop2AlarmInitiatingDevices_SelectedIndexChanged);
			// cmbStyleLoop1AlarmInitiatingDevices
			this.cmbStyleLoop1AlarmInitiatingDevices.Name = "cmbStyleLoop1AlarmInitiatingDevices";
			this.cmbStyleLoop1AlarmInitiatingDevices.Location = new System.Drawing.Point(498, 20);
			this.cmbStyleLoop1AlarmInitiatingDevices.Size = new System.Drawing.Size(100, 21);
			this.cmbStyleLoop1AlarmInitiatingDevices.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged);
			// cmbStyleLoop3SLC
			this.cmbStyleLoop3SLC.Name = "cmbStyleLoop3SLC";
			this.cmbStyleLoop3SLC.Location = new System.Drawing.Point(498, 88);
			this.cmbStyleLoop3SLC.Size = new System.Drawing.Size(100, 21);
			// txtClassLoop3SLC
			this.txtClassLoop3SLC.Name = "txtClassLoop3SLC";
			this.txtClassLoop3SLC.Location = new System.Drawing.Point(322, 88);
			this.txtClassLoop3SLC.Size = new System.Drawing.Size(120, 21);
			// label13
			this.label13.Name = "label13";
			this.label13.Text = "Loop 3";
			this.label13.AutoSize = false;
			this.label13.Location = new System.Drawing.Point(10, 88);
			this.label13.Size = new System.Drawing.Size(60, 28);
			// label14
			this.label14.Name = "label14";
			this.label14.Text = "Quantity";
			this.label14.AutoSize = false;
			this.label14.Location = new System.Drawing.Point(78, 88);
			this.label14.Size = new System.Drawing.Size(60, 28);
			// txtLoop3QuantitySLC
			this.txtLoop3QuantitySLC.Name = "txtLoop3QuantitySLC";
			this.txtLoop3QuantitySLC.Location = new System.Drawing.Point(146, 88);
			this.txtLoop3QuantitySLC.Size = new System.Drawing.Size(120, 21);
			// label15
			this.label15.Name = "label15";
			this.label15.Text = "Class";
			this.label15.AutoSize = false;
			this.label15.Location = new System.Drawing.Point(274, 88);
			this.label15.Size = new System.Drawing.Size(40, 28);
			// label16
			this.label16.Name = "label16";
			this.label16.Text = "Style";
			this.label16.AutoSize = false;
			this.label16.Location = new System.Drawing.Point(450, 88);
			this.label16.Size = new System.Drawing.Size(40, 28);
			// cmbStyleLoop3AlarmInitiatingDevices
			this.cmbStyleLoop3AlarmInitiatingDevices.Name = "cmbStyleLoop3AlarmInitiatingDevices";
			this.cmbStyleLoop3AlarmInitiatingDevices.Location = new System.Drawing.Point(498, 88);
			this.cmbStyleLoop3AlarmInitiatingDevices.Size = new System.Drawing.Size(100, 21);
			this.cmbStyleLoop3AlarmInitiatingDevices.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoop3AlarmInitiatingDevices_SelectedIndexChanged);
			// txtClassAlrmInitiatingLoop3
			this.txtClassAlrmInitiatingLoop3.Name = "txtClassAlrmInitiatingLoop3";
			this.txtClassAlrmInitiatingLoop3.Location = new System.Drawing.Point(322, 88);
			this.txtClassAlrmInitiatingLoop3.Size = new System.Drawing.Size(120, 21);
			this.txtClassAlrmInitiatingLoop3.Leave += new System.EventHandler(this.txtClassAlrmInitiatingLoop3_Leave);
			this.txtClassAlrmInitiatingLoop3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClassAlrmInitiatingLoop3_KeyPress);
			// label17
			this.label17.Name = "label17";
			this.label17.Text = "Loop 3";
			this.label17.AutoSize = false;
			this.label17.Location = new System.Drawing.Point(10, 88);
			this.label17.Size = new System.Drawing.Size(60, 28);
			// label18
			this.label18.Name = "label18";
			this.label18.Text = "Quantity";
			this.label18.AutoSize = false;
			this.label18.Location = new System.Drawing.Point(78, 88);
			this.label18.Size = new System.Drawing.Size(60, 28);
			// txtLoop3QuantityAlarmInitiatingDevices
			this.txtLoop3QuantityAlarmInitiatingDevices.Name = "txtLoop3QuantityAlarmInitiatingDevices";
			this.txtLoop3QuantityAlarmInitiatingDevices.Location = new System.Drawing.Point(146, 88);
			this.txtLoop3QuantityAlarmInitiatingDevices.Size = new System.Drawing.Size(120, 21);
			// label19
			this.label19.Name = "label19";
			this.label19.Text = "Class";
			this.label19.AutoSize = false;
			this.label19.Location = new System.Drawing.Point(274, 88);
			this.label19.Size = new System.Drawing.Size(40, 28);
			// label20
			this.label20.Name = "label20";
			this.label20.Text = "Style";
			this.label20.AutoSize = false;
			this.label20.Location = new System.Drawing.Point(450, 88);
			this.label20.Size = new System.Drawing.Size(40, 28);
			// groupBox1
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Text = "Multi-Criteria Detectors";
			this.groupBox1.Location = new System.Drawing.Point(10, 705);
			this.groupBox1.Size = new System.Drawing.Size(880, 188);
			// groupBox2
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Text = "Type of Coverage";
			this.groupBox2.Location = new System.Drawing.Point(10, 117);
			this.groupBox2.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleCoverageMultiDet
			this.chkNotApplbleCoverageMultiDet.Name = "chkNotApplbleCoverageMultiDet";
			this.chkNotApplbleCoverageMultiDet.Text = "Not Applicable";
			this.chkNotApplbleCoverageMultiDet.Location = new System.Drawing.Point(484, 20);
			this.chkNotApplbleCoverageMultiDet.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleCoverageMultiDet.CheckedChanged += new System.EventHandler(this.chkNotApplbleCoverageMultiDet_CheckedChanged);
			// chkNonReqpartialAreaCoverageMultiDet
			this.chkNonReqpartialAreaCoverageMultiDet.Name = "chkNonReqpartialAreaCoverageMultiDet";
			this.chkNonReqpartialAreaCoverageMultiDet.Text = "Nonrequired Partial Area";
			this.chkNonReqpartialAreaCoverageMultiDet.Location = new System.Drawing.Point(326, 20);
			this.chkNonReqpartialAreaCoverageMultiDet.Size = new System.Drawing.Size(150, 21);
			// chkPartialAreaCoverageMultiDet
			this.chkPartialAreaCoverageMultiDet.Name = "chkPartialAreaCoverageMultiDet";
			this.chkPartialAreaCoverageMultiDet.Text = "Partial Area";
			this.chkPartialAreaCoverageMultiDet.Location = new System.Drawing.Point(168, 20);
			this.chkPartialAreaCoverageMultiDet.Size = new System.Drawing.Size(150, 21);
			// chkCompleteAreaCoverageMultiDet
			this.chkCompleteAreaCoverageMultiDet.Name = "chkCompleteAreaCoverageMultiDet";
			this.chkCompleteAreaCoverageMultiDet.Text = "Complete Area";
			this.chkCompleteAreaCoverageMultiDet.Location = new System.Drawing.Point(10, 20);
			this.chkCompleteAreaCoverageMultiDet.Size = new System.Drawing.Size(150, 21);
			// groupBox3
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Text = "Type of Devices";
			this.groupBox3.Location = new System.Drawing.Point(10, 54);
			this.groupBox3.Size = new System.Drawing.Size(860, 55);
			// chkNotApplbleMultiDetector
			this.chkNotApplbleMultiDetector.Name = "chkNotApplbleMultiDetector";
			this.chkNotApplbleMultiDetector.Text = "Not Applicable";
			this.chkNotApplbleMultiDetector.Location = new System.Drawing.Point(642, 20);
			this.chkNotApplbleMultiDetector.Size = new System.Drawing.Size(150, 21);
			this.chkNotApplbleMultiDetector.CheckedChanged += new System.EventHandler(this.chkNotApplbleMultiDetector_CheckedChanged);
			// chkTransmitterMultiDetector
			this.chkTransmitterMultiDetector.Name = "chkTransmitterMultiDetector";
			this.chkTransmitterMultiDetector.Text = "Transmitter";
			this.chkTransmitterMultiDetector.Location = new System.Drawing.Point(484, 20);
			this.chkTransmitterMultiDetector.Size = new System.Drawing.Size(150, 21);
			this.chkTransmitterMultiDetector.CheckedChanged += new System.EventHandler(this.chkTransmitterMultiDetector_CheckedChanged);
			// chkCodedMultiDetector
			this.chkCodedMultiDetector.Name = "chkCodedMultiDetector";
			this.chkCodedMultiDetector.Text = "Coded";
			this.chkCodedMultiDetector.Location = new System.Drawing.Point(326, 20);
			this.chkCodedMultiDetector.Size = new System.Drawing.Size(150, 21);
			this.chkCodedMultiDetector.CheckedChanged += new System.EventHandler(this.chkCodedMultiDetector_CheckedChanged);
			// chkConvDevicesMultiDetector
			this.chkConvDevicesMultiDetector.Name = "chkConvDevicesMultiDetector";
			this.chkConvDevicesMultiDetector.Text = "Conventional";
			this.chkConvDevicesMultiDetector.Location = new System.Drawing.Point(168, 20);
			this.chkConvDevicesMultiDetector.Size = new System.Drawing.Size(150, 21);
			this.chkConvDevicesMultiDetector.CheckedChanged += new System.EventHandler(this.chkConvDevicesMultiDetector_CheckedChanged);
			// chkAddrDevicesMultiDetector
			this.chkAddrDevicesMultiDetector.Name = "chkAddrDevicesMultiDetector";
			this.chkAddrDevicesMultiDetector.Text = "Addressable";
			this.chkAddrDevicesMultiDetector.Location = new System.Drawing.Point(10, 20);
			this.chkAddrDevicesMultiDetector.Size = new System.Drawing.Size(150, 21);
			this.chkAddrDevicesMultiDetector.CheckedChanged += new System.EventHandler(this.chkAddrDevicesMultiDetector_CheckedChanged);
			// txtlNumMultiDetectors
			this.txtlNumMultiDetectors.Name = "txtlNumMultiDetectors";
			this.txtlNumMultiDetectors.Location = new System.Drawing.Point(318, 20);
			this.txtlNumMultiDetectors.Size = new System.Drawing.Size(120, 21);
			// label21
			this.label21.Name = "label21";
			this.label21.Text = "Number of Multi-Criteria Detectors";
			this.label21.AutoSize = false;
			this.label21.Location = new System.Drawing.Point(10, 20);
			this.label21.Size = new System.Drawing.Size(300, 28);
			this.cmbStyleLoop2SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop2SLC.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbStyleLoop1SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop1SLC.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbStyleLoop2AlarmInitiatingDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop2AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbStyleLoop1AlarmInitiatingDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop1AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbStyleLoop3SLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop3SLC.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.cmbStyleLoop3AlarmInitiatingDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStyleLoop3AlarmInitiatingDevices.Items.AddRange(new object[] { "Style 4", "Style 6" });
			this.txtlNumMultiDetectors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlNumMultiCriteriaDetectors_KeyPress);
			this.txtlNumMultiDetectors.Leave += new System.EventHandler(this.txtlNumMultiCriteriaDetectors_Leave);
			this.toolStripLabelSignallingLineCircuit.Click += new System.EventHandler(this.toolStripLabel1_Click);
			this.txtQuantity.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtClass.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtLoop2QuantitySLC.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtClassLoop2SLC.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtLoop3QuantitySLC.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtClassLoop3SLC.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtQuantityAlarmInitiating.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtClassAlrmInitiatingLoop1.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtLoop2QuantityAlarmInitiatingDevices.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtLoop3QuantityAlarmInitiatingDevices.Leave += new System.EventHandler(this.txtLoop_Leave);
			this.txtNumManualPullStation.Leave += new System.EventHandler(this.txtNumOfDevices_Leave);
			this.txtNumAreaSmokeDetect.Leave += new System.EventHandler(this.txtNumOfDevices_Leave);
			this.txtNumOfDevicesAlarmVerification.Leave += new System.EventHandler(this.txtNumOfDevices_Leave);
			this.txtSeconds.Leave += new System.EventHandler(this.txtNumOfDevices_Leave);
			this.cmbStyleLoop1SLC.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoopSLC_SelectedIndexChanged);
			this.cmbStyleLoop2SLC.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoopSLC_SelectedIndexChanged);
			this.cmbStyleLoop3SLC.SelectedIndexChanged += new System.EventHandler(this.cmbStyleLoopSLC_SelectedIndexChanged);
			this.chkPhotoelectricAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.chkIonizationAreaSmokeDetectors.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.chkCompleteAreaCoverageMultiDet.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.chkPartialAreaCoverageMultiDet.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.chkNonReqpartialAreaCoverageMultiDet.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.radEnabledAlarmVerification.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.radDisabledAlarmVerification.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
			this.toolStripTypeOfFireAlarmSysytemService.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStripTypeOfFireAlarmSysytemService.Items.Add(this.toolStripLabelSignallingLineCircuit);
			this.toolStripLabelSignallingLineCircuit.Text = "Record of Completion -> Signaling Line Circuits / Manual and Automatic Initiating Devices";
			this.Controls.Add(this.toolStripTypeOfFireAlarmSysytemService);
			this.gpxSLC.Controls.Add(this.lblLoop1);
			this.gpxSLC.Controls.Add(this.lblQuantity);
			this.gpxSLC.Controls.Add(this.txtQuantity);
			this.gpxSLC.Controls.Add(this.lblClass);
			this.gpxSLC.Controls.Add(this.txtClass);
			this.gpxSLC.Controls.Add(this.label1);
			this.gpxSLC.Controls.Add(this.cmbStyleLoop1SLC);
			this.gpxSLC.Controls.Add(this.label2);
			this.gpxSLC.Controls.Add(this.label3);
			this.gpxSLC.Controls.Add(this.txtLoop2QuantitySLC);
			this.gpxSLC.Controls.Add(this.label4);
			this.gpxSLC.Controls.Add(this.txtClassLoop2SLC);
			this.gpxSLC.Controls.Add(this.label5);
			this.gpxSLC.Controls.Add(this.cmbStyleLoop2SLC);
			this.gpxSLC.Controls.Add(this.label13);
			this.gpxSLC.Controls.Add(this.label14);
			this.gpxSLC.Controls.Add(this.txtLoop3QuantitySLC);
			this.gpxSLC.Controls.Add(this.label15);
			this.gpxSLC.Controls.Add(this.txtClassLoop3SLC);
			this.gpxSLC.Controls.Add(this.label16);
			this.gpxSLC.Controls.Add(this.cmbStyleLoop3SLC);
			this.Controls.Add(this.gpxSLC);
			this.gpxAlrmInitiating.Controls.Add(this.label6);
			this.gpxAlrmInitiating.Controls.Add(this.lblQuantityAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.txtQuantityAlarmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.lblClassAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.txtClassAlrmInitiatingLoop1);
			this.gpxAlrmInitiating.Controls.Add(this.lblStyleAlrmInitiating);
			this.gpxAlrmInitiating.Controls.Add(this.cmbStyleLoop1AlarmInitiatingDevices);
			this.gpxAlrmInitiating.Controls.Add(this.label7);
			this.gpxAlrmInitiating.Controls.Add(this.label8);
			this.gpxAlrmInitiating.Controls.Add(this.txtLoop2QuantityAlarmInitiatingDevices);
			this.gpxAlrmInitiating.Controls.Add(this.label9);
			this.gpxAlrmInitiating.Controls.Add(this.txtClassAlrmInitiatingLoop2);
			this.gpxAlrmInitiating.Controls.Add(this.label10);
			this.gpxAlrmInitiating.Controls.Add(this.cmbStyleLoop2AlarmInitiatingDevices);
			this.gpxAlrmInitiating.Controls.Add(this.label17);
			this.gpxAlrmInitiating.Controls.Add(this.label18);
			this.gpxAlrmInitiating.Controls.Add(this.txtLoop3QuantityAlarmInitiatingDevices);
			this.gpxAlrmInitiating.Controls.Add(this.label19);
			this.gpxAlrmInitiating.Controls.Add(this.txtClassAlrmInitiatingLoop3);
			this.gpxAlrmInitiating.Controls.Add(this.label20);
			this.gpxAlrmInitiating.Controls.Add(this.cmbStyleLoop3AlarmInitiatingDevices);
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
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.txtlNumMultiDetectors);
			this.groupBox3.Controls.Add(this.chkAddrDevicesMultiDetector);
			this.groupBox3.Controls.Add(this.chkConvDevicesMultiDetector);
			this.groupBox3.Controls.Add(this.chkCodedMultiDetector);
			this.groupBox3.Controls.Add(this.chkTransmitterMultiDetector);
			this.groupBox3.Controls.Add(this.chkNotApplbleMultiDetector);
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.chkCompleteAreaCoverageMultiDet);
			this.groupBox2.Controls.Add(this.chkPartialAreaCoverageMultiDet);
			this.groupBox2.Controls.Add(this.chkNonReqpartialAreaCoverageMultiDet);
			this.groupBox2.Controls.Add(this.chkNotApplbleCoverageMultiDet);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.gpxAutomaticInitiatingDevices.Controls.Add(this.groupBox1);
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
			this.Controls.Add(this.label12);
			this.Controls.Add(this.btnPrevNFPASLCAutomaticInitiatingDevices);
			this.Controls.Add(this.btnNextNFPASLCAutomaticInitiatingDevices);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPASLCAutomaticInitiatingDevices";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
