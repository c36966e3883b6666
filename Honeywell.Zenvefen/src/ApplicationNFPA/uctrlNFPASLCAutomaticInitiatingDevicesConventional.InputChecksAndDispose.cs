/*
 * Checks and stores what the user enters on a form about initiating devices into a
 * record-of-completion object held in static panel state, and frees the form's components when it
 * is disposed. Text handlers first check the characters, then cap device counts at 200 with
 * fnNumOfDevicesAllowed, then copy the result into the record. The alarm verification handler
 * writes to SystemInformation.objFacp when bIsAddressable is set and to
 * PanelConfigutaion.udtFACPForDataPopulation otherwise, while the other handlers always use the
 * latter. A change flag is raised only when the matching loading flag is clear, so filling the
 * form during a load does not mark the data as changed. Rejected text puts focus back in its box
 * and is not stored.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : System.Windows.Forms.UserControl
    {

        #region Event Handlers

        /// <summary>
        /// Keeps the alarm verification count and its seconds together. "12" stays and gives "60"
        /// seconds, "0" gives "0", and "250" is cleared to "" and gives "0". Setting Text to a new
        /// value raises this handler again, so the cleared box passes through once more with empty
        /// text.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_TextChanged(object sender, System.EventArgs e)
        {
            // Any exception, such as Convert.ToInt32 on text that is not a number, ends the
            // handler with nothing stored.
            try
            {
                // bIsAddressable picks which set of static load and change flags applies, and
                // later which record receives the values.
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
                if (txtNumOfDevicesAlarmVerification.Text != null)
                {
                    // Only text that is not blank after trimming is checked. A result of -1 means
                    // the text was rejected, so focus returns to the box and nothing is stored.
                    if (txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                    {
                        int intOutValue = inputCheckerQuantity(txtNumOfDevicesAlarmVerification.Text.Trim());
                        if (intOutValue == -1)
                        {
                            txtNumOfDevicesAlarmVerification.Select();
                            return;
                        }
                    }
                }

                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
                }
                // The seconds value is fixed, not typed in: any count above zero means "60" and
                // anything else means "0".
                if (txtNumOfDevicesAlarmVerification.Text != "")
                {
                    if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                        txtSeconds.Text = "60";
                    else
                        txtSeconds.Text = "0";
                }
                else
                {
                    txtSeconds.Text = "0";
                }

                // The count and its seconds are always written as a pair to the same record.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion).alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// Returns 0 when the text holds only letters, digits, spaces and control characters, and
        /// -1 after one message otherwise.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] arrData = strCheck.ToCharArray();
                // The loop stops at the first bad character, so the user sees only one message. An
                // empty string passes with 0.
                for (int i = 0; i < arrData.Length; i++)
                {
                    // "A1 b" passes, and "A-1" fails on the '-'.
                    if (!char.IsLetterOrDigit(arrData[i]) && !char.IsWhiteSpace(arrData[i]) && !char.IsControl(arrData[i]))
                    {
                        MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                // A null string fails here when ToCharArray is called, so it returns -1 without a
                // message.
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when every character is numeric or a control character, and -1 after one
        /// message otherwise.
        /// </summary>
        private int inputCheckerZoneInfn(string strCheck)
        {
            try
            {
                char[] arrData = strCheck.ToCharArray();
                for (int i = 0; i < arrData.Length; i++)
                {
                    // char.IsNumber also accepts Unicode numerals such as superscript digits,
                    // which is wider than IsDigit. "12" passes, and "1.5" fails on the '.'.
                    if (!char.IsNumber(arrData[i]) && !char.IsControl(arrData[i]))
                    {
                        MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the entered count, or an empty string when it is over the conventional panel's
        /// limit of 200 or cannot be converted.
        /// </summary>
        private string fnNumOfDevicesAllowed(string strNumOfDevicesEntered)
        {
            try
            {
                // "200" is kept and "201" becomes "". Negative numbers such as "-5" pass
                // unchanged. Empty or non-numeric text throws here and returns an empty string.
                if (Convert.ToInt32(strNumOfDevicesEntered) > 200)
                {
                    strNumOfDevicesEntered = "";
                }
                return strNumOfDevicesEntered;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A zone's count is held to the same limit as the panel's.
        /// </summary>
        private string fnNumOfDevicesAllowedPerZone(string strNumOfDevicesEntered)
        {
            return fnNumOfDevicesAllowed(strNumOfDevicesEntered);
        }

        /// <summary>
        /// Returns 0 when the path names an existing file and -1 otherwise, including when it names
        /// a directory. An empty path makes the FileInfo constructor throw, and nothing here
        /// catches that.
        /// </summary>
        private int fileExists(string strFileName)
        {
            System.IO.FileInfo finfo = new System.IO.FileInfo(strFileName);
            if (finfo.Exists)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Quantity and class of the alarm initiating circuits and the duct detector count: a
        /// class must be letters or digits, a count digits; rejected text is not stored.
        /// </summary>
        private void txtCircuit_Leave(object sender, EventArgs e)
        {
            // This handler is meant to be attached only to TextBox controls, since the cast throws
            // for anything else.
            TextBox txtSender = (TextBox)sender;
            // The class box gets the letters-and-digits check, and the quantity and duct boxes get
            // inputCheckerQuantity.
            if ((txtSender == txtClassAlrmInitiatingLoop1 ? inputChecker(txtSender.Text.Trim()) : inputCheckerQuantity(txtSender.Text.Trim())) == -1)
            {
                txtSender.Select();
                return;
            }
            // Unlike the alarm verification handler, this one ignores bIsAddressable and always
            // uses the PanelConfigutaion flags and record.
            if (!PanelConfigutaion.bIsPanelLoading)
                PanelConfigutaion.boolValueUpdated = true;
            // Only the duct detector count is held to the 200 limit. A cleared value is still
            // stored below as "".
            if (txtSender == txtNumOfDuctDetectors && txtSender.Text != "")
                txtSender.Text = fnNumOfDevicesAllowed(txtSender.Text);
            // The quantity and duct count are stored as typed, while the class is stored trimmed.
            if (txtSender == txtQuantityAlarmInitiating)
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue = txtSender.Text;
            else if (txtSender == txtClassAlrmInitiatingLoop1)
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtSender.Text.Trim();
            else if (txtSender == txtNumOfDuctDetectors)
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = txtSender.Text;
        }

        private void cmbStyleLoop1AlarmInitiatingDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PanelConfigutaion.bIsPanelLoading)
                PanelConfigutaion.boolValueUpdated = true;
            // With no selection, Convert.ToString turns the null item into an empty string, so the
            // style is cleared rather than left unchanged.
            PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = Convert.ToString(cmbStyleLoop1AlarmInitiatingDevices.SelectedItem);
        }

        /// <summary>
        /// Type of the manual pull stations: each check box stores its own state.
        /// </summary>
        private void chkManualPullStation_CheckedChanged(object sender, EventArgs e)
        {
            if (!PanelConfigutaion.bIsPanelLoading)
                PanelConfigutaion.boolValueUpdated = true;
            Honeywell.Zenvefen.NFPA.InitiatingDeviceType udtDeviceType = PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.deviceType;
            // strTrue and strFalse are the text forms stored for a checked and an unchecked box.
            string strValue = ((CheckBox)sender).Checked ? strTrue : strFalse;
            // Each box sets only its own flag, so several types can be marked at once. A sender
            // that matches none of the boxes stores nothing.
            if (sender == chkAddrManualPullStation)
                udtDeviceType.addressable.strFeatureValue = strValue;
            else if (sender == chkConvManualPullStation)
                udtDeviceType.conventional.strFeatureValue = strValue;
            else if (sender == chkCodedManualPullStation)
                udtDeviceType.coded.strFeatureValue = strValue;
            else if (sender == chkTransmitterManualPullStation)
                udtDeviceType.transmitter.strFeatureValue = strValue;
            else if (sender == chkNotApplbleManualPullStation)
                udtDeviceType.not_Applicable.strFeatureValue = strValue;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, while the base class is called on
            // every path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
