/*
 * Declares, as public fields, the controls of a data-entry panel: class, style and quantity for up
 * to three signalling line circuit loops and alarm-initiating loops; counts, device type, coverage
 * and sensing technology for pull stations and for duct, heat, area smoke, multi and waterflow
 * detectors; and alarm verification settings. Other code reads and fills these controls directly.
 * ResolutionHelper rescales the panel to the primary screen. The tool strip label's click handler
 * sets a data-changed flag in one of two other GUI classes, chosen by bIsAddressable, and skips
 * this while that side is loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        //For FS-Tool Help Files Names
        const string strPSTOOLS = "FS-Tools";

        /// <summary>
        /// Each control is a public field, so code outside this class reaches the panel's values
        /// through these references directly.
        /// </summary>
        public ToolStrip toolStripTypeOfFireAlarmSysytemService;
        public ToolStripLabel toolStripLabelSignallingLineCircuit;
        public GroupBox gpxSLC;
        public GroupBox gpxAlrmInitiating;
        public GroupBox gpxManualInitiatingDevices;
        public GroupBox gpxAutomaticInitiatingDevices;
        public GroupBox gpxHeatDetectors;
        public GroupBox gpxAutomaticInitiatingDeviceSprinklerWaterflow;
        public Label lblQuantity;
        public Label label1;
        public TextBox txtQuantity;
        public Label lblClass;
        public TextBox txtClass;
        public TextBox txtClassAlrmInitiatingLoop1;
        public TextBox txtQuantityAlarmInitiating;
        public Label lblQuantityAlrmInitiating;
        public Label lblClassAlrmInitiating;
        public Label lblStyleAlrmInitiating;
        public Label lblNumOfManualPullStation;
        public GroupBox gpxTypeOfDevice;
        public TextBox txtNumManualPullStation;
        public CheckBox chkNotApplbleManualPullStation;
        public CheckBox chkTransmitterManualPullStation;
        public CheckBox chkCodedManualPullStation;
        public CheckBox chkConvManualPullStation;
        public CheckBox chkAddrManualPullStation;
        public Label lblNumOfDuctDetectors;
        public Label lblTypeOfCoverage;
        public GroupBox gpxTypeOfDevices;
        public CheckBox chkNotApplbleDuctSmokeDet;
        public CheckBox chkTransmitterDuctSmokeDet;
        public CheckBox chkCodedDuctSmokeDet;
        public CheckBox chkConvDuctSmokeDet;
        public CheckBox chkAddrDuctSmokeDet;
        public TextBox txtNumOfDuctDetectors;
        public TextBox txtCoverageType;
        public GroupBox gpxTypeOfSmokeSensingTechnology;
        public CheckBox chkPhotoelectricDuctSmokeDet;
        public CheckBox chkIonizationDuctSmokeDet;
        public TextBox txtlNumHeatDetectors;
        public Label lblNumHeatDetectors;
        public GroupBox gpxTypeOfDevicesHeatDet;
        public CheckBox chkNotApplbleHeatDetector;
        public CheckBox chkTransmitterHeatDetector;
        public CheckBox chkCodedHeatDetector;
        public CheckBox chkConvDevicesHeatDetector;
        public CheckBox chkAddrDevicesHeatDetector;
        public GroupBox gpxTypeOfCoverageHeatDetectors;
        public CheckBox chkNotApplbleCoverageHeatDet;
        public CheckBox chkNonReqpartialAreaCoverageHeatDet;
        public CheckBox chkPartialAreaCoverageHeatDet;
        public CheckBox chkCompleteAreaCoverageHeatDet;
        public TextBox txtNumOfWaterflowDetectors;
        public Label lblNumSprinklerWaterflowDetectors;
        public GroupBox gpxTypeOfDevicesSprinklerWaterflow;
        public CheckBox chkNotApplbleDeviceSprinklerWaterflow;
        public CheckBox chkTransmitterDeviceSprinklerWaterflow;
        public CheckBox chkCodedDeviceSprinklerWaterflow;
        public CheckBox chkConvDeviceSprinklerWaterflow;
        public CheckBox chkAddrDeviceSprinklerWaterflow;
        public GroupBox gpxAreaSmokeDetectors;
        public GroupBox gbxTypeOfDevicesAreaSmokeDetectors;
        public CheckBox chkNotApplDeviceAreaSmokeDetectors;
        public CheckBox chkTransmitterDeviceAreaSmokeDetectors;
        public CheckBox chkCodedDeviceAreaSmokeDetectors;
        public CheckBox chkConvDeviceAreaSmokeDetectors;
        public CheckBox chkAddrDeviceAreaSmokeDetectors;
        public TextBox txtNumAreaSmokeDetect;
        public Label lblNumAreaSmokeDetectors;
        public GroupBox gbxTypeOfCoverageAreaSmokeDetectors;
        public CheckBox chkNotApplbleCoverageAreaSmokeDetectors;
        public CheckBox chkNonRequiredPartialCoverageAreaSmokeDetectors;
        public CheckBox chkPartialAreaCoverageAreaSmokeDetectors;
        public CheckBox chkCompleteAreaCoverageAreaSmokeDetectors;
        public GroupBox gpxTypeSmokeDetectTechAreaSmokeDetect;
        public CheckBox chkPhotoelectricAreaSmokeDetectors;
        public CheckBox chkIonizationAreaSmokeDetectors;
        public GroupBox groupBox14;
        public GroupBox groupBox15;
        public TextBox txtNumOfDevicesAlarmVerification;
        public Label lblNumDevicesAlarmVerification;
        public RadioButton radEnabledAlarmVerification;
        public RadioButton radDisabledAlarmVerification;
        public Label label11;
        public Label label12;
        public TextBox txtSeconds;
        public Button btnPrevNFPASLCAutomaticInitiatingDevices;
        public Button btnNextNFPASLCAutomaticInitiatingDevices;
        public Label lblLoop1;
        public Label label2;
        public TextBox txtClassLoop2SLC;
        public Label label3;
        public Label label4;
        public TextBox txtLoop2QuantitySLC;
        public Label label5;
        public Label label7;
        public Label label6;
        public TextBox txtClassAlrmInitiatingLoop2;
        public TextBox txtLoop2QuantityAlarmInitiatingDevices;
        public Label label8;
        public Label label9;
        public Label label10;
        /// <summary>
        /// There is one style combo box per loop, for three loops, in both the SLC group and the
        /// alarm-initiating group.
        /// </summary>
        public ComboBox cmbStyleLoop2SLC;
        public ComboBox cmbStyleLoop1SLC;
        public ComboBox cmbStyleLoop2AlarmInitiatingDevices;
        public ComboBox cmbStyleLoop1AlarmInitiatingDevices;
        public ComboBox cmbStyleLoop3SLC;
        public TextBox txtClassLoop3SLC;
        public Label label13;
        public Label label14;
        public TextBox txtLoop3QuantitySLC;
        public Label label15;
        public Label label16;
        public ComboBox cmbStyleLoop3AlarmInitiatingDevices;
        public TextBox txtClassAlrmInitiatingLoop3;
        public Label label17;
        public Label label18;
        public TextBox txtLoop3QuantityAlarmInitiatingDevices;
        public Label label19;
        public Label label20;
        public GroupBox groupBox1;
        public GroupBox groupBox2;
        public CheckBox chkNotApplbleCoverageMultiDet;
        public CheckBox chkNonReqpartialAreaCoverageMultiDet;
        public CheckBox chkPartialAreaCoverageMultiDet;
        public CheckBox chkCompleteAreaCoverageMultiDet;
        public GroupBox groupBox3;
        public CheckBox chkNotApplbleMultiDetector;
        public CheckBox chkTransmitterMultiDetector;
        public CheckBox chkCodedMultiDetector;
        public CheckBox chkConvDevicesMultiDetector;
        public CheckBox chkAddrDevicesMultiDetector;
        public TextBox txtlNumMultiDetectors;
        public Label label21;

        /// <summary>
        /// Message text for reporting input that contains invalid characters.
        /// </summary>
        string strMessageInvChar = "Entered input has some invalid characters.";

        /// <summary>
        /// Message text for when the FS-Tools help file cannot be found.
        /// </summary>
        string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";
        /// <summary>
        /// Chooses which GUI class the click handler marks as changed. True targets
        /// SystemInformation and false targets PanelConfigutaion. It starts as true.
        /// </summary>
        bool bIsAddressable = true;

        /// <summary>
        /// Fixed strings for true/false, the two style names and the two class names. The class
        /// strings are upper case, so any exact comparison against them must use that case.
        /// </summary>
        private string strTrue = "True";
        private string strFalse = "False";
        private string strStyle4 = "Style 4";
        private string strStyle6 = "Style 6";
        private string strClassB = "CLASS B";
        private string strClassA = "CLASS A";
        private IContainer components = null;
        public uctrlNFPASLCAutomaticInitiatingDevices()
        {
            // The control fields have no initializers, so they hold null until this call has run.
            // Other code should not use them before the constructor returns.
            InitializeComponent();
        }
        /// <summary>
        /// Scales in two stages. First the whole panel and its children are scaled by the primary
        /// screen's ratio to a 1325 x 768 base. Then each direct child is scaled again by size, so
        /// those children end up with both factors multiplied together.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            // On a 1920 x 1080 screen this gives 1920/1325 ≈ 1.449 wide and 1080/768 = 1.40625
            // high. On exactly 1325 x 768 it is 1 x 1, leaving the size unchanged.
            // Convert.ToSingle keeps the division in floating point, so it does not truncate to an
            // integer.
            SizeF currResolution = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(currResolution);

            // Only top-level children are iterated. Nested controls still change because
            // Control.Scale also scales a control's own children.
            foreach (Control control in this.Controls)
                control.Scale(size);
        }
        /// <summary>
        /// Records a change to this panel by setting a flag in another GUI class. Which class gets
        /// the flag depends on bIsAddressable.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            if (bIsAddressable)
            {
                // While the first load is in progress the flag is left untouched, so a click
                // during loading is not recorded as a data change.
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
            }
            else
            {
                // The other path follows the same rule: no flag is set while the panel
                // configuration is loading.
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
            }
        }
    }
}
