/*
 * Handlers that carry each field of the supervisory signal initiating devices page into the panel
 * model, plus this page's help handler. Every handler first marks data as changed. Which flag it
 * sets, and which model it writes, depends on bIsAddressable: the addressable system-information
 * panel object or the non-addressable panel-configuration object. Each flag is set only when its
 * loading guard is false. Quantity-tested text boxes drop non-digit keystrokes, run inputChecker
 * and fnNumOfDevicesAllowed on leave, store the result, and warn when
 * IsQuantityTestedMoreInstalled reports the tested count above the installed count. Circuit-style
 * combo boxes store the selected item's text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ApplicationNFPA
{
    public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
    {
        /// <summary>
        /// Runs when focus leaves the site water level tested box. It validates the text,
        /// normalizes it, stores it in the model for the current mode, then compares it with the
        /// matching installed box. All steps run in that order, so the stored value is always the
        /// normalized one.
        /// </summary>
        private void txtQuantitySiteWaterLevelTested_Leave(object sender, EventArgs e)
        {
            // Any exception thrown below is swallowed by the empty catch. Whatever was already
            // written to the model stays written, and no message appears.
            try
            {
                bool bIsMore = false;

                // The dirty flag is set before validation, so leaving the box with rejected text
                // still marks the page changed. The loading guards keep programmatic population
                // during a load from counting as a user edit.
                if (bIsAddressable)
                {
                    if (!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;
                    }
                }
                else
                {
                    if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;
                    }
                }

                // Whitespace-only text is trimmed to length zero, so it skips inputChecker and
                // goes on to the normalization and store steps below.
                if (txtQuantitySiteWaterLevelTested.Text != null)
                {
                    if (txtQuantitySiteWaterLevelTested.Text.Trim().Length > 0)
                    {
                        int intInputText = inputChecker(txtQuantitySiteWaterLevelTested.Text.Trim());
                        // A return value of -1 from inputChecker means rejection. Focus goes back
                        // to the box and the handler returns before the model write, so the model
                        // keeps its previous value.
                        if (intInputText == -1)
                        {
                            txtQuantitySiteWaterLevelTested.Select();
                            return;
                        }
                    }
                }

                // The untrimmed text is tested here, so a value such as "  " is still passed to
                // fnNumOfDevicesAllowed, whose result replaces what the user sees.
                if (txtQuantitySiteWaterLevelTested.Text != "")
                {
                    txtQuantitySiteWaterLevelTested.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterLevelTested.Text);
                }

                // Addressable mode writes into the system-information panel object. Otherwise the
                // panel-configuration object's inspectionTesting is cast to NFPA.InspectionTesting
                // to reach the same field path.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue = txtQuantitySiteWaterLevelTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue = txtQuantitySiteWaterLevelTested.Text;
                }


                // The comparison runs after the store, so a tested count above the installed count
                // is still saved. The user only gets a warning and has focus put back on the box.
                bIsMore = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterLevelInstalled.Text, txtQuantitySiteWaterLevelTested.Text);
                if (bIsMore)
                {
                    // The message text and caption come from fields strMsgTestInstallNotEql and
                    // strPSTOOLS. The box is modal, so the focus change below waits until it is
                    // dismissed.
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySiteWaterLevelTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keystroke filter for the site water temperature tested box. It also sets the dirty flag
        /// on every key press, including keys it then discards.
        /// </summary>
        private void txtQuantitySiteWaterTempTested_KeyPress(object sender, KeyPressEventArgs e)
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
            // Example: typing 'a' fails both checks, so Handled is set to true and the character
            // is dropped. Backspace is a control character and passes. char.IsNumber also accepts
            // non-ASCII numeric characters, which the Leave handler still sees. Pasted text does
            // not go through KeyPress, which is why Leave runs its own check.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the site water temperature tested box, the same pipeline as the water
        /// level one: dirty flag, inputChecker, fnNumOfDevicesAllowed, model write, then the
        /// installed-versus-tested warning.
        /// </summary>
        private void txtQuantitySiteWaterTempTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsMore = false;

                // The flag chosen depends only on bIsAddressable. A flag is left untouched while
                // its own loading guard is true.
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

                // Only non-blank trimmed text is validated. A rejected value returns early with
                // focus restored and leaves siteWaterTemp.quantityDevTested unchanged.
                if (txtQuantitySiteWaterTempTested.Text != null)
                {
                    if (txtQuantitySiteWaterTempTested.Text.Trim().Length > 0)
                    {
                        int intInputText = inputChecker(txtQuantitySiteWaterTempTested.Text.Trim());
                        if (intInputText == -1)
                        {
                            txtQuantitySiteWaterTempTested.Select();
                            return;
                        }
                    }
                }

                // The normalized text is written back to the control first, so the model write
                // below and the comparison after it both use the same string.
                if (txtQuantitySiteWaterTempTested.Text != "")
                {
                    txtQuantitySiteWaterTempTested.Text = fnNumOfDevicesAllowed(txtQuantitySiteWaterTempTested.Text);
                }

                // The target is siteWaterTemp.quantityDevTested in either model. The
                // non-addressable branch needs the cast to reach
                // supervisorySignalInitiatingDevice.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue = txtQuantitySiteWaterTempTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue = txtQuantitySiteWaterTempTested.Text;
                }


                // The pair is checked against txtQuantitySiteWaterTempInstalled. Any exception
                // here, or earlier, ends in the empty catch with nothing shown.
                bIsMore = IsQuantityTestedMoreInstalled(txtQuantitySiteWaterTempInstalled.Text, txtQuantitySiteWaterTempTested.Text);
                if (bIsMore)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantitySiteWaterTempTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Keystroke filter for the building temperature tested box, the same as the site water
        /// temperature one. Only digits and control keys reach the text.
        /// </summary>
        private void txtQuantityBuildingTempTested_KeyPress(object sender, KeyPressEventArgs e)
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
            // Setting Handled stops the character from being inserted. The dirty flag above has
            // already been set, even for a rejected key.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leave handler for the building temperature tested box. The steps are ordered so the
        /// model only receives text that passed inputChecker and was returned by
        /// fnNumOfDevicesAllowed.
        /// </summary>
        private void txtQuantityBuildingTempTested_Leave(object sender, EventArgs e)
        {
            try
            {
                bool bIsMore = false;


                // This is the same mode-dependent dirty-flag step used by every handler in this
                // file except the description box.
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



                // If inputChecker returns -1, focus goes back and buildingTemp.quantityDevTested
                // keeps its earlier value.
                if (txtQuantityBuildingTempTested.Text != null)
                {
                    if (txtQuantityBuildingTempTested.Text.Trim().Length > 0)
                    {
                        int intInputText = inputChecker(txtQuantityBuildingTempTested.Text.Trim());
                        if (intInputText == -1)
                        {
                            txtQuantityBuildingTempTested.Select();
                            return;
                        }
                    }
                }
                // Empty text skips normalization, and the empty string itself is stored below, so
                // clearing the box clears the model field.
                if (txtQuantityBuildingTempTested.Text != "")
                {
                    txtQuantityBuildingTempTested.Text = fnNumOfDevicesAllowed(txtQuantityBuildingTempTested.Text);
                }

                // The value is stored before the comparison, so a count the warning objects to is
                // still saved.
                if (bIsAddressable)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue = txtQuantityBuildingTempTested.Text;
                }
                else
                {
                    ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue = txtQuantityBuildingTempTested.Text;
                }
     
                // The building temperature installed box supplies the other side of the
                // comparison. A true result shows the warning and refocuses the tested box.
                bIsMore = IsQuantityTestedMoreInstalled(txtQuantityBuildingTempInstalled.Text, txtQuantityBuildingTempTested.Text);
                if (bIsMore)
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtQuantityBuildingTempTested.Select();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores the building temperature circuit style. Unlike the Leave handlers there is no try
        /// block, so an exception thrown here propagates out of the event.
        /// </summary>
        private void cmbCircuitStyleBuildingTemp_SelectedIndexChanged(object sender, EventArgs e)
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
            // The stored value is SelectedItem.ToString(), the item's display text rather than its
            // index.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = cmbCircuitStyleBuildingTemp.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = cmbCircuitStyleBuildingTemp.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Copies the site water temperature circuit style selection into
        /// siteWaterTemp.circuitStyle of the model selected by bIsAddressable.
        /// </summary>
        private void cmbCircuitStyleSiteWaterTemp_SelectedIndexChanged(object sender, EventArgs e)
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
            // The non-addressable branch casts inspectionTesting to NFPA.InspectionTesting before
            // reaching the field.
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = cmbCircuitStyleSiteWaterTemp.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = cmbCircuitStyleSiteWaterTemp.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the site water level circuit style into siteWaterLevel.circuitStyle. The dirty
        /// flag is set first, under the usual loading guards.
        /// </summary>
        private void cmbCircuitStyleSiteWaterLevel_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = cmbCircuitStyleSiteWaterLevel.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = cmbCircuitStyleSiteWaterLevel.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the fire pump power circuit style. Changing the selection from code while not
        /// loading also marks the data changed, because SelectedIndexChanged fires for programmatic
        /// changes too.
        /// </summary>
        private void cmbCircuitStyleFirePumpPower_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpPower.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpPower.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the fire pump running circuit style into firePumpRunning.circuitStyle in the
        /// active model.
        /// </summary>
        private void cmbCircuitStyleFirePumpRunning_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpRunning.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpRunning.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the fire pump auto position circuit style into firePumpAutoPosition.circuitStyle.
        /// </summary>
        private void cmbCircuitStyleFirePumpAutoPosition_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpAutoPosition.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpAutoPosition.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// The control is named for controller trouble, but it writes to the model member
        /// firePumpControlTrouble.circuitStyle.
        /// </summary>
        private void cmbCircuitStyleFirePumpControllerTrouble_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpControllerTrouble.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = cmbCircuitStyleFirePumpControllerTrouble.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// This second fire pump running combo writes to a separate member,
        /// firePumpRunning2.circuitStyle, not to firePumpRunning.
        /// </summary>
        private void cmbFirePumpRunning2_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = cmbFirePumpRunning2.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = cmbFirePumpRunning2.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the generator auto position circuit style. The model member here is
        /// generatorInAutoPosition.
        /// </summary>
        private void cmbCircuitStyleGeneratorAutoPosition_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorAutoPosition.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorAutoPosition.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the generator trouble circuit style into generatorControllerTrouble.circuitStyle.
        /// </summary>
        private void cmbCircuitStyleGeneratorTrouble_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorTrouble.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorTrouble.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the transfer switch circuit style into switchTransfer.circuitStyle of the active
        /// model.
        /// </summary>
        private void cmbCircuitStyleSwitchTransfer_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = cmbCircuitStyleSwitchTransfer.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = cmbCircuitStyleSwitchTransfer.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the generator engine running circuit style into
        /// generatorEngineRunning.circuitStyle.
        /// </summary>
        private void cmbCircuitStyleGeneratorEngineRunning_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorEngineRunning.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = cmbCircuitStyleGeneratorEngineRunning.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Stores the circuit style for the other supervisory device. Its free-text description is
        /// saved separately by txtOtherSupervisingInitiatingDesc_Leave.
        /// </summary>
        private void cmbCircuitStyleOther_SelectedIndexChanged(object sender, EventArgs e)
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
            if (bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = cmbCircuitStyleOther.SelectedItem.ToString();
            }
            else
            {
                ((Honeywell.Zenvefen.NFPA.InspectionTesting)Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting).supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = cmbCircuitStyleOther.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Opens the help topic for this page. The help file and topic ID are picked by the runtime
        /// type of the system-information panel object, and this check does not look at
        /// bIsAddressable. If the object matches none of the five types tested, nothing happens.
        /// </summary>
        private void gbxSupervisorySignalInitatingDevice_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                // Each branch repeats the same steps for its own help file path and help-ID enum:
                // repaint, check the file exists, then warn or open the topic.
                if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9200)
                {
                    // Refresh repaints the control before a modal box or the help window takes
                    // focus.
                    this.Refresh();
                    int ifileExist;
                    // fileExists returns 0 when the file is found and -1 otherwise, including when
                    // the path is a directory.
                    ifileExist = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
                    if (ifileExist == -1)
                    {
                        // A missing help file produces the warning held in strMessage instead of a
                        // help window.
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        // The enum member is converted to int and then to string, and
                        // HelpNavigator.TopicId uses it as the numeric topic to open. For example,
                        // a member value of 100 opens topic "100".
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIds9200.HelpID.SupervisorySignalInitiatingDevicesandCircuit).ToString());
                    }
                }
                else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES200)
                {
                    this.Refresh();
                    int ifileExist;
                    // This second panel type uses its own static help file path.
                    ifileExist = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
                    if (ifileExist == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The topic comes from the HelpIdsES200 enum member for this page.
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIdsES200.HelpID.Supervisory_Signal_Initiating_Devices).ToString());
                    }
                }
                else if (Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.FacpES50)
                {
                    this.Refresh();
                    int ifileExist;
                    // This third panel type uses its own help file path, with the topic ID taken
                    // from the HelpIdsES200 enum as written.
                    ifileExist = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50);
                    if (ifileExist == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIdsES200.HelpID.Supervisory_Signal_Initiating_Devices).ToString());
                    }
                }
                else if ((Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9600))
                {
                    this.Refresh();
                    int ifileExist;
                    // The fourth panel type reads its topic from its own HelpIDs9600 enum.
                    ifileExist = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
                    if (ifileExist == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                       Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9600.HelpID.SupervisorySignalInitiatingDevicesandCircuit).ToString());
                    }
                }
                else if ((Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp is Honeywell.Zenvefen.PKPlus.Panel.Facp9050))
                {
                    this.Refresh();
                    int ifileExist;
                    // The fifth panel type uses its own help file and HelpIDs9050 topic enum. Any
                    // exception in any branch, such as an invalid path, is swallowed by the catch
                    // below.
                    ifileExist = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
                    if (ifileExist == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPlus.GUI.HelpIDs9050.HelpID.SupervisorySignalInitiatingDevicesandCircuit).ToString());
                    }
                }
                    
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the description of the other supervisory devices.
        /// </summary>
        private void txtOtherSupervisingInitiatingDesc_Leave(object sender, EventArgs e)
        {
            // The other handlers set the dirty flags inline. This one hands that step to
            // NFPAPageHelper.setDataChanged, passing the mode flag.
            NFPAPageHelper.setDataChanged(bIsAddressable);
            // The text is stored as typed, with no trimming or validation. There is no try block,
            // so a failure here propagates out of the event.
            if (bIsAddressable)
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue = txtOtherSupervisingInitiatingDesc.Text;
            else
                Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.udtFACPForDataPopulation.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue = txtOtherSupervisingInitiatingDesc.Text;
        }

        /// <summary>
        /// Returns 0 if a file exists at strFileName and -1 if not. The help handler relies on this
        /// integer contract.
        /// </summary>
        private int fileExists(string strFileName)
        {
            // The FileInfo constructor throws on a null or malformed path, and the help handler's
            // catch absorbs that.
            System.IO.FileInfo finfo = new System.IO.FileInfo(strFileName);
            // Exists is false for a missing file and for a directory, and also when the file
            // cannot be accessed, so those cases all return -1.
            if (finfo.Exists)
                return 0;
            else
                return -1;
        }
    }
}
