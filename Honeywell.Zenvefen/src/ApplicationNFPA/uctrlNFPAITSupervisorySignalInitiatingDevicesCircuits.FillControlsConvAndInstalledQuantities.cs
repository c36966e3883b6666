/*
 * Loads the supervisory-signal initiating device figures from a panel's inspection-and-testing
 * data into this control's text boxes and circuit-style combo boxes. It also writes each installed
 * quantity back to a panel model when the user leaves its box. fillControlsConv clears
 * bIsAddressable, and the KeyPress and Leave handlers read that field to choose a dirty flag:
 * SystemInformation.boolDataChange or PanelConfigutaion.boolValueUpdated. The same field also
 * chooses the model they write into: SystemInformation.objFacp or
 * PanelConfigutaion.udtFACPForDataPopulation. Each installed-quantity box pairs a KeyPress handler
 * that filters keystrokes with a Leave handler. The Leave handler rechecks the whole text, passes
 * it through fnNumOfDevicesAllowed, stores it, and warns when the matching tested count is larger.
 * The loading flags SystemInformation.bFirstTimeLoading and PanelConfigutaion.bIsPanelLoading stop
 * the handlers from marking data as changed while they are set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
    {
        /// <summary>
        /// Copies every quantity, circuit style and the other-device description from
        /// objFacp.inspectionTesting into the controls. The fill runs in a fixed order: installed
        /// quantities, then circuit styles, then tested quantities, then the description.
        /// </summary>
        public void fillControlsConv(ref FACP objFacp)
        {
            // Any exception raised by a step is caught below and ends the fill at that step. Every
            // control after it keeps whatever it showed before the call.
            try
            {
                // Clearing the flag first routes later edits in this control's handlers to the
                // PanelConfigutaion flags and to udtFACPForDataPopulation instead of
                // SystemInformation.
                bIsAddressable = false;
                // Breadcrumb text shown in the tool strip so the user can see which
                // inspection-and-testing page is open.
                toolStripLabel1.Text = "Inspection and Testing -> Zones -> " + "Supervisory Signal - Initiating Devices and Circuit Information";

                // Installed quantities are copied as stored strings with no parsing. A null
                // strFeatureValue leaves the TextBox empty, because WinForms turns a null Text
                // into an empty string.
                this.txtQuantityBuildingTempInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue;
                this.txtQuantitySiteWaterTempInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue;
                this.txtQuantitySiteWaterLevelInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue;
                this.txtQuantityFirePumpPowerInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue;
                this.txtQuantityFirePumpRunningInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue;
                this.txtQuantityFirePumpAutoPositionInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue;
                this.txtQuantityFirePumpControlerTroubleInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue;
                this.txtQuantityFirePumpRunning2Installed.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue;
                this.txtQuantityGeneratorInAutoPositionInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue;
                this.txtGeneratorControllerTroubleInstalld.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue;
                this.txtQuantitySwitchTransferInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue;
                this.txtQuantityGeneratorEngineRunningInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue;
                this.txtQuantityOtherDevicesInstalled.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue;

                #region COMBO BOX CIRCUIT STYLE
                // For each device, a stored circuit style is selected by value. When no style has
                // been stored (null), the combo falls back to its first item.
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleBuildingTemp.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue;
                }
                else
                {
                    // Index 0 requires the combo to hold at least one item. With an empty list the
                    // assignment throws, the catch below absorbs it, and every later control is
                    // left unfilled.
                    this.cmbCircuitStyleBuildingTemp.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleSiteWaterTemp.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleSiteWaterTemp.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleSiteWaterLevel.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleSiteWaterLevel.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleFirePumpPower.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleFirePumpPower.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleFirePumpRunning.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleFirePumpRunning.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleFirePumpAutoPosition.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleFirePumpAutoPosition.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleFirePumpControllerTrouble.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue != null)
                {
                    // Same rule as the other devices; this combo is named cmbFirePumpRunning2
                    // rather than following the cmbCircuitStyle pattern.
                    this.cmbFirePumpRunning2.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbFirePumpRunning2.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleGeneratorAutoPosition.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleGeneratorAutoPosition.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleGeneratorTrouble.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleGeneratorTrouble.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleSwitchTransfer.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleSwitchTransfer.SelectedIndex = 0;
                }

                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleGeneratorEngineRunning.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleGeneratorEngineRunning.SelectedIndex = 0;
                }

                // The catch-all other device follows the same null-to-index-0 rule, so every style
                // combo ends with a selection once this region completes without an exception.
                if (((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue != null)
                {
                    this.cmbCircuitStyleOther.SelectedItem = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue;
                }
                else
                {
                    this.cmbCircuitStyleOther.SelectedIndex = 0;
                }
                #endregion

                // Tested quantities are filled after the combos, so an exception in the combo
                // region leaves these boxes unchanged. IsQuantityTestedMoreInstalled later
                // compares these values against the installed ones.
                this.txtQuantityBuildingTempTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue;
                this.txtQuantitySiteWaterTempTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue;
                this.txtQuantitySiteWaterLevelTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue;
                this.txtQuantityFirePumpPowerTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue;
                this.txtQuantityFirePumpRunningTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue;
                this.txtQuantityFirePumpAutoPositionTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue;
                this.txtQuantityFirePumpControlerTroubleTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue;
                this.txtQuantityFirePumpRunning2Tested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue;
                this.txtQuantityGeneratorInAutoPositionTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue;
                this.txtGeneratorControllerTroubleTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue;
                this.txtQuantitySwitchTransferTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue;
                this.txtQuantityGeneratorEngineRunningTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue;
                this.txtQuantityOtherDevicesTested.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue;
                // Free-text description of the other supervisory device, copied without any
                // validation.
                this.txtOtherSupervisingInitiatingDesc.Text = ((InspectionTesting)objFacp.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Runs on both success and exception, so bIsAddressable is false when the method
                // returns regardless of where the fill stopped.
                bIsAddressable = false;
            }
        }

        private void btnNextSupervisorySignalInitiatingDevices_Click(object sender, EventArgs e)
        {
        }

        private void btnPrevSupervisorySignalInitiatingDevices_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Check for Validation
        /// </summary>
        public bool ValidateInput(String strValue)
        {
            // ToCharArray on a null string throws, and this method has no try block, so a null
            // argument propagates to the caller.
            char[] chastrValue = strValue.ToCharArray();

            // Scans left to right and stops at the first character outside the accepted set. An
            // empty string never enters the loop and yields true.
            for (int intCount = 0; intCount < chastrValue.Length; intCount++)
            {
                // Accepted characters are the digits 0 to 9, the uppercase letters A to F,
                // backspace and hyphen. For example, "1A-F" passes, while "1a" fails at the
                // lowercase 'a'.
                if ((chastrValue[intCount] != '0') && (chastrValue[intCount] != '1') && (chastrValue[intCount] != '5')
                    && (chastrValue[intCount] != '4') && (chastrValue[intCount] != '3') && (chastrValue[intCount] != '2')
                    && (chastrValue[intCount] != 'F') && (chastrValue[intCount] != 'E') && (chastrValue[intCount] != 'D')
                    && (chastrValue[intCount] != 'C') && (chastrValue[intCount] != 'B') && (chastrValue[intCount] != 'A')
                    && (chastrValue[intCount] != '6') && (chastrValue[intCount] != '7') && (chastrValue[intCount] != '8')
                    && (chastrValue[intCount] != '9') && (chastrValue[intCount] != '\b') && (chastrValue[intCount] != '-'))
                {
                    // The invalid-character message and caption come from the shared fields
                    // strMessageInvChar and strPSTOOLS, which other checkers in this class also
                    // use.
                    MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns at the first bad character, so the user sees one message however
                    // many characters are invalid.
                    return false;
                }
                else
                {
                    strValue.ToUpper();
                }
            }
            // Reached only when every character was in the accepted set.
            return true;

        }


        /// <summary>
        /// This function indicates no. of Devices installed
        /// </summary>
        private void txtQuantityBuildingTempInstalled_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press in the box counts as an edit. It sets the dirty flag for the active
            // model unless that model is still loading.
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
            // char.IsNumber accepts any Unicode numeric character, not only 0 to 9, and IsControl
            // lets backspace and similar keys through. Setting Handled drops every other key
            // before it reaches the box. Pasted text bypasses this filter, which is why the Leave
            // handler rechecks the whole value.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtQuantityBuildingTempInstalled_Leave(object sender, EventArgs e)
        {
            try
            {
                bool isQuantityMoreInstalled = false;

                // Marks the data as changed on leaving too, with the same loading guards as the
                // KeyPress handler.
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
                // inputChecker sees the trimmed text, so surrounding spaces do not fail the check.
                // Whitespace-only text skips the check entirely.
                if (txtQuantityBuildingTempInstalled.Text!=null)
                {
                    if (txtQuantityBuildingTempInstalled.Text.Trim().Length > 0)
                    {
                        // inputChecker shows the invalid-character message itself and returns -1.
                        // Returning here keeps the rejected text out of the model.
                        int intinputSuccessFlag = inputChecker(txtQuantityBuildingTempInstalled.Text.Trim());
                        if (intinputSuccessFlag == -1)
                        {
                            // Select puts the focus back on the box, so the user stays on the bad
                            // value.
                            txtQuantityBuildingTempInstalled.Select();
                            return;
                        }
                    }
                }

                // fnNumOfDevicesAllowed receives the untrimmed text and its result replaces what
                // the user typed. The value stored next is therefore the adjusted one, not the raw
                // input.
                if (txtQuantityBuildingTempInstalled.Text != "")
                {
                    this.txtQuantityBuildingTempInstalled.Text = fnNumOfDevicesAllowed(txtQuantityBuildingTempInstalled.Text);
                }

                // bIsAddressable picks the target model, so the value lands in the same object
                // whose dirty flag was set above.
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = txtQuantityBuildingTempInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue = txtQuantityBuildingTempInstalled.Text;
                }

                // The value is saved before this comparison, so an installed count below the
                // tested count is still stored. The user gets the warning afterward.
                isQuantityMoreInstalled = IsQuantityTestedMoreInstalled(txtQuantityBuildingTempInstalled.Text, txtQuantityBuildingTempTested.Text);
                if (isQuantityMoreInstalled)
                {
                    // For example, installed "3" with tested "5" shows the warning and returns
                    // focus to the installed box. Installed "5" with tested "5" does not.
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityBuildingTempInstalled.Select();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true only when the tested count parses to a larger integer than the installed
        /// count.
        /// </summary>
        private bool IsQuantityTestedMoreInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            try
            {
                // Null or empty strings keep their zero default. So installed "" with tested "2"
                // compares 2 > 0 and returns true.
                int intTested = 0, intInstalled = 0;
                if (strQuantityTested != null && strQuantityTested != "")
                {
                    // Convert.ToInt32 throws FormatException on non-integer text such as "½"
                    // (which char.IsNumber lets through) and OverflowException past int range such
                    // as "99999999999".
                    intTested = Convert.ToInt32(strQuantityTested);
                }
                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    intInstalled = Convert.ToInt32(strQuantityInstalled);
                }

                if (intTested > intInstalled)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // A parse failure falls through to false, so no warning is shown for values that
                // cannot be converted.
                return false;
            }
        }


        /// <summary>
        /// Returns 0 when every character is a letter, a digit or a control character, and -1
        /// (after showing the invalid-character message) at the first other character.
        /// </summary>
        private int inputCheckerAlphaNumeric(string strCheck)
        {
            try
            {
                char[] chastrCheck = strCheck.ToCharArray();
                int intCharCount = chastrCheck.Length;

                for (int intCount = 0; intCount < intCharCount; intCount++)
                {
                    // char.IsLetterOrDigit is Unicode-aware, so accented letters and non-Latin
                    // digits pass as well as A-Z and 0-9.
                    if (!char.IsLetterOrDigit(chastrCheck[intCount]) && !char.IsControl(chastrCheck[intCount]))
                    {
                        MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Covers the null case: ToCharArray throws, and the caller gets -1 with no message
                // shown.
                return -1;
            }
        }

        /// <summary>
        /// Numeric counterpart of inputCheckerAlphaNumeric, used by the Leave handlers. Like the
        /// KeyPress filter, it accepts Unicode numeric characters and control characters.
        /// </summary>
        private int inputChecker(string strCheck)
        {
            try
            {
                char[] chastrCheck = strCheck.ToCharArray();
                int intCharCount = chastrCheck.Length;

                for (int intCount = 0; intCount < intCharCount; intCount++)
                {
                    // Mirrors the KeyPress rule, so text that arrived by paste is judged by the
                    // same character set as typed text.
                    if (!char.IsNumber(chastrCheck[intCount]) && !char.IsControl(chastrCheck[intCount]))
                    {
                        MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                // An exception, including one from a null argument, yields -1 with no message
                // shown.
                return -1;
            }
        }

        /// <summary>
        /// Same keystroke filter and dirty-flag rule as the building-temperature box, applied to
        /// the site water temperature quantity.
        /// </summary>
        private void txtQuantitySiteWaterTempInstalled_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same validate, adjust, store and compare sequence as the building-temperature Leave
        /// handler, targeting siteWaterTemp in whichever model bIsAddressable selects.
        /// </summary>
        private void txtQuantitySiteWaterTempInstalled_Leave(object sender, EventArgs e)
        {
            try
            {
                bool isQuantityMoreInstalled = false;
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
                if (txtQuantitySiteWaterTempInstalled.Text != null)
                {
                    if (txtQuantitySiteWaterTempInstalled.Text.Trim().Length > 0)
                    {
                        int intinputSuccessFlag = inputChecker(txtQuantitySiteWaterTempInstalled.Text.Trim());
                        // A rejected value returns before the store, so the model keeps its
                        // previous site water temperature quantity.
                        if (intinputSuccessFlag == -1)
                        {
                            txtQuantitySiteWaterTempInstalled.Select();
                            return;
                        }
                    }
                }

                if (txtQuantitySiteWaterTempInstalled.Text != "")
                {
                    this.txtQuantitySiteWaterTempInstalled.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterTempInstalled.Text);
                }

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue = txtQuantitySiteWaterTempInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue = txtQuantitySiteWaterTempInstalled.Text;
                }

                // Warns when the site water temperature tested count exceeds the installed count
                // just stored.
                isQuantityMoreInstalled = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterTempInstalled.Text, txtQuantitySiteWaterTempTested.Text);
                if (isQuantityMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySiteWaterTempInstalled.Select();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keystroke filter and dirty-flag rule for the site water level quantity box.
        /// </summary>
        private void txtQuantitySiteWaterLevelInstalled_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validate, adjust, store and compare sequence for siteWaterLevel.
        /// </summary>
        private void txtQuantitySiteWaterLevelInstalled_Leave(object sender, EventArgs e)
        {
            try
            {
                bool isQuantityMoreInstalled = false;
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
                if (txtQuantitySiteWaterLevelInstalled.Text != null)
                {
                    if (txtQuantitySiteWaterLevelInstalled.Text.Trim().Length > 0)
                    {
                        int intinputSuccessFlag = inputChecker(txtQuantitySiteWaterLevelInstalled.Text.Trim());
                        if (intinputSuccessFlag == -1)
                        {
                            txtQuantitySiteWaterLevelInstalled.Select();
                            return;
                        }
                    }
                }

                if (txtQuantitySiteWaterLevelInstalled.Text != "")
                {
                    this.txtQuantitySiteWaterLevelInstalled.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterLevelInstalled.Text);
                }

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue = txtQuantitySiteWaterLevelInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue = txtQuantitySiteWaterLevelInstalled.Text;
                }

                // The comparison reads the tested box's current text, not the model. An unsaved
                // tested edit is therefore still compared here.
                isQuantityMoreInstalled = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterLevelInstalled.Text, txtQuantitySiteWaterLevelTested.Text);
                if (isQuantityMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySiteWaterLevelInstalled.Select();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keystroke filter and dirty-flag rule for the fire pump power quantity box.
        /// </summary>
        private void txtQuantityFirePumpPowerInstalled_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validate, adjust, store and compare sequence for firePumpPower.
        /// </summary>
        private void txtQuantityFirePumpPowerInstalled_Leave(object sender, EventArgs e)
        {
            try
            {
                bool isQuantityMoreInstalled = false;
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
                if (txtQuantityFirePumpPowerInstalled.Text != null)
                {
                    if (txtQuantityFirePumpPowerInstalled.Text.Trim().Length > 0)
                    {
                        int intinputSuccessFlag = inputChecker(txtQuantityFirePumpPowerInstalled.Text.Trim());
                        if (intinputSuccessFlag == -1)
                        {
                            txtQuantityFirePumpPowerInstalled.Select();
                            return;
                        }
                    }
                }
                if (txtQuantityFirePumpPowerInstalled.Text != "")
                {
                    this.txtQuantityFirePumpPowerInstalled.Text = fnNumOfDevicesAllowed(txtQuantityFirePumpPowerInstalled.Text);
                }

                if (bIsAddressable)
                {
                    SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue = txtQuantityFirePumpPowerInstalled.Text;
                }
                else
                {
                    ((InspectionTesting)PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue = txtQuantityFirePumpPowerInstalled.Text;
                }
                // The warning leaves the saved value in place and only moves focus back to the
                // box.
                isQuantityMoreInstalled = IsQuantityTestedMoreInstalled(txtQuantityFirePumpPowerInstalled.Text, txtQuantityFirePumpPowerTested.Text);
                if (isQuantityMoreInstalled)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityFirePumpPowerInstalled.Select();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Keystroke filter and dirty-flag rule for the fire pump running quantity box.
        /// Non-numeric, non-control keys are dropped before they reach the text.
        /// </summary>
        private void txtQuantityFirePumpRunningInstalled_KeyPress(object sender, KeyPressEventArgs e)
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
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
