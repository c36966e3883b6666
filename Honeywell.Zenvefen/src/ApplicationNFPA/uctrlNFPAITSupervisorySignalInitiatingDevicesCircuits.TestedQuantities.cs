/*
 * Handles the "tested" quantity text boxes for each kind of supervisory signal initiating device
 * on this user control. Each device kind has a KeyPress handler that lets through only numeric and
 * control characters, and a Leave handler that validates and normalizes the text, stores it in the
 * inspection-testing model, and then compares it with the matching "installed" box. The
 * bIsAddressable field chooses which static model receives the value and which static dirty flag
 * is raised. The static loading flags stop that flag from being raised while data is being loaded.
 * Every Leave handler runs the same fixed order: mark dirty, validate, normalize, store, then
 * compare.
 */
using Honeywell.Zenvefen.NFPA;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ApplicationNFPA
{
   public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
    {
        #region[Update - Others Device  - Test]
        /// <summary>
        /// Commits the "other devices" tested quantity when focus leaves the box. Any non-blank
        /// text that inputChecker rejects ends the handler before the model is touched. Otherwise
        /// the normalized text is written to the model and then checked against
        /// txtQuantityOtherDevicesInstalled.
        /// </summary>
        private void txtQuantityOtherDevicesTested_Leave(object sender, EventArgs e)
        {
            // Every exception in this handler is caught and discarded. A failure partway through
            // leaves whatever was already written, and the user sees no message.
            try
            {
                bool bValidData = false;
                // The addressable path reports changes through SystemInformation and the
                // non-addressable path through PanelConfigutaion. The model write further down
                // branches on the same flag, so the flag raised here always belongs to the model
                // that is written.
                if (bIsAddressable)
                {
                    // While the first-time load is running, field updates must not count as user
                    // edits, so the dirty flag is only raised when loading is over.
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    // The non-addressable path has its own loading flag, bIsPanelLoading, with the
                    // same effect on its own dirty flag, boolValueUpdated.
                    if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                // Validation only runs on text that still has content after trimming. Empty or
                // whitespace-only text skips inputChecker entirely.
                if (txtQuantityOtherDevicesTested.Text != null)
                {
                    if (txtQuantityOtherDevicesTested.Text.Trim().Length > 0)
                    { 
                        // Only a return value of -1 counts as a rejection here. Any other value
                        // lets the handler go on to the normalizing step.
                        int nOutput = inputChecker(txtQuantityOtherDevicesTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            // On rejection the box is selected again so the user can correct the
                            // value. The model keeps its previous value because the write below is
                            // never reached.
                            txtQuantityOtherDevicesTested.Select();
                            return;
                        }
                    }
                }
                // This test uses the untrimmed text. For example, "  " skipped inputChecker above
                // because its trimmed length is 0, but it is not "", so it is still passed to
                // fnNumOfDevicesAllowed. Only a truly empty box skips normalizing.
                if (txtQuantityOtherDevicesTested.Text != "")
                {
                    // The text box is overwritten with what fnNumOfDevicesAllowed returns, so the
                    // value the user sees afterwards is the one that is stored and compared.
                    txtQuantityOtherDevicesTested.Text = fnNumOfDevicesAllowed(txtQuantityOtherDevicesTested.Text);
                }
                // The addressable model is reached directly through objFacp. The non-addressable
                // path casts udtFACPForDataPopulation.inspectionTesting to InspectionTesting, and
                // if that cast fails the exception is swallowed by the catch. An empty box stores
                // an empty string.
                if(bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue = txtQuantityOtherDevicesTested.Text;
                }
                // The comparison runs after the model has already been updated. So when the
                // message is shown, the stored tested value stays as entered and is not rolled
                // back.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityOtherDevicesInstalled.Text, txtQuantityOtherDevicesTested.Text);
                if (bValidData)
                {
                    // The message text and caption come from the strMsgTestInstallNotEql and
                    // strPSTOOLS fields. Re-selecting the box afterwards puts focus back on the
                    // tested value for correction.
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityOtherDevicesTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }       
        #endregion
         #region[Update - Generator Engine Running - Test]
        /// <summary>
        /// Filters keystrokes for the generator-engine-running tested box and marks the data as
        /// changed.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningTested_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The dirty flag is raised before the character filter runs, so even a keystroke that
            // is then rejected, such as a letter, still marks the data as changed when no load is
            // in progress.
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
            // char.IsNumber accepts any Unicode number character, not only 0 to 9. For example,
            // '5' and the superscript '²' pass, while 'a' fails. char.IsControl lets Backspace
            // (0x08) and Ctrl+V (0x16) through. Text pasted that way is never filtered here and
            // reaches inputChecker only when focus leaves the box.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                // Setting Handled stops the character from being inserted into the text box.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the generator-engine-running tested box. It follows the same validate,
        /// normalize, store and compare sequence, writing to the generatorEngineRunning entry of
        /// the model.
        /// </summary>
        private void txtQuantityGeneratorEngineRunningTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
                // The same addressable flag also selects the model branch further down, which
                // keeps dirty marking and storage on the same side.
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

                // If inputChecker returns -1, the box is re-selected and the handler returns
                // before normalizing or storing. The model keeps its earlier value.
                if (txtQuantityGeneratorEngineRunningTested.Text != null)
                {
                    if (txtQuantityGeneratorEngineRunningTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityGeneratorEngineRunningTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityGeneratorEngineRunningTested.Select();
                            return;
                        }
                    }
                }
                // Whitespace-only text reaches fnNumOfDevicesAllowed here, because the earlier
                // check trimmed the text and this one does not.
                if (txtQuantityGeneratorEngineRunningTested.Text != "")
                {
                    txtQuantityGeneratorEngineRunningTested.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorEngineRunningTested.Text);
                }
                // Stores the normalized text into generatorEngineRunning.quantityDevTested of
                // whichever model bIsAddressable selects.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue = txtQuantityGeneratorEngineRunningTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue = txtQuantityGeneratorEngineRunningTested.Text;
                }
                // The tested value is compared with txtQuantityGeneratorEngineRunningInstalled.
                // When the result is true, the user is warned and focus returns to this box, but
                // the value already stored stays in place.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityGeneratorEngineRunningInstalled.Text, txtQuantityGeneratorEngineRunningTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityGeneratorEngineRunningTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region[Update - Switch Transfer - Test]
        /// <summary>
        /// Keystroke filter for the switch-transfer tested box. The dirty flag is raised first, and
        /// then only number and control characters are accepted.
        /// </summary>
        private void txtQuantitySwitchTransferTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Letters, punctuation and spaces are dropped. Digits and control keys such as
            // Backspace and Tab reach the text box.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the switch-transfer tested box. It stores into the switchTransfer
        /// entry and compares with txtQuantitySwitchTransferInstalled.
        /// </summary>
        private void txtQuantitySwitchTransferTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // A null Text skips validation, and because null is not "", it is still handed to
                // fnNumOfDevicesAllowed below.
                if (txtQuantitySwitchTransferTested.Text != null)
                {
                    if (txtQuantitySwitchTransferTested.Text.Trim().Length > 0)
                    {
                        // inputChecker is given the trimmed text. fnNumOfDevicesAllowed later
                        // receives the untrimmed text.
                        int nOutput = inputChecker(txtQuantitySwitchTransferTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantitySwitchTransferTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantitySwitchTransferTested.Text != "")
                {
                    txtQuantitySwitchTransferTested.Text = fnNumOfDevicesAllowed(txtQuantitySwitchTransferTested.Text);
                }
                // Addressable panels write into SystemInformation.objFacp, and other panels write
                // into the PanelConfigutaion population structure after the cast.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue = txtQuantitySwitchTransferTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue = txtQuantitySwitchTransferTested.Text;
                }
                // The installed box text is passed as read, without trimming or normalizing, while
                // the tested text has already been normalized.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantitySwitchTransferInstalled.Text, txtQuantitySwitchTransferTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySwitchTransferTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion      
        #region[Update - Generator Controller Trouble - Test]
        /// <summary>
        /// Keystroke filter for the generator-controller-trouble tested box. The change flag is
        /// raised on every key when no load is running, whether or not the key is accepted.
        /// </summary>
        private void txtGeneratorControllerTroubleTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Accepts only characters for which char.IsNumber or char.IsControl is true. Any other
            // key is marked handled and discarded.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the generator-controller-trouble tested box. It writes to the
        /// generatorControllerTrouble entry and compares with
        /// txtGeneratorControllerTroubleInstalld.
        /// </summary>
        private void txtGeneratorControllerTroubleTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // A rejected value ends the handler with focus back on the box. The dirty flag
                // raised above stays set even though nothing was stored.
                if (txtGeneratorControllerTroubleTested.Text != null)
                {
                    if (txtGeneratorControllerTroubleTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtGeneratorControllerTroubleTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtGeneratorControllerTroubleTested.Select();
                            return;
                        }
                    }
                }
                // Normalizing replaces the box contents, so the stored value and the value passed
                // to the comparison are both the normalized form.
                if (txtGeneratorControllerTroubleTested.Text != "")
                {
                    txtGeneratorControllerTroubleTested.Text = fnNumOfDevicesAllowed(txtGeneratorControllerTroubleTested.Text);
                }
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue = txtGeneratorControllerTroubleTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue = txtGeneratorControllerTroubleTested.Text;
                }
                // The installed counterpart here is txtGeneratorControllerTroubleInstalld. The
                // message is shown when the comparison returns true.
                bValidData = IsQuantityTestedMoreInstalled(txtGeneratorControllerTroubleInstalld.Text, txtGeneratorControllerTroubleTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtGeneratorControllerTroubleTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion        
        #region[Update - Generator In Auto Position - Test]
        /// <summary>
        /// Keystroke filter for the generator-in-auto-position tested box. It marks data as changed
        /// when not loading and rejects non-numeric, non-control characters.
        /// </summary>
        private void txtQuantityGeneratorInAutoPositionTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Because Ctrl+V passes as a control character, pasted text bypasses this filter. The
            // Leave handler's inputChecker call is the check that sees such text.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the generator-in-auto-position tested box. It stores into
        /// generatorInAutoPosition and compares with txtQuantityGeneratorInAutoPositionInstalled.
        /// </summary>
        private void txtQuantityGeneratorInAutoPositionTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // Validation is limited to text that is non-blank after trimming. An empty box
                // goes straight to the store step and writes an empty string.
                if (txtQuantityGeneratorInAutoPositionTested.Text != null)
                {
                    if (txtQuantityGeneratorInAutoPositionTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityGeneratorInAutoPositionTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityGeneratorInAutoPositionTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityGeneratorInAutoPositionTested.Text != "")
                {
                    txtQuantityGeneratorInAutoPositionTested.Text = fnNumOfDevicesAllowed(txtQuantityGeneratorInAutoPositionTested.Text);
                }
                // The value lands in generatorInAutoPosition.quantityDevTested. For
                // non-addressable panels it goes through the cast InspectionTesting object.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue = txtQuantityGeneratorInAutoPositionTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue = txtQuantityGeneratorInAutoPositionTested.Text;
                }
                // This check runs only after storing, so a warning does not undo the stored value.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityGeneratorInAutoPositionInstalled.Text, txtQuantityGeneratorInAutoPositionTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityGeneratorInAutoPositionTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion    
        #region[Update - Fire Pump Running 2 - Test]
        /// <summary>
        /// Keystroke filter for the second fire-pump-running tested box. It raises the change flag,
        /// then drops characters that are neither numeric nor control.
        /// </summary>
        private void txtQuantityFirePumpRunning2Tested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // For example, '7' is accepted, '-' is rejected, and Delete does not raise KeyPress,
            // so Delete edits are not filtered here.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the second fire-pump-running tested box. It writes to firePumpRunning2
        /// and compares with txtQuantityFirePumpRunning2Installed.
        /// </summary>
        private void txtQuantityFirePumpRunning2Tested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // Focus is returned to the box and the handler stops when inputChecker returns -1,
                // leaving firePumpRunning2 unchanged.
                if (txtQuantityFirePumpRunning2Tested.Text != null)
                {
                    if (txtQuantityFirePumpRunning2Tested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityFirePumpRunning2Tested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityFirePumpRunning2Tested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityFirePumpRunning2Tested.Text != "")
                {
                    txtQuantityFirePumpRunning2Tested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpRunning2Tested.Text);
                }
                // Writes the normalized text to firePumpRunning2.quantityDevTested on the model
                // chosen by bIsAddressable.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunning2Tested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunning2Tested.Text;
                }
                // When the comparison with the installed box returns true, a message is shown and
                // the tested box is re-selected.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunning2Installed.Text, txtQuantityFirePumpRunning2Tested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpRunning2Tested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion    
        #region[Update - Fire PUmp Controler Trouble - Test]
        /// <summary>
        /// Keystroke filter for the fire-pump-controller-trouble tested box, with the same dirty
        /// marking before filtering.
        /// </summary>
        private void txtQuantityFirePumpControlerTroubleTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Only numeric and control characters survive. Handled is set for all others so they
            // never appear in the box.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the fire-pump-controller-trouble tested box. The model entry it writes
        /// is firePumpControlTrouble, and its installed counterpart is
        /// txtQuantityFirePumpControlerTroubleInstalled.
        /// </summary>
        private void txtQuantityFirePumpControlerTroubleTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // Non-blank text is checked by inputChecker, and a -1 result returns before the
                // model is written.
                if (txtQuantityFirePumpControlerTroubleTested.Text != null)
                {
                    if (txtQuantityFirePumpControlerTroubleTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityFirePumpControlerTroubleTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityFirePumpControlerTroubleTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityFirePumpControlerTroubleTested.Text != "")
                {
                    txtQuantityFirePumpControlerTroubleTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpControlerTroubleTested.Text);
                }
                // The box named FirePumpControlerTrouble feeds the model property
                // firePumpControlTrouble on either model.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue = txtQuantityFirePumpControlerTroubleTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue = txtQuantityFirePumpControlerTroubleTested.Text;
                }
                // The tested value is compared with the matching installed box after it has been
                // stored, and a warning re-selects this box.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityFirePumpControlerTroubleInstalled.Text, txtQuantityFirePumpControlerTroubleTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpControlerTroubleTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion      
        #region[Update - Fire Pump Auto Position - Test]
        /// <summary>
        /// Keystroke filter for the fire-pump-auto-position tested box. It marks a change when not
        /// loading and accepts only number or control characters.
        /// </summary>
        private void txtQuantityFirePumpAutoPositionTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the fire-pump-auto-position tested box. It stores into
        /// firePumpAutoPosition and compares with txtQuantityFirePumpAutoPositionInstalled.
        /// </summary>
        private void txtQuantityFirePumpAutoPositionTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // Validation, normalizing and storage happen in that order. A rejected entry skips
                // both later steps.
                if (txtQuantityFirePumpAutoPositionTested.Text != null)
                {
                    if (txtQuantityFirePumpAutoPositionTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityFirePumpAutoPositionTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityFirePumpAutoPositionTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityFirePumpAutoPositionTested.Text != "")
                {
                    txtQuantityFirePumpAutoPositionTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpAutoPositionTested.Text);
                }
                // The addressable branch updates objFacp directly. The other branch updates the
                // population structure, and any cast failure there is swallowed by the catch.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue = txtQuantityFirePumpAutoPositionTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue = txtQuantityFirePumpAutoPositionTested.Text;
                }
                // The result of the comparison only controls the warning. It does not change what
                // was stored.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityFirePumpAutoPositionInstalled.Text, txtQuantityFirePumpAutoPositionTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpAutoPositionTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion               
        #region[Update - Fire Pump Running - Test]
        /// <summary>
        /// Keystroke filter for the fire-pump-running tested box, using the same pattern of dirty
        /// marking followed by the numeric filter.
        /// </summary>
        private void txtQuantityFirePumpRunningTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // char.IsNumber accepts non-ASCII number characters as well, so the later Leave
            // validation still has to deal with text other than plain digits.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the fire-pump-running tested box. It writes to firePumpRunning and
        /// compares with txtQuantityFirePumpRunningInstalled.
        /// </summary>
        private void txtQuantityFirePumpRunningTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // An entry that inputChecker rejects keeps focus in the box, and the model keeps
                // its previous value.
                if (txtQuantityFirePumpRunningTested.Text != null)
                {
                    if (txtQuantityFirePumpRunningTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityFirePumpRunningTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityFirePumpRunningTested.Select();
                            return;
                        }
                    }
                }
                // A non-empty box is replaced by the output of fnNumOfDevicesAllowed before it is
                // stored.
                if (txtQuantityFirePumpRunningTested.Text != "")
                {
                    txtQuantityFirePumpRunningTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpRunningTested.Text);
                }
                // Stores into firePumpRunning.quantityDevTested on the model for the current panel
                // type.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunningTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue = txtQuantityFirePumpRunningTested.Text;
                }
                // When the check against the installed box returns true, the warning is shown and
                // the box is re-selected. Otherwise the handler simply ends.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityFirePumpRunningInstalled.Text, txtQuantityFirePumpRunningTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpRunningTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion                 
        #region[Update - Fire Pump Power - Test]
        /// <summary>
        /// Keystroke filter for the fire-pump-power tested box. The change flag is raised before
        /// the key is judged.
        /// </summary>
        private void txtQuantityFirePumpPowerTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Keys that are neither numeric nor control are suppressed through Handled.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the fire-pump-power tested box. It stores into firePumpPower and
        /// compares with txtQuantityFirePumpPowerInstalled.
        /// </summary>
        private void txtQuantityFirePumpPowerTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bValidData = false;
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
                // Blank text skips inputChecker, and a -1 result from it stops the handler with
                // focus kept on the box.
                if (txtQuantityFirePumpPowerTested.Text != null)
                {
                    if (txtQuantityFirePumpPowerTested.Text.Trim().Length > 0)
                    {
                        int nOutput = inputChecker(txtQuantityFirePumpPowerTested.Text.Trim());
                        if (nOutput == -1)
                        {
                            txtQuantityFirePumpPowerTested.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityFirePumpPowerTested.Text != "")
                {
                    txtQuantityFirePumpPowerTested.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpPowerTested.Text);
                }
                // The normalized value is written to firePumpPower.quantityDevTested on the
                // selected model.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue = txtQuantityFirePumpPowerTested.Text;
                }
                else
                {
                    ((InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue = txtQuantityFirePumpPowerTested.Text;
                }
                // The installed text is compared with the normalized tested text, and a true
                // result brings up the warning and re-selects the box.
                bValidData = IsQuantityTestedMoreInstalled(txtQuantityFirePumpPowerInstalled.Text, txtQuantityFirePumpPowerTested.Text);
                if (bValidData)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpPowerTested.Select();
                    return;
                }
            }
            catch (Exception) { }
        }
        #endregion   
        #region[Update - Site  Water Level - Test]
        /// <summary>
        /// Keystroke filter for the site-water-level tested box. It raises the appropriate dirty
        /// flag unless a load is running, then rejects characters that are neither numeric nor
        /// control.
        /// </summary>
        private void txtQuantitySiteWaterLevelTested_KeyPress(object sender, KeyPressEventArgs e)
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
                if (!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                }
            }
            // Backspace and other control characters pass, so the user can still edit. Printable
            // non-numeric keys are discarded.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion   
    }
}
