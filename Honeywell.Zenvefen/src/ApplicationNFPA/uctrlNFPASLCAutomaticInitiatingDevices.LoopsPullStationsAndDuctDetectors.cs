/*
 * Copies the user's edits on the automatic initiating devices page into a shared
 * record-of-completion model. The edits cover the class and style of alarm-initiating loops, the
 * device types of manual pull stations, and the count, coverage and device types of duct smoke
 * detectors. Every handler first raises a global changed flag and then writes a string into one of
 * two static stores: SystemInformation.objFacp when bIsAddressable is true, otherwise
 * PanelConfigutaion.udtFACPForDataPopulation. The changed flag is skipped while the matching
 * loading flag (bFirstTimeLoading or bIsPanelLoading) is set, so filling the controls during a
 * load does not count as a user edit. Text boxes pair a KeyPress filter with a Leave handler that
 * checks the whole value again before storing it, and check boxes store strTrue or strFalse.
 */
#region Type Alias Declarations
using System;
using System.Data;
using System.Windows.Forms;
#endregion

namespace ApplicationNFPA
{
    #region Class uctrlNFPASLCAutomaticInitiatingDevices
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : System.Windows.Forms.UserControl    
    {
        #region Routines

        /// <summary>
        /// Runs when focus leaves the loop 2 class box. It marks the data as changed and checks the
        /// trimmed text. Only if the check passes does it copy the text into the loop 2 class field
        /// of the active store, so a refused value leaves the earlier stored value in place.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_Leave(object sender, System.EventArgs e)
        {
            // bIsAddressable picks which of the two static models this page edits. The changed
            // flag and the later write use the same test, so the flag is raised on the side that
            // actually receives the new value.
            if(bIsAddressable)
            {
                // Handlers also fire while the page is filled by code from saved data. Without
                // this check, every load would look like unsaved work.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                // The non-addressable side keeps its own loading flag and its own changed flag,
                // separate from the ones in SystemInformation.
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Null or all-blank text skips the check entirely, so clearing the box stores an empty
            // string instead of being refused.
            if (txtClassAlrmInitiatingLoop2.Text != null)
            {
                if (txtClassAlrmInitiatingLoop2.Text.Trim().Length > 0)
                {
                    // inputChecker receives the trimmed text. A result of -1 refuses the value,
                    // and any other result lets it through.
                    int arg1 = this.inputChecker(txtClassAlrmInitiatingLoop2.Text.Trim());
                    if (arg1 == -1)
                    {
                        // Select puts focus back in the box so the user must correct the value.
                        // Returning here skips the store write, but the changed flag raised above
                        // stays set.
                        txtClassAlrmInitiatingLoop2.Select();
                        return;
                    }
                }
            }
            // The stored value is trimmed, so "  B " is saved as "B". Blanks typed around the
            // value never reach the model.
            if(bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.classType.strFeatureValue = txtClassAlrmInitiatingLoop2.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop2.classType.strFeatureValue = txtClassAlrmInitiatingLoop2.Text.Trim();

        }

        /// <summary>
        /// Same flow as the loop 2 handler, aimed at alarmInitiatingCircuitsLoop3.classType in
        /// whichever store bIsAddressable selects.
        /// </summary>
        private void txtClassAlrmInitiatingLoop3_Leave(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                // The changed flag is raised before validation, so leaving the box with a refused
                // value still marks the page as edited.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Only non-blank text can be refused here, because blank text never reaches
            // inputChecker.
            if (txtClassAlrmInitiatingLoop3.Text != null)
            {
                if (txtClassAlrmInitiatingLoop3.Text.Trim().Length > 0)
                {
                    int arg1 = this.inputChecker(txtClassAlrmInitiatingLoop3.Text.Trim());
                    if (arg1 == -1)
                    {
                        txtClassAlrmInitiatingLoop3.Select();
                        return;
                    }
                }
            }
            // In the non-addressable branch the record is cast to the NFPA RecordOfCompletion type
            // to reach the loop fields. The cast throws InvalidCastException if the object held
            // there is of another type.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.classType.strFeatureValue = txtClassAlrmInitiatingLoop3.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop3.classType.strFeatureValue = txtClassAlrmInitiatingLoop3.Text.Trim();
        }

        /// <summary>
        /// Filters keys typed into the loop 2 class box before they reach its text. The changed
        /// flag is raised on every key press, including keys that are then thrown away.
        /// </summary>
        private void txtClassAlrmInitiatingLoop2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Letters, digits, whitespace and control characters pass, while punctuation and
            // symbols are discarded. For example, typing "A-1" leaves "A1" in the box. Control
            // characters must pass so that Backspace and similar editing keys still work. Text can
            // still arrive by other routes, which is why the Leave handler checks it again.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                // Setting Handled stops the character from being inserted into the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as the loop 2 box, applied to the loop 3 class box, with the same
        /// changed-flag update on every key.
        /// </summary>
        private void txtClassAlrmInitiatingLoop3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // A typed '#' or '/' is dropped here, so text typed directly holds only letters,
            // digits and blanks by the time Leave runs inputChecker.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the selected loop 1 style into the active store whenever the selection changes.
        /// This includes changes made by code while loading; only the changed flag is held back in
        /// that case.
        /// </summary>
        private void cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // The saved value is the selected item's ToString text, so the model holds the combo
            // items' display strings and not the item objects.
            if(bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop1.style.strFeatureValue = cmbStyleLoop1AlarmInitiatingDevices.SelectedItem.ToString();

        }

        /// <summary>
        /// Loop 2 style handler. It differs from the loop 1 handler only in the combo box it reads
        /// and the target field alarmInitiatingCircuitsLoop2.style.
        /// </summary>
        private void cmbStyleLoop2AlarmInitiatingDevices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Each style combo writes only to its own loop's style field, so the three loops never
            // share a stored value.
            if(bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue = cmbStyleLoop2AlarmInitiatingDevices.SelectedItem.ToString();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop2.style.strFeatureValue = cmbStyleLoop2AlarmInitiatingDevices.SelectedItem.ToString();

        }

        /// <summary>
        /// Loop 3 style handler, writing alarmInitiatingCircuitsLoop3.style from the loop 3 combo
        /// box.
        /// </summary>
        private void cmbStyleLoop3AlarmInitiatingDevices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }

            // Only one store is updated per change. When bIsAddressable is false, the
            // PanelConfigutaion copy changes and SystemInformation.objFacp is left as it was, and
            // the reverse when it is true.
            if(bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue = cmbStyleLoop3AlarmInitiatingDevices.SelectedItem.ToString();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmInitiatingCircuitsLoop3.style.strFeatureValue = cmbStyleLoop3AlarmInitiatingDevices.SelectedItem.ToString();

        }

        /// <summary>
        /// Records whether addressable manual pull stations are selected, as the string strTrue or
        /// strFalse rather than a bool.
        /// </summary>
        private void chkAddrManualPullStation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checked maps to strTrue and unchecked to strFalse, so the field follows the box's
            // current state. This includes when the not-applicable handler clears the box by code.
            if (chkAddrManualPullStation.Checked == true)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Conventional pull station flag, following the same true/false string pattern as the
        /// addressable box.
        /// </summary>
        private void chkConvManualPullStation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The field always mirrors the check box, so a later read of conventional in either
            // store gives the last state shown on screen.
            if (chkConvManualPullStation.Checked == true)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.conventional.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Coded pull station flag, stored as strTrue or strFalse in
        /// manualPullStations.deviceType.coded.
        /// </summary>
        private void chkCodedManualPullStation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Both states write a value, so unchecking clears an earlier strTrue instead of
            // leaving it behind.
            if (chkCodedManualPullStation.Checked == true)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue =strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.coded.strFeatureValue =strTrue;

            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureValue =strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.coded.strFeatureValue =strFalse;
            }
        }

        /// <summary>
        /// Transmitter pull station flag, the fourth of the device-type boxes that the
        /// not-applicable box clears and disables.
        /// </summary>
        private void chkTransmitterManualPullStation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Same mapping: checked gives strTrue and unchecked gives strFalse in
            // manualPullStations.deviceType.transmitter.
            if (chkTransmitterManualPullStation.Checked == true)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.transmitter.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the not-applicable choice for manual pull stations, which rules out all four
        /// device-type boxes while it is checked.
        /// </summary>
        private void chkNotApplbleManualPullStation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The not_Applicable field is written first, and then the other boxes are cleared.
            if (chkNotApplbleManualPullStation.Checked == true)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue =strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.not_Applicable.strFeatureValue =strTrue;

                // Clearing each box by code raises that box's own CheckedChanged handler, which
                // writes strFalse to its device-type field. The model's four flags are therefore
                // reset along with the display without being written here. For example, if
                // addressable and coded were checked, checking not-applicable leaves all four
                // fields at strFalse and not_Applicable at strTrue. A box that was already
                // unchecked raises no event, and its field keeps whatever it held.
                chkAddrManualPullStation.Checked = false;
                chkConvManualPullStation.Checked = false;
                chkCodedManualPullStation.Checked = false;
                chkTransmitterManualPullStation.Checked = false;
                // Disabling stops the user from checking a device type again while not-applicable
                // is on.
                chkAddrManualPullStation.Enabled = false;
                chkConvManualPullStation.Enabled = false;
                chkCodedManualPullStation.Enabled = false;
                chkTransmitterManualPullStation.Enabled = false;

            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureValue =strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).manualPullStations.deviceType.not_Applicable.strFeatureValue =strFalse;

                // Unchecking not-applicable only enables the four boxes again. Their earlier
                // selections are not restored, so they stay unchecked and their fields stay
                // strFalse until the user picks again.
                chkAddrManualPullStation.Enabled = true;
                chkConvManualPullStation.Enabled = true;
                chkCodedManualPullStation.Enabled = true;
                chkTransmitterManualPullStation.Enabled = true;

            }
        }

        /// <summary>
        /// Key filter for the duct detector count box. It raises the changed flag on every key,
        /// like the other filters.
        /// </summary>
        private void txtNumOfDuctDetectors_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Only number characters and control keys pass, so letters, spaces and punctuation are
            // dropped. char.IsNumber accepts any Unicode numeric character, not just 0 to 9.
            // inputCheckerQuantity on Leave therefore remains the check that decides whether a
            // count is acceptable.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// On leaving the count box, this handler flags the change, checks the text with
        /// inputCheckerQuantity, passes it through fnNumOfDevicesAllowed, and then stores the
        /// result as numOfDevices.
        /// </summary>
        private void txtNumOfDuctDetectors_Leave(object sender, System.EventArgs e)
        {  

            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // As with the other text boxes, null or blank text skips the check and goes straight
            // to the later steps.
            if (txtNumOfDuctDetectors.Text != null)
            {
                if (txtNumOfDuctDetectors.Text.Trim().Length > 0)
                {
                    // The count uses its own checker, inputCheckerQuantity, rather than
                    // inputChecker. A result of -1 again means the value is refused.
                    int arg1 = this.inputCheckerQuantity(txtNumOfDuctDetectors.Text.Trim());
                    if (arg1 == -1)
                    {
                        // A refused count keeps focus in the box and skips both the
                        // fnNumOfDevicesAllowed step and the store write.
                        txtNumOfDuctDetectors.Select();
                        return;
                    }
                }
            }

            // fnNumOfDevicesAllowed runs only for non-empty text, and its returned string replaces
            // the box contents. The user therefore sees exactly the value that is stored next. An
            // empty box skips this step and stores "".
            if (txtNumOfDuctDetectors.Text != "")
            {
                txtNumOfDuctDetectors.Text = fnNumOfDevicesAllowed(txtNumOfDuctDetectors.Text);
            }

            // Unlike the other text handlers, the count is stored as Text without trimming.
            // ductSmokeDetectors is cast to InitiatingDevices to reach numOfDevices, and the cast
            // throws InvalidCastException if the object is not of that type.
            if(bIsAddressable)
                ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).numOfDevices.strFeatureValue = txtNumOfDuctDetectors.Text;
            else
                ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).numOfDevices.strFeatureValue = txtNumOfDuctDetectors.Text;

        }

        /// <summary>
        /// Key filter for the coverage type box, using the same character rule as the loop class
        /// boxes.
        /// </summary>
        private void txtCoverageType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Hyphens and other symbols are dropped as they are typed, so "Full-area" typed key by
            // key ends up as "Fullarea".
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave handler for coverage type. It follows the same check-then-store flow as the loop
        /// class boxes and writes to ductSmokeDetectors.coverageType.
        /// </summary>
        private void txtCoverageType_Leave(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Blank or null coverage text skips the check and is stored as an empty string.
            if (txtCoverageType.Text != null)
            {
                if (txtCoverageType.Text.Trim().Length > 0)
                {
                    // Coverage text goes through inputChecker, the check used for the loop class
                    // boxes, not the quantity check.
                    int arg1 = this.inputChecker(txtCoverageType.Text.Trim());
                    if (arg1 == -1)
                    {
                        txtCoverageType.Select();
                        return;
                    }

                }
            }
            // The value is stored trimmed. coverageType is reached on ductSmokeDetectors directly,
            // without the InitiatingDevices cast that the count and device-type handlers use.
            if(bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue = txtCoverageType.Text.Trim();
            else
                ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors.coverageType.strFeatureValue = txtCoverageType.Text.Trim();
        }

        /// <summary>
        /// Addressable duct smoke detector flag, stored as strTrue or strFalse.
        /// </summary>
        private void chkAddrDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Unlike the pull station boxes, nothing here clears or disables the other duct
            // detector device-type boxes, so several of these flags can be strTrue at the same
            // time.
            if (chkAddrDuctSmokeDet.Checked == true)
            {
                // Reaching deviceType on ductSmokeDetectors needs the InitiatingDevices cast in
                // both stores, and the cast throws InvalidCastException if the object is another
                // type.
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.addressable.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Conventional duct smoke detector flag, stored in deviceType.conventional of the active
        /// store.
        /// </summary>
        private void chkConvDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Checked gives strTrue and unchecked gives strFalse, so the stored string always
            // matches the box after each change.
            if (chkConvDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.conventional.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Coded duct smoke detector flag, stored in deviceType.coded.
        /// </summary>
        private void chkCodedDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Each branch writes only the coded field, so the other three device-type flags keep
            // their values.
            if (chkCodedDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.coded.strFeatureValue = strTrue;

            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.coded.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Transmitter duct smoke detector flag, the last of the four duct detector device types.
        /// </summary>
        private void chkTransmitterDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bIsAddressable)
            {
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading == false)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading == false)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Same mapping as the other duct detector boxes, writing deviceType.transmitter in
            // whichever store bIsAddressable selects.
            if (chkTransmitterDuctSmokeDet.Checked == true)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors).deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).ductSmokeDetectors).deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

		#endregion

	}//End of Class uctrlNFPASLCAutomaticInitiatingDevices
	#endregion
}//End of namespace ApplicationNFPA
