/*
 * Loads the inspection-and-testing fields of an FACP into this page and copies every edit straight
 * back into a global FACP object. fillControlsAddr and fillControlsConv set bIsAddressable before
 * loading, and that flag later decides, through getInspectionTesting, which global object
 * control_Changed writes to. fillControls raises bIsFilling for the whole load so that change
 * events caused by the load write nothing. Check boxes are stored as the strTrue and strFalse
 * strings; text boxes copy strFeatureValue unchanged. Quantity boxes are checked on leaving focus,
 * then the page is written and the box is passed with two parallel arrays to
 * NFPAPageHelper.checkTestedInstalled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Inspection and testing page: alarm initiating devices and signaling line circuits; no more devices tested than installed.
    /// </summary>
    public partial class uctrlNFPAITAlarmInitiatingDeviceCircuitInfn : UserControl
    {
        /// <summary>
        /// True while the page shows SystemInformation.objFacp, false for
        /// PanelConfigutaion.udtFACPForDataPopulation.
        /// </summary>
        private bool bIsAddressable = true;

        /// <summary>
        /// Set only while fillControls runs, so control_Changed returns early on change events
        /// raised by assigning Text or Checked during a load; otherwise the load would flag the
        /// data as changed and write half-filled values back.
        /// </summary>
        private bool bIsFilling = false;

        /// <summary>
        /// Quantity-installed boxes in a fixed device order: manual boxes, ion, photo, duct,
        /// multi-criteria, heat, waterflow, supervisory, other.
        /// </summary>
        private TextBox[] arrInstalled;

        /// <summary>
        /// Quantity-tested boxes in the same order as arrInstalled, so index i in both arrays is
        /// the same device kind; adding a device means adding its boxes to both arrays at the same
        /// position.
        /// </summary>
        private TextBox[] arrTested;

        public uctrlNFPAITAlarmInitiatingDeviceCircuitInfn()
        {
            InitializeComponent();
            // The arrays must be built after InitializeComponent, because the text box fields are
            // null until it creates them.
            arrInstalled = new TextBox[] { txtQuantityManualFireAlarmBoxesInstalled, txtQuantityIonDetectorsInstalled, txtQuantityPhotoDetectorsInstalled, txtQuantityDuctDetectorsInstalled, txtQuantityMulticriteriaDetectorsInstalled, txtQuantityHeatDetectorsInstalled, txtQuantityWaterflowSwitchesInstalled, txtQuantitySupervisorySwitchesInstalled, txtQuantityOtherAlarmInitiatingDeviceInstalled };
            arrTested = new TextBox[] { txtQuantityManualFireAlarmBoxesTested, txtQuantityIonDetectorsTested, txtQuantityPhotoDetectorsTested, txtQuantityDuctDetectorsTested, txtQuantityMulticriteriaDetectorsTested, txtQuantityHeatDetectorsTested, txtQuantityWaterflowSwitchesTested, txtQuantitySupervisorySwitchesTested, txtQuantityOtherAlarmInitiatingDeviceTested };
        }

        /// <summary>
        /// Leaves all scaling of this page to NFPAPageHelper.ResolutionHelper, passing the control
        /// and the given size.
        /// </summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            NFPAPageHelper.ResolutionHelper(this, size);
        }

        /// <summary>
        /// Edits made later are written to SystemInformation.objFacp, not to the object passed
        /// here, so the two must be the same object for changes to land where they were loaded
        /// from.
        /// </summary>
        public void fillControlsAddr(ref Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp)
        {
            bIsAddressable = true;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Edits made later are written to PanelConfigutaion.udtFACPForDataPopulation, not to the
        /// object passed here.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            bIsAddressable = false;
            fillControls(objFacp.inspectionTesting);
        }

        /// <summary>
        /// Reads the global on every call, so a write follows whichever FACP that global holds at
        /// the moment of the edit.
        /// </summary>
        private InspectionTesting getInspectionTesting()
        {
            if (bIsAddressable)
                return SystemInformation.objFacp.inspectionTesting;
            return PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting;
        }

        /// <summary>
        /// The flag is raised before the try and cleared in finally, so writes are re-enabled even
        /// if a load fails. Any exception is swallowed: controls assigned after the failing line
        /// keep their previous text.
        /// </summary>
        private void fillControls(InspectionTesting objIT)
        {
            bIsFilling = true;
            try
            {
                // A box is checked only when the stored string equals strTrue exactly; null or any
                // other text unchecks it. The two boxes are set independently, and nothing here
                // stops both being checked.
                chkAlarmVerificationEnabled.Checked = objIT.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureValue == NFPAPageHelper.strTrue;
                chkAlarmVerificationDisabled.Checked = objIT.alarmInitiatingDevice.alarmVerificationDisabled.strFeatureValue == NFPAPageHelper.strTrue;
                // Each of the three loops has a quantity and a styles value, both free text on
                // this page.
                txtQuantitySLCLoop1.Text = objIT.signalingLineCircuitLoop1.quantity.strFeatureValue;
                txtStylesSLCLoop1.Text = objIT.signalingLineCircuitLoop1.styles.strFeatureValue;
                txtQuantitySLCLoop2.Text = objIT.signalingLineCircuitLoop2.quantity.strFeatureValue;
                txtStylesSLCLoop2.Text = objIT.signalingLineCircuitLoop2.styles.strFeatureValue;
                txtQuantitySLCLoop3.Text = objIT.signalingLineCircuitLoop3.quantity.strFeatureValue;
                txtStylesSLCLoop3.Text = objIT.signalingLineCircuitLoop3.styles.strFeatureValue;
                // Each device kind fills three boxes in turn: installed quantity, circuit style,
                // tested quantity.
                txtQuantityManualFireAlarmBoxesInstalled.Text = objIT.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleManualFireAlarmBoxes.Text = objIT.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureValue;
                txtQuantityManualFireAlarmBoxesTested.Text = objIT.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue;
                txtQuantityIonDetectorsInstalled.Text = objIT.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleIonDetectors.Text = objIT.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureValue;
                txtQuantityIonDetectorsTested.Text = objIT.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue;
                txtQuantityPhotoDetectorsInstalled.Text = objIT.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue;
                txtCircuitStylePhotoDetectors.Text = objIT.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureValue;
                txtQuantityPhotoDetectorsTested.Text = objIT.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue;
                txtQuantityDuctDetectorsInstalled.Text = objIT.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleDuctDetectors.Text = objIT.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureValue;
                txtQuantityDuctDetectorsTested.Text = objIT.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue;
                txtQuantityMulticriteriaDetectorsInstalled.Text = objIT.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleMulticriteriaDetectors.Text = objIT.alarmInitiatingDevice.multicriteriaDetectors.circuitStyle.strFeatureValue;
                txtQuantityMulticriteriaDetectorsTested.Text = objIT.alarmInitiatingDevice.multicriteriaDetectors.quantityDevTested.strFeatureValue;
                txtQuantityHeatDetectorsInstalled.Text = objIT.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleHeatDetectors.Text = objIT.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureValue;
                txtQuantityHeatDetectorsTested.Text = objIT.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue;
                txtQuantityWaterflowSwitchesInstalled.Text = objIT.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleWaterflowSwitches.Text = objIT.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureValue;
                txtQuantityWaterflowSwitchesTested.Text = objIT.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue;
                txtQuantitySupervisorySwitchesInstalled.Text = objIT.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleSupervisorySwitches.Text = objIT.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureValue;
                txtQuantitySupervisorySwitchesTested.Text = objIT.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue;
                txtQuantityOtherAlarmInitiatingDeviceInstalled.Text = objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevInstlld.strFeatureValue;
                txtCircuitStyleOtherAlarmInitiatingDevice.Text = objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureValue;
                txtQuantityOtherAlarmInitiatingDeviceTested.Text = objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevTested.strFeatureValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                bIsFilling = false;
            }
        }

        /// <summary>
        /// Overwrites every field of objIT from the controls on each call, not only the one that
        /// changed, so all fields end up matching the page after any single edit.
        /// </summary>
        private void writeControls(InspectionTesting objIT)
        {
            // Maps each check box back to strTrue or strFalse, the same strings fillControls
            // compares against, so a load followed by a write keeps the value.
            objIT.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureValue = chkAlarmVerificationEnabled.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.alarmInitiatingDevice.alarmVerificationDisabled.strFeatureValue = chkAlarmVerificationDisabled.Checked ? NFPAPageHelper.strTrue : NFPAPageHelper.strFalse;
            objIT.signalingLineCircuitLoop1.quantity.strFeatureValue = txtQuantitySLCLoop1.Text;
            objIT.signalingLineCircuitLoop1.styles.strFeatureValue = txtStylesSLCLoop1.Text;
            objIT.signalingLineCircuitLoop2.quantity.strFeatureValue = txtQuantitySLCLoop2.Text;
            objIT.signalingLineCircuitLoop2.styles.strFeatureValue = txtStylesSLCLoop2.Text;
            objIT.signalingLineCircuitLoop3.quantity.strFeatureValue = txtQuantitySLCLoop3.Text;
            objIT.signalingLineCircuitLoop3.styles.strFeatureValue = txtStylesSLCLoop3.Text;
            objIT.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = txtQuantityManualFireAlarmBoxesInstalled.Text;
            objIT.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureValue = txtCircuitStyleManualFireAlarmBoxes.Text;
            objIT.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue = txtQuantityManualFireAlarmBoxesTested.Text;
            objIT.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = txtQuantityIonDetectorsInstalled.Text;
            objIT.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureValue = txtCircuitStyleIonDetectors.Text;
            objIT.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue = txtQuantityIonDetectorsTested.Text;
            objIT.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = txtQuantityPhotoDetectorsInstalled.Text;
            objIT.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureValue = txtCircuitStylePhotoDetectors.Text;
            objIT.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue = txtQuantityPhotoDetectorsTested.Text;
            objIT.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = txtQuantityDuctDetectorsInstalled.Text;
            objIT.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureValue = txtCircuitStyleDuctDetectors.Text;
            objIT.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue = txtQuantityDuctDetectorsTested.Text;
            objIT.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = txtQuantityMulticriteriaDetectorsInstalled.Text;
            objIT.alarmInitiatingDevice.multicriteriaDetectors.circuitStyle.strFeatureValue = txtCircuitStyleMulticriteriaDetectors.Text;
            objIT.alarmInitiatingDevice.multicriteriaDetectors.quantityDevTested.strFeatureValue = txtQuantityMulticriteriaDetectorsTested.Text;
            objIT.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = txtQuantityHeatDetectorsInstalled.Text;
            objIT.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureValue = txtCircuitStyleHeatDetectors.Text;
            objIT.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue = txtQuantityHeatDetectorsTested.Text;
            objIT.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = txtQuantityWaterflowSwitchesInstalled.Text;
            objIT.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureValue = txtCircuitStyleWaterflowSwitches.Text;
            objIT.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue = txtQuantityWaterflowSwitchesTested.Text;
            objIT.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = txtQuantitySupervisorySwitchesInstalled.Text;
            objIT.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureValue = txtCircuitStyleSupervisorySwitches.Text;
            objIT.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue = txtQuantitySupervisorySwitchesTested.Text;
            objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevInstlld.strFeatureValue = txtQuantityOtherAlarmInitiatingDeviceInstalled.Text;
            objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureValue = txtCircuitStyleOtherAlarmInitiatingDevice.Text;
            objIT.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevTested.strFeatureValue = txtQuantityOtherAlarmInitiatingDeviceTested.Text;
        }

        /// <summary>
        /// Writes the page back into the FACP shown and marks the configuration changed.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            // Keeps change events raised during a load from flagging data changed or writing back.
            if (bIsFilling)
                return;
            // The changed flag is set for the same panel kind the write targets, before the write.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            writeControls(getInspectionTesting());
        }

        /// <summary>
        /// Runs when a quantity box loses focus. If inputChecker returns -1 the box is selected
        /// again and nothing is written or checked, so the model keeps its last value until the
        /// input passes.
        /// </summary>
        private void txtNumber_Leave(object sender, EventArgs e)
        {
            // The cast assumes this handler is attached only to TextBox controls; any other sender
            // throws InvalidCastException.
            if (NFPAPageHelper.inputChecker(((TextBox)sender).Text) == -1)
            {
                ((TextBox)sender).Select();
                return;
            }
            // The whole page is written before the tested/installed check runs, so the model
            // already holds the value just typed.
            control_Changed(sender, e);
            // Passes the box that lost focus with both parallel arrays, which lets the helper pair
            // an installed box with its tested box by index.
            NFPAPageHelper.checkTestedInstalled((TextBox)sender, arrInstalled, arrTested);
        }

        private void uctrlNFPAITAlarmInitiatingDeviceCircuitInfn_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Passes bIsAddressable and one help id from each of five id enumerations; which id is
            // shown is decided inside NFPAPageHelper.ShowHelp.
            NFPAPageHelper.ShowHelp(this, bIsAddressable, (int)HelpIds9200.HelpID.SignalingLineCircuits, (int)HelpIdsES200.HelpID.Alarm_Initiating_Devices_and_Circuit_Information, (int)HelpIDs9600.HelpID.SignalingLineCircuits, (int)HelpIDs9050.HelpID.SignalingLineCircuits, (int)HelpIds.HelpID.ZoneIT);
        }
    }
}
