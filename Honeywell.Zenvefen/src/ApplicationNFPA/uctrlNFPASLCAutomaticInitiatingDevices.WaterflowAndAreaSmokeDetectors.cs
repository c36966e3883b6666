/*
 * Event handlers for the waterflow and area smoke detector part of the SLC automatic initiating
 * devices control copy each user edit into a record-of-completion model. Each handler first marks
 * unsaved changes, then uses bIsAddressable to pick the target model: SystemInformation.objFacp
 * for addressable panels, PanelConfigutaion.udtFACPForDataPopulation otherwise. Check boxes store
 * strTrue or strFalse in a matching strFeatureValue field. The waterflow quantity box filters
 * keystrokes, then checks and normalizes its text on Leave before storing it. The two "not
 * applicable" device-type boxes and the "not applicable" coverage box uncheck and disable their
 * sibling boxes, and the siblings' own CheckedChanged handlers then write false into the model.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.NFPA;

//Framework Addressable References
using Honeywell.Zenvefen.PKPlus.GUI;
//Framework Package References
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Data;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using RecordOfCompletion = Honeywell.Zenvefen.NFPA.RecordOfCompletion;
using InitiatingDevices = Honeywell.Zenvefen.NFPA.InitiatingDevices;
namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs for each keystroke in the waterflow quantity box. It marks the data as changed
        /// before it filters the key, so even a rejected character sets the change flag.
        /// </summary>
        private void txtNumOfWaterflowDetectors_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every handler here starts with this step. Addressable panels report changes through
            // SystemInformation and others through PanelConfigutaion. In both cases the flag is
            // left alone while that side is still loading, so filling the controls from a saved
            // record does not count as a user edit.
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // bIsPanelLoading plays the same role for the non-addressable model that
                // bFirstTimeLoading plays for the addressable one.
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Char.IsNumber accepts any Unicode numeric character, not just 0-9; for example '½'
            // passes. Char.IsControl lets Backspace and the Ctrl-key clipboard shortcuts through.
            // Text pasted from the clipboard is not filtered here, so it reaches the Leave handler
            // unchecked.
            if (!(Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                // Setting Handled to true drops the character before the text box inserts it.
                e.Handled = true;
            }

        }
        /// <summary>
        /// Commits the quantity when focus leaves the box, in three steps: check it, normalize it,
        /// then copy the text into sprinklerWaterflow.numOfDevices of whichever model is active.
        /// </summary>
        private void txtNumOfWaterflowDetectors_Leave(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The checker runs only on input that is not blank. An empty or all-space box goes
            // straight to the normalizing and storing steps below.
            if (txtNumOfWaterflowDetectors.Text != null)
            {
                if (txtNumOfWaterflowDetectors.Text.Trim().Length > 0)
                {
                    // The text is trimmed before it is checked, so " 12 " is passed in as "12".
                    int nRet = inputCheckerQuantity(txtNumOfWaterflowDetectors.Text.Trim());

                    // A result of -1 counts as a rejection. Focus goes back to the box, and the
                    // return skips the store below, so the model keeps its earlier value until the
                    // entry is corrected.
                    if (nRet == -1)
                    {
                        txtNumOfWaterflowDetectors.Select();
                        return;
                    }
                }
            }
            // Only text that is not empty is passed through fnNumOfDevicesAllowed, and its result
            // replaces what the user typed. Whitespace-only text is not equal to "", so it also
            // reaches fnNumOfDevicesAllowed, untrimmed.
            if (this.txtNumOfWaterflowDetectors.Text != "")
            {
                txtNumOfWaterflowDetectors.Text = this.fnNumOfDevicesAllowed(txtNumOfWaterflowDetectors.Text);
            }
            // The value stored is the box text after normalizing. An empty box stores "", which
            // clears the count in the model.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = this.txtNumOfWaterflowDetectors.Text;
            }
            else
            {
                (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.numOfDevices.strFeatureValue = this.txtNumOfWaterflowDetectors.Text;
            }
        }
        /// <summary>
        /// Mirrors the addressable device-type box into sprinklerWaterflow.deviceType.addressable.
        /// It also runs when the not-applicable handler unchecks this box in code.
        /// </summary>
        private void chkAddrDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The model holds the strings strTrue and strFalse in strFeatureValue, not bool
            // values, so this handler writes one of those two fields' values.
            if (this.chkAddrDeviceSprinklerWaterflow.Checked == true)
            {
                // The non-addressable branch reaches the record through an as cast.
                // udtFACPForDataPopulation.recordOfCompletion must therefore hold a
                // RecordOfCompletion; otherwise the cast yields null and the member access throws
                // NullReferenceException.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                // Unchecking writes strFalse to the same field, so the model follows the box in
                // both directions.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.addressable.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern as the addressable box, writing to
        /// sprinklerWaterflow.deviceType.conventional.
        /// </summary>
        private void chkConvDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The box state decides between strTrue and strFalse. The dirty flag above has already
            // been set either way.
            if (this.chkConvDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.conventional.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to sprinklerWaterflow.deviceType.coded.
        /// </summary>
        private void chkCodedDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkCodedDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.coded.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to sprinklerWaterflow.deviceType.transmitter.
        /// </summary>
        private void chkTransmitterDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // This box can also be cleared in code by the waterflow not-applicable handler, which
            // makes this handler write strFalse.
            if (this.chkTransmitterDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Storing not applicable for the waterflow device type and then clearing and disabling the
        /// four specific type boxes stops the record from holding "not applicable" alongside a
        /// specific type. If a saved record loads with this box checked, the same cascade runs
        /// during loading and writes false into those four fields. The loading flags keep that from
        /// counting as a user change.
        /// </summary>
        private void chkNotApplbleDeviceSprinklerWaterflow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkNotApplbleDeviceSprinklerWaterflow.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                //Disable the Checkbox based on not applicable
                this.chkAddrDeviceSprinklerWaterflow.Checked = false;
                // Setting Checked to false raises CheckedChanged only on boxes that were checked.
                // Those handlers then write strFalse into their own deviceType fields, so those
                // fields need not be written here.
                this.chkConvDeviceSprinklerWaterflow.Checked = false;
                this.chkCodedDeviceSprinklerWaterflow.Checked = false;
                this.chkTransmitterDeviceSprinklerWaterflow.Checked = false;
                // The boxes are disabled only after they are unchecked. While not applicable is
                // set, the user cannot tick a specific device type again.
                this.chkAddrDeviceSprinklerWaterflow.Enabled = false;
                this.chkConvDeviceSprinklerWaterflow.Enabled = false;
                this.chkCodedDeviceSprinklerWaterflow.Enabled = false;
                this.chkTransmitterDeviceSprinklerWaterflow.Enabled = false;
            }
            else
            {
                // Clearing not applicable stores strFalse and then re-enables the four boxes
                // below. Earlier selections are not restored, so the boxes stay unchecked until
                // the user ticks them again.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).sprinklerWaterflow.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                //Enable the Checkbox when check box is Unchecked
                this.chkAddrDeviceSprinklerWaterflow.Enabled = true;
                this.chkConvDeviceSprinklerWaterflow.Enabled = true;
                this.chkCodedDeviceSprinklerWaterflow.Enabled = true;
                this.chkTransmitterDeviceSprinklerWaterflow.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the complete-area coverage box into
        /// areaSmokeDetectors.coverageType.complete_Area. The three coverage boxes do not clear one
        /// another, so more than one coverage type can be stored as strTrue at the same time.
        /// </summary>
        private void chkCompleteAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkCompleteAreaCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    // coverageType is reached directly on areaSmokeDetectors, without the
                    // InitiatingDevices cast that the device-type handlers further down use.
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue =strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to areaSmokeDetectors.coverageType.partial_Area.
        /// </summary>
        private void chkPartialAreaCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkPartialAreaCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to areaSmokeDetectors.coverageType.nonrequired_partial_area.
        /// </summary>
        private void chkNonRequiredPartialCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The coverage not-applicable handler can also clear this box in code, which makes
            // this handler write strFalse into the model.
            if (this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Not applicable for area smoke coverage works like the waterflow device-type case, but it
        /// covers the three coverage boxes. It stores its own flag, unchecks and disables the
        /// others, and re-enables them when cleared.
        /// </summary>
        private void chkNotApplbleCoverageAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkNotApplbleCoverageAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                //Disable coverage type when it is checked COVERAGE TYPE
                this.chkCompleteAreaCoverageAreaSmokeDetectors.Checked = false;
                // Each box that changes from checked to unchecked raises its own handler, which
                // writes strFalse into its coverageType field and sets the dirty flag unless a
                // load is in progress.
                this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Checked = false;
                this.chkPartialAreaCoverageAreaSmokeDetectors.Checked = false;
                this.chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = false;
                this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = false;
                this.chkPartialAreaCoverageAreaSmokeDetectors.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    (PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabling leaves all three coverage boxes unchecked, so the previous coverage
                // choice is not restored.
                this.chkCompleteAreaCoverageAreaSmokeDetectors.Enabled = true;
                this.chkNonRequiredPartialCoverageAreaSmokeDetectors.Enabled = true;
                this.chkPartialAreaCoverageAreaSmokeDetectors.Enabled = true;
            }

        }

        /// <summary>
        /// The area smoke device-type handlers reach deviceType through an as InitiatingDevices
        /// cast of areaSmokeDetectors. In both models areaSmokeDetectors must therefore be an
        /// InitiatingDevices instance, or the cast gives null and the write throws
        /// NullReferenceException.
        /// </summary>
        private void chkAddrDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Writes strTrue or strFalse into areaSmokeDetectors.deviceType.addressable, following
            // the box state.
            if (this.chkAddrDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Same pattern, writing to areaSmokeDetectors.deviceType.conventional.
        /// </summary>
        private void chkConvDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkConvDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.conventional.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to areaSmokeDetectors.deviceType.coded.
        /// </summary>
        private void chkCodedDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkCodedDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.coded.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Same pattern, writing to areaSmokeDetectors.deviceType.transmitter.
        /// </summary>
        private void chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The area smoke not-applicable device handler can clear this box in code, which makes
            // this handler write strFalse.
            if (this.chkTransmitterDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.transmitter.strFeatureValue = strFalse;
                }
            }

        }

        /// <summary>
        /// Not applicable for the area smoke device type. It follows the same rule as the waterflow
        /// one, applied to the four area smoke device-type boxes, and each write goes through the
        /// InitiatingDevices cast.
        /// </summary>
        private void chkNotApplDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (this.chkNotApplDeviceAreaSmokeDetectors.Checked == true)
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                //Disable the Checkbox based on not applicable
                this.chkAddrDeviceAreaSmokeDetectors.Checked = false;
                // Boxes that were checked raise their CheckedChanged handlers here, and each
                // writes strFalse into its own deviceType field on the active model.
                this.chkConvDeviceAreaSmokeDetectors.Checked = false;
                this.chkCodedDeviceAreaSmokeDetectors.Checked = false;
                this.chkTransmitterDeviceAreaSmokeDetectors.Checked = false;
                // Disabling after unchecking keeps the four area smoke device types both cleared
                // and locked while not applicable stays set.
                this.chkAddrDeviceAreaSmokeDetectors.Enabled = false;
                this.chkConvDeviceAreaSmokeDetectors.Enabled = false;
                this.chkCodedDeviceAreaSmokeDetectors.Enabled = false;
                this.chkTransmitterDeviceAreaSmokeDetectors.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    (SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors as InitiatingDevices).deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    ((PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion as RecordOfCompletion).areaSmokeDetectors as InitiatingDevices).deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                //Enable the Checkbox when check box is Unchecked
                this.chkAddrDeviceAreaSmokeDetectors.Enabled = true;
                // Only the Enabled state is restored. The checked states cleared earlier stay
                // false, which matches the strFalse values already stored in the model.
                this.chkConvDeviceAreaSmokeDetectors.Enabled = true;
                this.chkCodedDeviceAreaSmokeDetectors.Enabled = true;
                this.chkTransmitterDeviceAreaSmokeDetectors.Enabled = true;
            }
        }

    }
}
