/*
 * Records the duct smoke detector and heat detector answers from this control's checkboxes and
 * text boxes into a record-of-completion structure. Every handler first raises a "data changed"
 * flag unless a load is in progress. It then writes the new value either to objFacp (when
 * bIsAddressable is true) or to udtFACPForDataPopulation. The "not applicable" boxes clear and
 * lock their sibling boxes. The device-count text boxes filter keystrokes as they are typed, then
 * validate and range-limit the whole entry on Leave through fnNumOfDevicesAllowed before it is
 * stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;
using static Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Records the duct smoke "not applicable" device-type answer. When it is checked, the four
        /// device-type boxes for duct smoke detectors are cleared and locked so they cannot
        /// contradict it. When it is unchecked, those boxes are unlocked again.
        /// </summary>
        private void chkNotApplbleDuctSmokeDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {

            // Two separate dirty flags are in use. Addressable mode uses the shared
            // SystemInformation.boolDataChange, and the other mode uses this control's
            // boolValueUpdated. Each flag is skipped while its own loading flag is set, so filling
            // the controls during a load does not count as a user edit.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            // Stored as the strTrue or strFalse strings rather than a bool. The target record
            // follows the same bIsAddressable split as the dirty flag.
            if (chkNotApplbleDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // The boxes are unchecked before they are disabled so that no stale selection
                // stays visible under a locked box. A CheckBox raises CheckedChanged only when its
                // value actually changes, so boxes that were already clear raise nothing here.
                chkAddrDuctSmokeDet.Checked = false;
                chkConvDuctSmokeDet.Checked = false;
                chkCodedDuctSmokeDet.Checked = false;
                chkTransmitterDuctSmokeDet.Checked = false;
                chkAddrDuctSmokeDet.Enabled = false;
                chkConvDuctSmokeDet.Enabled = false;
                chkCodedDuctSmokeDet.Enabled = false;
                chkTransmitterDuctSmokeDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Unchecking "not applicable" only unlocks the boxes. Selections cleared earlier
                // are not restored, so the user must tick them again.
                chkAddrDuctSmokeDet.Enabled = true;
                chkConvDuctSmokeDet.Enabled = true;
                chkCodedDuctSmokeDet.Enabled = true;
                chkTransmitterDuctSmokeDet.Enabled = true;
            }
        }
        /// <summary>
        /// Mirrors the ionization sensing-technology checkbox into detSensingTech.ionization as
        /// strTrue or strFalse. This box does not affect any other control.
        /// </summary>
        private void chkIonizationDuctSmokeDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            // Both branches write the same field. Only the stored string and the target record,
            // chosen by bIsAddressable, differ.
            if (chkIonizationDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the photoelectric sensing-technology checkbox in the same way as the ionization
        /// handler. Nothing here stops both technologies from being stored as true together.
        /// </summary>
        private void chkPhotoelectricDuctSmokeDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkPhotoelectricDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Keystroke filter for the heat detector count. Digits and control characters such as
        /// Backspace pass through, and every other key is swallowed.
        /// </summary>
        private void txtlNumHeatDetectors_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The dirty flag is raised before the key is checked, so even a rejected keystroke
            // marks the data as changed.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            // char.IsNumber also admits non-ASCII numeric characters. Ctrl+V arrives as a control
            // character, so pasted text is not filtered here at all. That is why the Leave handler
            // validates the whole string again.
            if (char.IsNumber(e.KeyChar) == false)
            {
                if (char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Validates and stores the heat detector count when focus leaves the box. If
        /// inputCheckerQuantity rejects the text, focus is sent back and nothing is stored.
        /// Otherwise the text is capped by fnNumOfDevicesAllowed and then written into
        /// heatDetectors.numOfDevices, even when it has become empty.
        /// </summary>
        private void txtlNumHeatDetectors_Leave(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            // Only non-blank text is passed to inputCheckerQuantity. Its trimmed form is used for
            // the check, while the untrimmed Text is what later gets stored.
            if (txtlNumHeatDetectors.Text != null)
            {
                if (txtlNumHeatDetectors.Text.Trim().Length > 0)
                {
                    int CheckerReturn = inputCheckerQuantity(txtlNumHeatDetectors.Text.Trim());
                    // A result of -1 puts focus back in the box and leaves early. The previously
                    // stored value stays unchanged until a valid entry is given.
                    if (CheckerReturn == -1)
                    {
                        txtlNumHeatDetectors.Select();
                        return;
                    }
                }
            }
            // Whitespace-only text gets past this test even though it skipped the checker above.
            // Example: "   " reaches fnNumOfDevicesAllowed, Convert.ToInt32 throws
            // FormatException, the catch returns "", and the box is cleared.
            if (txtlNumHeatDetectors.Text != "")
            {
                // The capped value is written back into the box so that the user sees what was
                // kept. Example: in the non-addressable mode, "250" exceeds 200 and becomes "",
                // while "200" is kept as typed.
                txtlNumHeatDetectors.Text = fnNumOfDevicesAllowed(txtlNumHeatDetectors.Text);
            }
            // An empty string is stored as-is. Blank input and over-limit input therefore end up
            // stored identically.
            if (bIsAddressable)
            {
                objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = txtlNumHeatDetectors.Text;
            }
            else
            {
                udtFACPForDataPopulation.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = txtlNumHeatDetectors.Text;
            }
        }
        /// <summary>
        /// Same keystroke filter as the heat detector box. The early return after swallowing a key
        /// has no further effect, because nothing follows it.
        /// </summary>
        private void txtlNumMultiCriteriaDetectors_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (char.IsNumber(e.KeyChar) == false)
            {
                if (char.IsControl(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Leave handler for the multi-criteria detector count. The checks read and write the
        /// txtlNumMultiDetectors box, and the result is stored into
        /// multiCriteriaDetectors.numOfDevices.
        /// </summary>
        private void txtlNumMultiCriteriaDetectors_Leave(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (txtlNumMultiDetectors.Text != null)
            {
                if (txtlNumMultiDetectors.Text.Trim().Length > 0)
                {
                    int CheckerReturn = inputCheckerQuantity(txtlNumMultiDetectors.Text.Trim());
                    // A rejected entry refocuses the box and returns before anything is stored, as
                    // in the heat detector handler.
                    if (CheckerReturn == -1)
                    {
                        txtlNumMultiDetectors.Select();
                        return;
                    }
                }
            }
            if (txtlNumMultiDetectors.Text != "")
            {
                // Capped by the same per-panel limits as the heat detector count. An over-limit
                // entry clears the box.
                txtlNumMultiDetectors.Text = fnNumOfDevicesAllowed(txtlNumMultiDetectors.Text);
            }
            // The text is stored as a string, including the empty string left after clearing.
            if (bIsAddressable)
            {
                objFacp.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = txtlNumMultiDetectors.Text;
            }
            else
            {
                udtFACPForDataPopulation.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = txtlNumMultiDetectors.Text;
            }
        }
        /// <summary>
        /// Returns the entered count unchanged if it is within the limit for the current panel, and
        /// an empty string otherwise. The original string is returned, not a reformatted number, so
        /// "007" stays "007". Null is converted by Convert.ToInt32 to 0 and comes back as null.
        /// </summary>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            try
            {
                // Addressable mode picks its limit from the runtime type of objFacp. The type
                // tests run in order, and the first match wins.
                if (bIsAddressable)
                {
                    if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600)
                    {
                        // Values above 318 are blanked for this panel type. Example: "318" is
                        // returned, and "319" becomes "".
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 318)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                    else if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                    {
                        // This panel type allows at most 99. Example: "100" becomes "".
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 99)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                    else if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900)
                    {
                        // This panel type allows at most 477.
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 477)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                    else
                    {
                        // Any other addressable panel type allows at most 50. Example: "51"
                        // becomes "".
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                }
                else
                {
                    // The non-addressable mode has a single limit of 200, whatever the panel.
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }
                // Negative values are never above the limits, so they pass unchanged. Inputs from
                // the keystroke filter cannot contain a minus sign unless pasted.
                return strNumOfDevicesEntered;
            }
            catch (Exception ex)
            {
                // Non-numeric text raises FormatException, and values beyond Int32 range raise
                // OverflowException. Both come back as an empty string, so the caller treats them
                // exactly like an over-limit count.
                return string.Empty;
            }
        }
        /// <summary>
        /// Applies the same kind of range cap as fnNumOfDevicesAllowed, with different limits. It
        /// has no branch for the first panel type tested there, so such panels fall to the limit of
        /// 50. Its second branch allows up to 100 instead of 99.
        /// </summary>
        private string fnNumOfDevicesAllowedInALoop(string strNumOfDevicesEntered)
        {
            try
            {
                if (bIsAddressable)
                {
                    // The type tests are ordered differently from fnNumOfDevicesAllowed, but only
                    // one of them can match a given object. The limit of 477 is the same.
                    if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9900)
                    {
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 477)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                    else if (objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                    {
                        // Example: "100" is kept here, while fnNumOfDevicesAllowed would blank it
                        // for the same panel type.
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 100)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                    else
                    {
                        // All other addressable panel types are capped at 50.
                        if (Convert.ToInt32(strNumOfDevicesEntered) > 50)
                        {
                            strNumOfDevicesEntered = "";
                        }
                    }
                }
                else
                {
                    // The non-addressable limit matches fnNumOfDevicesAllowed at 200.
                    if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                    {
                        strNumOfDevicesEntered = "";
                    }
                }

                return strNumOfDevicesEntered;
            }
            catch (Exception ex)
            {
                // Parse failures and overflow return "", the same result as an over-limit value.
                return string.Empty;
            }
        }
        /// <summary>
        /// Mirrors the complete-area coverage box for heat detectors into
        /// coverageType.complete_Area. The coverage boxes do not exclude each other, so several can
        /// be stored as true at once.
        /// </summary>
        private void chkCompleteAreaCoverageHeatDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkCompleteAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the partial-area coverage box into coverageType.partial_Area.
        /// </summary>
        private void chkPartialAreaCoverageHeatDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkPartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the non-required partial-area coverage box into
        /// coverageType.nonrequired_partial_area.
        /// </summary>
        private void chkNonReqpartialAreaCoverageHeatDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkNonReqpartialAreaCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// The heat detector coverage "not applicable" box. When checked, it stores strTrue, then
        /// clears and locks the three coverage boxes. When unchecked, it stores strFalse and
        /// unlocks them without restoring earlier choices.
        /// </summary>
        private void chkNotApplbleCoverageHeatDet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkNotApplbleCoverageHeatDet.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                // Each box that was checked raises its CheckedChanged here. The coverage handlers
                // in this control would then store strFalse for that coverage type, keeping the
                // record consistent with the cleared boxes.
                chkCompleteAreaCoverageHeatDet.Checked = false;
                chkPartialAreaCoverageHeatDet.Checked = false;
                chkNonReqpartialAreaCoverageHeatDet.Checked = false;
                chkCompleteAreaCoverageHeatDet.Enabled = false;
                chkPartialAreaCoverageHeatDet.Enabled = false;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                // Only Enabled is restored. The boxes stay unchecked until the user ticks them.
                chkCompleteAreaCoverageHeatDet.Enabled = true;
                chkPartialAreaCoverageHeatDet.Enabled = true;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = true;
            }
        }
        /// <summary>
        /// Mirrors the addressable device-type box for heat detectors into deviceType.addressable.
        /// </summary>
        private void chkAddrDevicesHeatDetector_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkAddrDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the conventional device-type box into deviceType.conventional.
        /// </summary>
        private void chkConvDevicesHeatDetector_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkConvDevicesHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the coded device-type box into deviceType.coded.
        /// </summary>
        private void chkCodedHeatDetector_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkCodedHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// Mirrors the transmitter device-type box into deviceType.transmitter.
        /// </summary>
        private void chkTransmitterHeatDetector_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkTransmitterHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
        }
        /// <summary>
        /// The heat detector device-type "not applicable" box. It works like the coverage version,
        /// but it locks the four device-type boxes.
        /// </summary>
        private void chkNotApplbleHeatDetector_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                {
                    boolValueUpdated = true;
                }
            }
            if (chkNotApplbleHeatDetector.Checked == true)
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                // Unchecking a box that was ticked raises its CheckedChanged. The device-type
                // handlers above would then write strFalse for it, so the record does not keep a
                // type marked true under "not applicable".
                chkAddrDevicesHeatDetector.Checked = false;
                chkConvDevicesHeatDetector.Checked = false;
                chkCodedHeatDetector.Checked = false;
                chkTransmitterHeatDetector.Checked = false;
                chkAddrDevicesHeatDetector.Enabled = false;
                chkConvDevicesHeatDetector.Enabled = false;
                chkCodedHeatDetector.Enabled = false;
                chkTransmitterHeatDetector.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                {
                    objFacp.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Unlocks the four device-type boxes but leaves them cleared.
                chkAddrDevicesHeatDetector.Enabled = true;
                chkConvDevicesHeatDetector.Enabled = true;
                chkCodedHeatDetector.Enabled = true;
                chkTransmitterHeatDetector.Enabled = true;
            }
        }
    }
}
