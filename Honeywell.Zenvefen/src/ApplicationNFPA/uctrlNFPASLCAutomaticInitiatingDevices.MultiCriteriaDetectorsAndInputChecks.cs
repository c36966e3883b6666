/*
 * Event handlers of an NFPA initiating-devices page copy what the user checks, types or selects
 * into the record of completion of the panel being edited. Which record is used depends on
 * bIsAddressable: the one under SystemInformation.objFacp when it is set, otherwise the one under
 * PanelConfigutaion.udtFACPForDataPopulation. The multi-criteria handlers spell out both paths
 * inline, while the later handlers get the record from getRecordOfCompletion and mark changes
 * through NFPAPageHelper.setDataChanged. Text boxes are validated on Leave, and rejected text
 * keeps the focus and is not stored. Each "not applicable" box clears and disables its sibling
 * options while it is checked.
 */
using Honeywell.Zenvefen.PKPackage.GUI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevices : UserControl
    {
        #region Event Region


        /// <summary>
        /// Handles the CheckedChanged event of the chkNotApplbleCoverageMultiDet control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleCoverageMultiDet_CheckedChanged(object sender, EventArgs e)
        {

            // The change flag lives in a different class for each kind of panel, and it is raised
            // only while the matching loading flag is clear, so changes made during loading do not
            // mark the data as changed.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // The check box state is stored as the strTrue or strFalse string rather than as a
            // bool, in whichever record bIsAddressable selects.
            if (chkNotApplbleCoverageMultiDet.Checked)
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;

                // Unchecking the three coverage options before disabling them leaves no coverage
                // type shown as selected while not applicable is set. A box that was already
                // unchecked raises no CheckedChanged event of its own.
                chkCompleteAreaCoverageMultiDet.Checked = false;
                chkPartialAreaCoverageMultiDet.Checked = false;
                chkNonReqpartialAreaCoverageMultiDet.Checked = false;
                chkCompleteAreaCoverageMultiDet.Enabled = false;
                chkPartialAreaCoverageMultiDet.Enabled = false;
                chkNonReqpartialAreaCoverageMultiDet.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;


                // Clearing not applicable only re-enables the coverage options and does not
                // restore earlier checks, so the user has to pick a coverage type again.
                chkCompleteAreaCoverageMultiDet.Enabled = true;
                chkPartialAreaCoverageMultiDet.Enabled = true;
                chkNonReqpartialAreaCoverageMultiDet.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkAddrDevicesMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAddrDevicesMultiDetector_CheckedChanged(object sender, EventArgs e)
        {
            // The same change-flag rule as the coverage handler: the addressable or conventional
            // flag is set only when that side is not loading.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // deviceType is reached by casting multiCriteriaDetectors to InitiatingDevices on both
            // paths, and the addressable flag is stored as strTrue or strFalse.
            if (chkAddrDevicesMultiDetector.Checked)
            {
                if (bIsAddressable)
                   ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.addressable.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkConvDevicesMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkConvDevicesMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            // The change-flag step is repeated here so that conventional device edits mark the
            // data as changed in the same way.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Stores the conventional device flag, following the same two-path pattern as the
            // addressable handler.
            if (chkConvDevicesMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.conventional.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkCodedMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCodedMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            // The change-flag step again comes before the value is stored.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Stores the coded device flag, following the same two-path pattern.
            if (chkCodedMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.coded.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.coded.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkTransmitterMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTransmitterMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            // The change-flag step again comes before the value is stored.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Stores the transmitter device flag, following the same two-path pattern.
            if (chkTransmitterMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the ChkNotApplbleMultiDetector control For panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNotApplbleMultiDetector_CheckedChanged(object sender, EventArgs e)
        {

            // The change-flag step again comes before the value is stored.
            if (bIsAddressable)
            {
                if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                }
            }
            else
            {
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // When not applicable is checked, its own flag is stored first, and then the four
            // device type boxes are cleared and locked.
            if (chkNotApplbleMultiDetector.Checked)
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strTrue;

                // Unchecking the device type boxes raises their own handlers, which write strFalse
                // to the record for each box that was checked. Disabling them afterwards stops
                // them from being re-checked while not applicable is set.
                chkAddrDevicesMultiDetector.Checked = false;
                chkConvDevicesMultiDetector.Checked = false;
                chkCodedMultiDetector.Checked = false;
                chkTransmitterMultiDetector.Checked = false;
                chkAddrDevicesMultiDetector.Enabled = false;
                chkConvDevicesMultiDetector.Enabled = false;
                chkCodedMultiDetector.Enabled = false;
                chkTransmitterMultiDetector.Enabled = false;
            }
            else
            {
                if (bIsAddressable)
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion.multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    ((Honeywell.Zenvefen.NFPA.InitiatingDevices)((Honeywell.Zenvefen.NFPA.RecordOfCompletion)(PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion)).multiCriteriaDetectors).deviceType.not_Applicable.strFeatureValue = strFalse;


                // Re-enabling leaves all four device types unchecked, so earlier choices are not
                // brought back.
                chkAddrDevicesMultiDetector.Enabled = true;
                chkConvDevicesMultiDetector.Enabled = true;
                chkCodedMultiDetector.Enabled = true;
                chkTransmitterMultiDetector.Enabled = true;
            }
        }
        #endregion

        #region Basic Winform methods

        /// <summary>
        /// Returns 0 when the text holds only letters, digits, spaces and control characters, and
        /// -1 after one message otherwise.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                // Walks every character and stops at the first rejected one. For example, "Class
                // B" returns 0, while "B-1" fails at '-' and shows one message. An empty string
                // returns 0.
                char[] arrData = strCheck.ToCharArray();
                for (int i = 0; i < arrData.Length; i++)
                {
                    // Tabs and line breaks pass because whitespace and control characters are
                    // accepted along with letters and digits.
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
                // Any exception, such as a null string failing in ToCharArray, returns -1 without
                // showing a message.
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 when every character is numeric or a control character, and -1 after one
        /// message otherwise.
        /// </summary>
        private int inputCheckerQuantity(string strCheck)
        {
            try
            {
                // An empty string returns 0, so a cleared quantity box passes the check and its
                // empty text is stored.
                char[] arrData = strCheck.ToCharArray();
                for (int i = 0; i < arrData.Length; i++)
                {
                    // char.IsNumber accepts any Unicode number character, not only ASCII digits.
                    // For example, "12" passes, while "1.5" fails at '.' and "-3" fails at '-'.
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
                // Failures that throw return -1 without showing the message.
                return -1;
            }
        }

        /// <summary>
        /// The record this page edits: SystemInformation.objFacp for an addressable panel,
        /// PanelConfigutaion.udtFACPForDataPopulation for a conventional one.
        /// </summary>
        private Honeywell.Zenvefen.NFPA.RecordOfCompletion getRecordOfCompletion()
        {
            // Both handler families rely on this same choice of record.
            if (bIsAddressable)
                return Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.recordOfCompletion;
            return PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion;
        }

        /// <summary>
        /// Quantity and class of the signaling line and alarm initiating circuits of each loop:
        /// a class must be letters or digits, a quantity digits; rejected text is not stored.
        /// </summary>
        private void txtLoop_Leave(object sender, EventArgs e)
        {
            // The cast assumes that the handler is attached only to TextBox controls; any other
            // sender throws InvalidCastException.
            TextBox txtSender = (TextBox)sender;
            // Only these four class boxes use the letter-and-digit check, and every other sender
            // is treated as a quantity that must be numeric.
            bool bIsClass = txtSender == txtClass || txtSender == txtClassLoop2SLC || txtSender == txtClassLoop3SLC || txtSender == txtClassAlrmInitiatingLoop1;
            // The check runs on the trimmed text, so leading and trailing spaces never cause a
            // rejection.
            if ((bIsClass ? inputChecker(txtSender.Text.Trim()) : inputCheckerQuantity(txtSender.Text.Trim())) == -1)
            {
                // Select puts the focus back in the rejected box so the user can correct it. The
                // data is not marked changed and nothing is stored.
                txtSender.Select();
                return;
            }
            // The data is marked changed before the sender is matched, so a sender that matches
            // none of the branches below still marks a change without storing anything.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            Honeywell.Zenvefen.NFPA.RecordOfCompletion objROC = getRecordOfCompletion();
            // Quantities are stored as typed, while class values are stored trimmed. For example,
            // " 12 " passes the check but is stored with its spaces. Alarm initiating loops 2 and
            // 3 have quantity boxes but no class box here.
            if (txtSender == txtQuantity)
                objROC.signalLineCircuitsLoop1.quantity.strFeatureValue = txtQuantity.Text;
            else if (txtSender == txtClass)
                objROC.signalLineCircuitsLoop1.classType.strFeatureValue = txtClass.Text.Trim();
            else if (txtSender == txtLoop2QuantitySLC)
                objROC.signalLineCircuitsLoop2.quantity.strFeatureValue = txtLoop2QuantitySLC.Text;
            else if (txtSender == txtClassLoop2SLC)
                objROC.signalLineCircuitsLoop2.classType.strFeatureValue = txtClassLoop2SLC.Text.Trim();
            else if (txtSender == txtLoop3QuantitySLC)
                objROC.signalLineCircuitsLoop3.quantity.strFeatureValue = txtLoop3QuantitySLC.Text;
            else if (txtSender == txtClassLoop3SLC)
                objROC.signalLineCircuitsLoop3.classType.strFeatureValue = txtClassLoop3SLC.Text.Trim();
            else if (txtSender == txtQuantityAlarmInitiating)
                objROC.alarmInitiatingCircuitsLoop1.quantity.strFeatureValue = txtQuantityAlarmInitiating.Text;
            else if (txtSender == txtClassAlrmInitiatingLoop1)
                objROC.alarmInitiatingCircuitsLoop1.classType.strFeatureValue = txtClassAlrmInitiatingLoop1.Text.Trim();
            else if (txtSender == txtLoop2QuantityAlarmInitiatingDevices)
                objROC.alarmInitiatingCircuitsLoop2.quantity.strFeatureValue = txtLoop2QuantityAlarmInitiatingDevices.Text;
            else if (txtSender == txtLoop3QuantityAlarmInitiatingDevices)
                objROC.alarmInitiatingCircuitsLoop3.quantity.strFeatureValue = txtLoop3QuantityAlarmInitiatingDevices.Text;
        }

        /// <summary>
        /// Device counts and the alarm verification time: digits only; a count over the panel's
        /// limit is cleared by fnNumOfDevicesAllowed before it is stored.
        /// </summary>
        private void txtNumOfDevices_Leave(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;
            // The same digits-only check applies to every device count and to the seconds box, and
            // an empty box passes.
            if (inputCheckerQuantity(txtSender.Text.Trim()) == -1)
            {
                // On rejection the focus returns to the box, and neither the text nor the record
                // is changed.
                txtSender.Select();
                return;
            }
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // The seconds box and empty text skip the device limit, and every other count is
            // passed through fnNumOfDevicesAllowed.
            if (txtSender != txtSeconds && txtSender.Text != "")
                txtSender.Text = fnNumOfDevicesAllowed(txtSender.Text);
            // The record is fetched after the limit step so that the adjusted text is the value
            // written.
            Honeywell.Zenvefen.NFPA.RecordOfCompletion objROC = getRecordOfCompletion();
            if (txtSender == txtNumManualPullStation)
                objROC.manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;
            else if (txtSender == txtNumAreaSmokeDetect)
                objROC.areaSmokeDetectors.numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
            else if (txtSender == txtNumOfDevicesAlarmVerification)
                objROC.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
            else if (txtSender == txtSeconds)
                objROC.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
        }

        /// <summary>
        /// Stores the selected style of the signaling line circuit for loop 1, 2 or 3.
        /// Convert.ToString turns a null SelectedItem into an empty string, so a combo box with no
        /// selection stores an empty value.
        /// </summary>
        private void cmbStyleLoopSLC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The data is marked changed on every selection change, including changes made by
            // code.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            Honeywell.Zenvefen.NFPA.RecordOfCompletion objROC = getRecordOfCompletion();
            // Each combo box is matched by reference, so a sender that matches none of them stores
            // nothing.
            if (sender == cmbStyleLoop1SLC)
                objROC.signalLineCircuitsLoop1.style.strFeatureValue = Convert.ToString(cmbStyleLoop1SLC.SelectedItem);
            else if (sender == cmbStyleLoop2SLC)
                objROC.signalLineCircuitsLoop2.style.strFeatureValue = Convert.ToString(cmbStyleLoop2SLC.SelectedItem);
            else if (sender == cmbStyleLoop3SLC)
                objROC.signalLineCircuitsLoop3.style.strFeatureValue = Convert.ToString(cmbStyleLoop3SLC.SelectedItem);
        }

        /// <summary>
        /// Sensing technology of the area smoke detectors, coverage of the multi-criteria
        /// detectors and alarm verification on or off: each control stores its own state.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves check boxes and radio buttons alike. Each call stores only the
            // state of the control that raised it.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            Honeywell.Zenvefen.NFPA.RecordOfCompletion objROC = getRecordOfCompletion();
            // Any sender that is neither a RadioButton nor a CheckBox throws InvalidCastException
            // here. For example, a checked box gives strTrue and an unchecked one gives strFalse.
            string strValue = (sender is RadioButton ? ((RadioButton)sender).Checked : ((CheckBox)sender).Checked) ? strTrue : strFalse;
            if (sender == chkPhotoelectricAreaSmokeDetectors)
                objROC.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strValue;
            else if (sender == chkIonizationAreaSmokeDetectors)
                objROC.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strValue;
            else if (sender == chkCompleteAreaCoverageMultiDet)
                objROC.multiCriteriaDetectors.coverageType.complete_Area.strFeatureValue = strValue;
            else if (sender == chkPartialAreaCoverageMultiDet)
                objROC.multiCriteriaDetectors.coverageType.partial_Area.strFeatureValue = strValue;
            else if (sender == chkNonReqpartialAreaCoverageMultiDet)
                objROC.multiCriteriaDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strValue;
            else if (sender == radEnabledAlarmVerification)
                objROC.alarmVerification.alrmEnabled.strFeatureValue = strValue;
            else if (sender == radDisabledAlarmVerification)
                objROC.alarmVerification.alrmDisabled.strFeatureValue = strValue;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components. base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
