/*
 * Loads one stored panel configuration into the form and fills every tab from it. The method can
 * first run the upload check. It then asks udtManagerForFillingFACP for the OFFICIAL or TEST
 * record, which lands in the shared field udtFACPForDataPopulation. Option lists for grid columns
 * and combo boxes are built from the udtDefault arrays of the first zone, NAC, relay and ann bus
 * entries. The grids are then sized and filled row by row, with read-only locks set from each
 * row's values. DACT, ann bus, printer and system setup controls follow, and the last step opens
 * the Input/Output tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Panel;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        
        #region PanelObjectLoading

        /// <summary>
        /// Fills every tab of the form from the selected configuration. It returns 10 when only the
        /// upload check ran, and -1 when the database load fails or zone population throws outside
        /// a row. It returns 1 for any other non-zero load result and 0 otherwise, including when a
        /// later exception is swallowed.
        /// </summary>
        private int loadPanelConfigurationScreen()
        {
            // This outer handler catches only FileNotFoundException. Any other exception that no
            // nested handler catches leaves the method without a return value.
            try
            {
                // Screen-resolution adjustment errors are ignored, so the upload check still runs.
                if (boolDisableUploaded == true)
                {
                    try
                    {
                        ResolutionHelper();
                    }
                    catch (Exception ex)
                    {
                    }
                    // The block below reads boolCheckForUpload and structUploadValidate, which are
                    // fields. When boolDisableUploaded is false, this step is skipped and those
                    // fields keep whatever values they already hold on the form.
                    checkForUploadedFiles();
                }

                // When the upload check flag is set, the method returns before any configuration
                // is loaded. It only disables the buttons whose uploaded data the validation
                // structure marks.
                if (boolCheckForUpload == true)
                {
                    // Each upload-validation flag is tested on its own, so several buttons can be
                    // disabled in one call. This block only disables buttons and never enables
                    // them, so a button disabled here stays disabled as far as this method is
                    // concerned.
                    if (structUploadValidate.boolHistory == true)
                    {
                        btnHistory.Enabled = false;
                    }
                    if (structUploadValidate.boolWalkTest == true)
                    {
                        btnWalkTestData.Enabled = false;
                    }
                    if (structUploadValidate.boolTimeDate == true)
                    {
                        btnTimeDateData.Enabled = false;
                    }
                    if (structUploadValidate.boolSystemStaus == true)
                    {
                        // A single system-status flag controls two buttons, troubleshoot and
                        // system status, and disables both together.
                        btnTroubleshoot.Enabled = false;
                        btnSystemStatus.Enabled = false;
                    }
                    // Returning here skips the database load entirely, so udtFACPForDataPopulation
                    // and every grid and list keep their earlier contents.
                    return 10;
                }

                // boolnegative marks that the current zone row's noun is blank. It is declared
                // here but only set and read inside the zone-row loops further down, where it is
                // reset for each row.
                Boolean boolnegative = false;
                // iResult holds the status code from getData. The switch below treats 0 as success
                // and every other value as a reason to stop.
                int iResult = 0;

                #region DataPopulationFromDataBase

                // "Saved" loads the OFFICIAL record. Any other selection, factory default
                // included, loads TEST. enumTypeForValidation later decides whether ann bus
                // descriptions are read.
                if (SelectConfiguration.strSelectedPanelObject == "Saved")
                {
                    // getData fills udtFACPForDataPopulation through the ref parameter and returns
                    // a status code. The customer comes from
                    // CustomerDetail.intCustomerIdForConfigure, and the selection string is passed
                    // along with the record type.
                    iResult = udtManagerForFillingFACP.getData(CustomerDetail.intCustomerIdForConfigure,
                                    FACPType.OFFICIAL, SelectConfiguration.strSelectedPanelObject, ref udtFACPForDataPopulation);

                    // The record type is stored after getData returns, so it is set even when the
                    // load fails and the method returns early from the switch below.
                    enumTypeForValidation = FACPType.OFFICIAL;
                }
                else
                {
                    if (SelectConfiguration.strSelectedPanelObject == "Factory Default")
                    {
                        // This method only sets the flag and never clears it, so for other
                        // selections it keeps whatever value the field already has. The zone rows
                        // below read it to choose the factory label and blank-marker path.
                        boolFactoryDefaultConfiguration = true;
                    }

                    iResult = udtManagerForFillingFACP.getData(CustomerDetail.intCustomerIdForConfigure,
                                    FACPType.TEST, SelectConfiguration.strSelectedPanelObject, ref udtFACPForDataPopulation);
                    
                    //For default population
                    if (SelectConfiguration.strSelectedPanelObject == "Factory Default")
                    {
                        // For factory defaults, the first ten ann bus relays get feature values 6
                        // to 15 and descriptions "Input Zone 1" to "Input Zone 10". For example,
                        // relay index 3 gets "9" and "Input Zone 4". This runs before the load
                        // result is checked, and needs at least ten relay entries.
                        int iRangeCounter = 0;
                        // iModuleId is the feature value written to each relay and
                        // iInputZoneNumber the number in its description. Both advance with
                        // iRangeCounter, so for every relay the value is always the zone number
                        // plus 5, for example relay 0 gets "6" and "Input Zone 1".
                        int iModuleId = 6;
                        int iInputZoneNumber = 1;
                        // The loop stops at ten, so relay entries from index 10 onward keep
                        // whatever getData loaded into them.
                        while (iRangeCounter < 10)
                        {
                            // Both the value and its description are written straight into the
                            // loaded structure, so the factory data itself changes, not only what
                            // the grid will show later.
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[iRangeCounter].relayType.strFeatureValue = iModuleId.ToString();
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[iRangeCounter].relayType.strFeatureValueDesc = "Input Zone " + iInputZoneNumber.ToString();
                            iRangeCounter++;
                            iModuleId++;
                            iInputZoneNumber++;
                        }
                    }
                    enumTypeForValidation = FACPType.TEST;
                }

                // Only -1 shows a message. Any other non-zero result returns 1 silently.
                switch (iResult)
                {
                    // -1 is the only code that shows a message. The user sees a warning box, and
                    // the form is not closed here.
                    case -1:
                        MessageBox.Show("Unable to load application data from database. Please try again.", "Panel Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        return -1;
                    case 0:
                        break;
                    default:
                        // Returning 1 leaves every list and grid of the form untouched, because no
                        // population step has filled any control yet at this point.
                        return 1;
                }

                #endregion
                #region DataPopulation
                // This try wraps the zone, NAC and relay option lists and the sizing of the zone
                // and NAC grids. It catches only NullReferenceException, and after its handler
                // control still moves on to size the relay grid, so a failure here does not stop
                // the rest of the load.
                try
                {
                    #region Zone Section
                    // The first grid's zone option lists get their own handler, so a null in the
                    // zone defaults reports the mismatch and then still goes on to size the first
                    // zone grid.
                    try
                    {

                        // Every drop-down list is built from zone[0]'s default options, so all
                        // zones share the option set of the first zone.
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; ++iDefaults)
                        {
                            // Items are appended without clearing first, so each column's list
                            // keeps whatever it already holds and grows by these entries.
                            // Descriptions (strDesc) are offered here, matching the
                            // strFeatureValueDesc text that the row loop later writes into these
                            // cells.
                            ColumnType.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault.Length; ++iDefaults)
                        {
                            // Each zone option list has its own loop. A null udtDefault in any of
                            // them throws NullReferenceException, which skips every list after it
                            // in this block and reaches the mismatch handler.
                            ColFreeze.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.Length; ++iDefaults)
                        {
                            ColZoneMesage.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; ++iDefaults)
                        {
                            ColumnEnable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; ++iDefaults)
                        {
                            ColumnPassPreDelay.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; ++iDefaults)
                        {
                            ColumnAlarmVerification.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; ++iDefaults)
                        {
                            // Noun and adjective lists offer raw values (strVal), not
                            // descriptions, because the row code later writes each zone's raw noun
                            // and adjective text into these cells and compares against strVal.
                            ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[iDefaults].strVal);
                        }

                        // The custom noun block has its own catch-all, so a missing customNoun
                        // structure leaves the noun list with only the built-in entries instead of
                        // reaching the mismatch handler.
                        try
                        {
                            // Factory defaults skip the stored custom nouns and offer only the
                            // built-in ones plus the two fixed entries.
                            if (SelectConfiguration.strSelectedPanelObject != "Factory Default")
                            {
                                // Custom nouns come after the built-in ones, so the final order of
                                // the list is built-in values, then non-null custom values, then
                                // CUSTOMNOUN, then N/A.
                                for (int iCustomNoun = 0; iCustomNoun < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; ++iCustomNoun)
                                {
                                    // Null custom entries are skipped, so unused slots in the
                                    // custom array add nothing to the drop-down.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal != null)
                                        ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal);
                                }
                            }
                            // "CUSTOMNOUN" and "N/A" always go last. "N/A" is the text shown when
                            // a zone's noun holds the ten-space blank marker.
                            ColumnNoun.Items.Add("CUSTOMNOUN");
                            ColumnNoun.Items.Add("N/A");
                        }
                        catch (Exception)
                        {
                        }
                        // Adjectives follow the noun pattern: built-in raw values first, then
                        // non-null custom values unless the selection is factory default, then the
                        // two fixed entries.
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; ++iDefaults)
                        {
                            ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[iDefaults].strVal);
                        }

                        try
                        {
                            if (SelectConfiguration.strSelectedPanelObject != "Factory Default")
                            {
                                for (int iCustomAdjective = 0; iCustomAdjective < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; ++iCustomAdjective)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal != null)
                                        ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal);
                                }
                            }
                            // These are the same two fixed trailing entries as for nouns. "N/A"
                            // stands for the ten-space blank adjective.
                            ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                            ColumnAdjective.Items.Add("N/A");
                        }
                        catch (Exception)
                        {
                        }

                    }
                    catch (NullReferenceException exc)
                    {
                        // Close() does not stop this method, so population continues after the
                        // message, and the next section can raise the same mismatch.
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output Zone", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }

                    #region Zone First Five Data Population

                    // Each zone grid gets half the panel's zone count by integer division. For
                    // example, 10 zones give 5 rows per grid, and 11 zones also give 5 rows each,
                    // so one zone is not shown.
                    gridZoneFirstFive.Rows.Add((udtManagerForFillingFACP.udtPanelRevision.lngZones) / 2);
                    #endregion

                    #region Zone last five data population

                    // The last-five grid gets its own copy of every zone option list, built from
                    // the same zone[0] defaults, so both zone grids offer identical choices in
                    // identical order.
                    try
                    {
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.Length; ++iDefaults)
                        {
                            TypeLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault.Length; ++iDefaults)
                        {
                            ColFreezeLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.Length; ++iDefaults)
                        {
                            ColZoneMsgLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length; ++iDefaults)
                        {
                            EnableLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault.Length; ++iDefaults)
                        {
                            AlarmVerficationLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; ++iDefaults)
                        {
                            PassPreSignalLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; ++iDefaults)
                        {
                            // As in the first grid, nouns are listed by raw value so that they
                            // compare directly with the zone's stored noun.
                            NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[iDefaults].strVal);
                        }
                        try
                        {
                            if (SelectConfiguration.strSelectedPanelObject != "Factory Default")
                            {
                                for (int iCustomNoun = 0; iCustomNoun < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; ++iCustomNoun)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal != null)
                                        NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal);
                                }
                            }
                            NounLastFive.Items.Add("CUSTOMNOUN");
                            NounLastFive.Items.Add("N/A");
                        }
                        catch (Exception)
                        {
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; ++iDefaults)
                        {
                            AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[iDefaults].strVal);
                        }

                        try
                        {
                            if (SelectConfiguration.strSelectedPanelObject != "Factory Default")
                            {
                                for (int iCustomAdjective = 0; iCustomAdjective < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; ++iCustomAdjective)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal != null)
                                        AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal);
                                }
                            }
                            AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                            AdjectiveLastFive.Items.Add("N/A");
                        }
                        catch (Exception)
                        {
                        }

                    }
                    catch (NullReferenceException)
                    {
                        // Only NullReferenceException is caught here. Any other exception from
                        // this block passes to the handler around the NAC and relay lists, which
                        // also catches only NullReferenceException, and from there out of the
                        // method.
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output Zone", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    // Same halving as the first grid, so together the two grids cover zone[0] to
                    // zone[2 * (lngZones / 2) - 1].
                    gridZoneLastFive.Rows.Add((udtManagerForFillingFACP.udtPanelRevision.lngZones) / 2);
                    #endregion

                    #endregion

                    #region Input Output NAC
                    // Unlike the zone handlers, the NAC option handler catches every exception
                    // type, so any failure while building these lists shows the mismatch message
                    // under the NAC caption.
                    try
                    {
                        // Every NAC list reads nACs[0].udtDefault, so every NAC row offers the
                        // first NAC's defaults. A null or empty nACs array raises the exception
                        // that the handler below catches.
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault.Length; ++iDefaults)
                        {
                            Enable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault.Length; ++iDefaults)
                        {
                            Silenceable.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; ++iDefaults)
                        {
                            Co.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; ++iDefaults)
                        {
                            Auto_Silence.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; ++iDefaults)
                        {
                            Silence_Inhibit1.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[iDefaults].strDesc);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output NAC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }

                    // There is one NAC row per NAC the revision reports. The rows later index nACs
                    // by row position.
                    gridNacIpOp.Rows.Add((udtManagerForFillingFACP.udtPanelRevision.lngNACs));
                    #endregion

                    #region Relay Section
                    // The relay function list is built from relays[0] and has no handler of its
                    // own. A null here goes to the outer handler below, which reports it under the
                    // NAC caption.
                    for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault.Length; ++iDefaults)
                    {
                        ColumnRelayType.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[iDefaults].strDesc);
                    }
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "Input Output NAC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Close();
                }

                    // The relay grid is sized from the relay array length, not from the panel
                    // revision as the zone and NAC grids are.
                    gridRelayIpOp.Rows.Add(udtFACPForDataPopulation.ConfigData.inputOutput.relays.Length);
                    #endregion

                    #region DactPopulation
                    // DACT lists and the ann bus module list share one handler. A null in any of
                    // them stops the remaining lists in this block, including ColumnModule, after
                    // the mismatch message.
                    try
                    {
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStationCommEnabled.udtDefault.Length; ++iDefaults)
                        {
                            cbxDACTEnable.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStationCommEnabled.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.udtDefault.Length; ++iDefaults)
                        {
                            cbxBackupCentral.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.udtDefault.Length; ++iDefaults)
                        {
                            // Primary and secondary phones each get their own format and
                            // test-interval lists, each built from that phone's own defaults.
                            cbxCommPrimaryCentral.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.udtDefault.Length; ++iDefaults)
                        {
                            cbxTestTimePrimary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.udtDefault.Length; ++iDefaults)
                        {
                            cbxCommFormatforSecondary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.udtDefault.Length; ++iDefaults)
                        {
                            cbxTextTimeSecondary.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.udtDefault[iDefaults].strDesc);
                        }

                        // Module type options come from annBusAddr[0] only, and are shared by
                        // every ann bus row.
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.udtDefault.Length; ++iDefaults)
                        {
                            ColumnModule.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.udtDefault[iDefaults].strDesc);
                        }
                    }
                    catch (NullReferenceException)
                    {
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "DACT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    #endregion DactPopulation

                    #region SystemSetupPopulation
                    //system setup
                    try
                    {
                        // System setup lists sit in their own handler, so a failure here leaves
                        // the DACT lists that were already built in place.
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.udtDefault.Length; ++iDefaults)
                        {
                            cbxBannerDisplay.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.udtDefault.Length; ++iDefaults)
                        {
                            cbx_SMonth_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.udtDefault.Length; ++iDefaults)
                        {
                            cbx_EMonth_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.udtDefault[iDefaults].strDesc);
                        }
                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault.Length; ++iDefaults)
                        {
                            cbx_EWeek_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault[iDefaults].strDesc);
                            cbx_SWeek_System.Items.Add(udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.udtDefault[iDefaults].strDesc);
                        }
                    }
                    catch (NullReferenceException)
                    {
                        MessageBox.Show("Mismatch observed in panel revision. Please upgrade database to continue.", "System Setup", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    #endregion SystemSetupPopulation

                    #region GridANNBUSPopulation
                    // Everything from here to the final return 0 sits in one try whose catch-all
                    // discards the exception. Any error that escapes the smaller handlers inside
                    // ends the fill silently, skips the remaining controls and the tab switch, and
                    // leads to the method's last return 0.
                    try
                    {
                        // The grid has a fixed 8 rows. The description array has 9 slots and is
                        // only filled for OFFICIAL loads; otherwise every description cell
                        // receives null.
                        gridANNBUS.Rows.Add(8);
                        // iModuleCounter gives the serial number and iTempCounter the address.
                        // Both start at 1 and move together, so serial and address always show the
                        // same number in a row.
                        Int32 iModuleCounter = 1;
                        Int32 iAnnArrayCounter = 0;
                        Int32 iTempCounter = 1;
                        String[] straAnnDescription = new String[9];
                        if (enumTypeForValidation == FACPType.OFFICIAL)
                        {
                            // The description lookup keys on CustomerDetail.intCustId, a different
                            // field from the intCustomerIdForConfigure used by getData. Because
                            // the array is passed by ref, the call can replace it, which is why it
                            // is tested for null before each read.
                            udtManagerForFillingFACP.getAnnBusDescription(CustomerDetail.intCustId, ref straAnnDescription);
                        }

                        // Each ann bus row runs in its own try. A NullReferenceException shows an
                        // error and calls Close(), but the loop still goes on to the next row,
                        // while an ArgumentException is swallowed without a message.
                        foreach (DataGridViewRow dataGridViewRow in this.gridANNBUS.Rows)
                        {
                            try
                            {
                            // Row n shows serial and address n, and reads annBusAddr[n - 1]. For
                            // example, the third row uses address 3 and annBusAddr[2].
                            dataGridViewRow.Cells["AnnBusSerialNo"].Value = iModuleCounter.ToString();
                            if (straAnnDescription != null)
                            {
                                // iAnnArrayCounter advances only when a description is read. If
                                // the array is null, no description is written and the counter
                                // stays at 0 for every row.
                                dataGridViewRow.Cells["ColAnnDescription"].Value = straAnnDescription[iAnnArrayCounter++];
                            }
                            dataGridViewRow.Cells["ColumnAddress"].Value = iTempCounter.ToString();
                            // If this line throws, iAnnArrayCounter has already advanced but the
                            // serial and address counters have not. The next row then repeats the
                            // same serial and address while taking the next description.
                            dataGridViewRow.Cells["ColumnModule"].Value = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[iTempCounter - 1].moduleType.strFeatureValueDesc.ToString();
                            iModuleCounter++;
                            iTempCounter++;
                            }
                            catch (NullReferenceException)
                            {
                                MessageBox.Show("Some error is genrated during loading ANN BUS data from database.", "Error while loading data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Close();
                            }
                            catch (ArgumentException)
                            { }
                        }


                        //ANN Relay
                        gridAnnRelay.Rows.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay.Length);
                        // The relay type list is shared by every ann bus relay row and is filled
                        // before the loop below sets row values. A null in annBusRelay[0] is
                        // swallowed here and leaves the list empty.
                        try
                        {
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length; ++iDefaults)
                            {
                                ColANNRelayType.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[iDefaults].strDesc);
                            }
                        }
                        catch (NullReferenceException)
                        { }
                        // iCounter is the 1-based relay label and iValCounter the 0-based index
                        // into annBusRelay. Both move only when a row completes without an
                        // exception.
                        int iCounter = 1;
                        int iValCounter = 0;
                        foreach (DataGridViewRow dataGridViewRow in this.gridAnnRelay.Rows)
                        {

                            try
                            {
                                dataGridViewRow.Cells["ColAnnRelay"].Value = "Relay " + iCounter.ToString();

                                // The recompute has its own catch-all, so a failure inside it
                                // still lets the row go on to show the stored description.
                                try
                                {
                                    // Only relay index 7 has its description recomputed by
                                    // matching its stored value against the default list. All
                                    // other relays show the stored description as is.
                                    if (iValCounter == 7)
                                    {
                                        // Matching runs over every default without a break, so if
                                        // two defaults share the stored value, the last one wins.
                                        // With the factory-default selection, relay 7 holds value
                                        // 13 from the loop above, and its description becomes the
                                        // strDesc of whichever default has strVal 13, or stays
                                        // "Input Zone 8" if none does.
                                        for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length; ++iDefaults)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[iValCounter].relayType.strFeatureValue == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[iDefaults].strVal)
                                            {
                                                // The matched description is written into the data
                                                // structure, not only the cell, so anything reading
                                                // relay 7's description afterwards sees the matched
                                                // text.
                                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[iValCounter].relayType.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[iDefaults].strDesc;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                { }
                                // If a row throws ArgumentException, the counters are not
                                // advanced, so the next row shows the same relay.
                                dataGridViewRow.Cells["ColANNRelayType"].Value = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[iValCounter].relayType.strFeatureValueDesc.ToString();

                                iCounter++;
                                iValCounter++;
                            }
                            catch (ArgumentException)
                            {
                            }
                        }

                        try
                        {
                            // Printer and zone-call lists share one catch-all, so a null in any
                            // list stops the lists after it without a message.
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.udtDefault.Length; ++iDefaults)
                            {
                                cbxPortType.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.udtDefault[iDefaults].strDesc);
                            }
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.udtDefault.Length; ++iDefaults)
                            {
                                cbxPrinterSupervision.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.udtDefault[iDefaults].strDesc);
                            }
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.udtDefault.Length; ++iDefaults)
                            {
                                cbxBaudRate.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.udtDefault[iDefaults].strDesc);
                            }
                            // The parity list stops one short and never offers the last default
                            // entry.
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.udtDefault.Length - 1; ++iDefaults)
                            {
                                cbxParaity.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.udtDefault[iDefaults].strDesc);
                            }
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.udtDefault.Length; ++iDefaults)
                            {
                                cbxDatabits.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.udtDefault[iDefaults].strDesc);
                            }
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.udtDefault.Length; ++iDefaults)
                            {
                                cbxStopBits.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.udtDefault[iDefaults].strDesc);
                            }
                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault.Length; ++iDefaults)
                            {
                                cbxAllCallZone.Items.Add(udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[iDefaults].strDesc);
                            }
                        }
                        catch (Exception)
                        { }

                        // Both counters run on across both grids. With 5 rows in the first grid,
                        // the first last-five row is labelled "Zone 6" and reads zone[5].
                        int iFirstFiveCount = 0;
                        // iZoneCounter is 1-based and only used in the row labels, while
                        // iFirstFiveCount is the 0-based zone index used to read the zone array.
                        int iZoneCounter = 1;
                        // Zone population of both grids shares this handler. It shows the full
                        // exception and returns -1 for anything that the first grid's row handlers
                        // let through.
                        try
                        {
                            #region Zone First five data population
                            // The foreach walks the rows added by Rows.Add earlier, so there are
                            // lngZones / 2 rows, and each row reads zone[iFirstFiveCount] rather
                            // than its own row index.
                            foreach (DataGridViewRow dataGridViewRow in this.gridZoneFirstFive.Rows)
                            {

                                // This row handler catches only ArgumentException and
                                // NullReferenceException. Any other exception, such as an index
                                // past the end of the zone array, still runs the finally block and
                                // then reaches the handler that returns -1.
                                try
                                {
                                    dataGridViewRow.Cells["ColumnZoneNumber"].Value = "Zone " + iZoneCounter.ToString();


                                    #region Populate Customlabel
                                    // The cells get descriptions (strFeatureValueDesc), matching
                                    // the strDesc items listed earlier. A null description throws
                                    // on ToString(), which the row handler swallows, so the rest
                                    // of that row is skipped.
                                    dataGridViewRow.Cells["ColumnEnable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneEnabled.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["ColumnType"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneFunction.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["ColumnPassPreDelay"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDelay.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["ColumnAlarmVerification"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneVerification.strFeatureValueDesc.ToString();

                                    dataGridViewRow.Cells["ColFreeze"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneFreezeSupervision.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["ColZoneMesage"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneMessages.strFeatureValueDesc.ToString();

                                    if (boolFactoryDefaultConfiguration == true)
                                    {
                                        // The raw description is assigned directly, so a null
                                        // description leaves the cell null here rather than
                                        // throwing.
                                        dataGridViewRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValue;
                                        // For factory defaults, the label comes from the raw
                                        // description, and noun and adjective are forced to the
                                        // ten-space marker. The marker is later displayed as
                                        // "N/A".
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue = "          ";
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue = "          ";
                                    }
                                    else
                                    {
                                        // A saved or uploaded non-factory load only fills the
                                        // custom label when boolUploadedType is set, and then it
                                        // uses the description text rather than the raw value.
                                        if (boolUploadedType == true)
                                        {
                                            dataGridViewRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValueDesc;
                                        }
                                    }

                                    try
                                    {
                                        // Both the ten-space marker and an empty string count as a
                                        // blank noun. The row flags are cleared at the start of
                                        // each row.
                                        boolnegative = false;
                                        boolNounChecked = false;
                                        boolAdjectiveChecked = false;
                                        // The marker test and the empty-string test set the same
                                        // flag. A null noun sets neither, so when it matches no
                                        // list entry, it is shown as N/A but the label fallback
                                        // below does not apply to it.
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "          ")
                                        {
                                            boolnegative = true;
                                        }
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "")
                                        {
                                            boolnegative = true;
                                        }
                                        // check if the noun is part of existing time else write it
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue != "          ")
                                        {

                                            // boolNounChecked is a field; it is reset at the start
                                            // of each row.
                                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; ++iDefaults)
                                            {
                                                // The noun is compared with zone[0]'s built-in
                                                // values, not its own zone's, and then with the
                                                // custom list. A match marks it known and stops that
                                                // loop. An empty noun also reaches these loops and
                                                // is handled as unknown below.
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[iDefaults].strVal)
                                                {
                                                    boolNounChecked = true;
                                                    break;
                                                }
                                            }
                                            // The custom list is searched even after a built-in
                                            // match has been found, but that search can only set
                                            // the flag to true again.
                                            for (int iCustomNoun = 0; iCustomNoun < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; ++iCustomNoun)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal)
                                                {
                                                    boolNounChecked = true;
                                                    break;
                                                }
                                            }

                                            if (boolNounChecked == false)
                                            {
                                                // For example, a stored noun of "" matches nothing,
                                                // so strChangedCustomNoun stays "" and the noun
                                                // becomes the ten-space marker, shown as N/A. A null
                                                // noun keeps the initial "" here and takes the same
                                                // path instead of being saved.
                                                string strChangedCustomNoun = "";
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue != null)
                                                {
                                                    strChangedCustomNoun = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue;

                                                }

                                                // An empty noun becomes the ten-space blank marker.
                                                // A non-empty noun found in neither list is saved as
                                                // custom "noun" data, replaced in the zone by
                                                // "NORTH", and flagged in intArraryForNounChanged.
                                                if (strChangedCustomNoun == "")
                                                {
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue = "          ";
                                                }
                                                else
                                                {
                                                    // A new Manager is created for each unknown noun,
                                                    // and saveCustomData is called with the kind "noun"
                                                    // and the text. The noun drop-down lists built
                                                    // earlier are not updated by this step.
                                                    Manager saveCustomArrayMgr = new Manager();
                                                    saveCustomArrayMgr.saveCustomData("noun", strChangedCustomNoun);
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue = "NORTH";

                                                    try
                                                    {
                                                        // The flag index is the row's own position in the
                                                        // first grid. An index outside the array is
                                                        // swallowed by this catch, so that flag is lost but
                                                        // the row continues.
                                                        intArraryForNounChanged[dataGridViewRow.Index] = 1;
                                                    }
                                                    catch (Exception)
                                                    { }
                                                }
                                            }

                                        }
                                        // The display check runs after any rewrite above, so a
                                        // noun turned into the marker shows N/A, and an unknown
                                        // non-empty noun shows NORTH.
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "          ")
                                        {
                                            dataGridViewRow.Cells["ColumnNoun"].Value = "N/A";
                                        }
                                        else
                                        {
                                            // Any noun other than the marker is shown as its raw
                                            // text, in the same form as the strVal items in the
                                            // noun list.
                                            dataGridViewRow.Cells["ColumnNoun"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue;
                                        }
                                    }
                                    catch (NullReferenceException ne)
                                    {
                                    }
                                    try
                                    {
                                        // Adjectives take the same path as nouns, with two
                                        // differences: no blank flag is set, and an unknown
                                        // adjective keeps its stored text instead of being
                                        // replaced.
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue != "          ")
                                        {
                                            //check if the adjective is part of existing time else write it
                                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; ++iDefaults)
                                            {
                                                // boolAdjectiveChecked is also a field; it is reset
                                                // at the start of each row.
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[iDefaults].strVal)
                                                {
                                                    boolAdjectiveChecked = true;
                                                    break;
                                                }
                                            }

                                            for (int iCustomAdjective = 0; iCustomAdjective < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; ++iCustomAdjective)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal)
                                                {
                                                    boolAdjectiveChecked = true;
                                                    break;
                                                }
                                            }

                                            if (boolAdjectiveChecked == false)
                                            {
                                                // For example, an adjective of "" or null that
                                                // matches no list entry ends here as the ten-space
                                                // marker, so the cell shows N/A.
                                                string strChangedCustomAdjective = "";
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue != null)
                                                {
                                                    strChangedCustomAdjective = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue;
                                                }
                                                if (strChangedCustomAdjective == "")
                                                {
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue = "          ";
                                                }
                                                else
                                                {
                                                    Manager saveCustomArrayMgr = new Manager();
                                                    saveCustomArrayMgr.saveCustomData("adjective", strChangedCustomAdjective);

                                                    // Unlike the noun flag, this write has no local
                                                    // catch. An index outside the array escapes the row
                                                    // handler, which only catches ArgumentException and
                                                    // NullReferenceException, and reaches the handler
                                                    // that returns -1.
                                                    intArraryForAdjectiveChanged[dataGridViewRow.Index] = 1;
                                                }
                                            }
                                        }
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == "          ")
                                        {
                                            dataGridViewRow.Cells["ColumnAdjective"].Value = "N/A";
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["ColumnAdjective"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue.ToString();
                                        }
                                    }
                                    catch (NullReferenceException nu)
                                    {

                                    }

                                    #endregion
                                    // When the noun is blank and the adjective shows "N/A", the
                                    // custom label falls back to the raw zone description value.
                                    if (boolnegative == true && dataGridViewRow.Cells["ColumnAdjective"].Value.ToString() == "N/A")
                                    {
                                        // For example, a zone with an empty noun and a blank
                                        // adjective gets its raw description as its label,
                                        // replacing any uploaded label set earlier in the same
                                        // row.
                                        dataGridViewRow.Cells["ColumnCustomlabel"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValue;
                                    }

                                    //Making the Cell of type enable ReadOnly
                                    if (dataGridViewRow.Cells["ColumnEnable"].Value.ToString() == "Disable")
                                    {
                                        // When boolnegative is true and the adjective cell is
                                        // unset, or when the Enable cell is unset, the ToString()
                                        // tests above throw NullReferenceException. The row
                                        // handler swallows it, and the lock steps for that row are
                                        // skipped.
                                        dataGridViewRow.Cells["ColumnType"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnType"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColFreeze"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColFreeze"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColumnPassPreDelay"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColumnAlarmVerification"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColumnNoun"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnNoun"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColumnAdjective"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColumnCustomlabel"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColumnCustomlabel"].Style.ForeColor = Color.Gray;
                                        // Enable is set editable explicitly, so a disabled zone
                                        // can still be switched back on from its otherwise locked
                                        // row.
                                        dataGridViewRow.Cells["ColumnEnable"].ReadOnly = false;
                                        dataGridViewRow.Cells["ColZoneMesage"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColZoneMesage"].ReadOnly = true;
                                    }
                                    else
                                    {
                                        // A null label counts as blank and always unlocks noun and
                                        // adjective, whatever boolUploadedType holds.
                                        if (dataGridViewRow.Cells["ColumnCustomlabel"].Value != null)
                                        {
                                            if (boolUploadedType == false)
                                            {

                                                // For non-uploaded data, a non-blank custom label
                                                // locks noun and adjective, and a blank label
                                                // unlocks them. Uploaded data leaves their state as
                                                // it is.
                                                if (dataGridViewRow.Cells["ColumnCustomlabel"].Value.ToString().Trim().Length > 0)
                                                {
                                                    dataGridViewRow.Cells["ColumnAdjective"].ReadOnly = true;
                                                    dataGridViewRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Gray;
                                                    dataGridViewRow.Cells["ColumnNoun"].ReadOnly = true;
                                                    dataGridViewRow.Cells["ColumnNoun"].Style.ForeColor = Color.Gray;
                                                }
                                                else
                                                {
                                                    dataGridViewRow.Cells["ColumnAdjective"].ReadOnly = false;
                                                    dataGridViewRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Black;
                                                    dataGridViewRow.Cells["ColumnNoun"].ReadOnly = false;
                                                    dataGridViewRow.Cells["ColumnNoun"].Style.ForeColor = Color.Black;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["ColumnAdjective"].ReadOnly = false;
                                            dataGridViewRow.Cells["ColumnAdjective"].Style.ForeColor = Color.Black;
                                            dataGridViewRow.Cells["ColumnNoun"].ReadOnly = false;
                                            dataGridViewRow.Cells["ColumnNoun"].Style.ForeColor = Color.Black;
                                        }
                                        // Only "2-Wire Det" and "N O Contact" unlock both delay
                                        // and verification. Any other type locks them.
                                        if (dataGridViewRow.Cells["ColumnType"].Value.ToString() == "2-Wire Det" || dataGridViewRow.Cells["ColumnType"].Value.ToString() == "N O Contact")
                                        {
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].ReadOnly = false;
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                            dataGridViewRow.Cells["ColumnAlarmVerification"].ReadOnly = false;
                                            dataGridViewRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Black;
                                        }
                                        else
                                        {
                                            // For example, a "Fire" zone first takes this branch,
                                            // which locks both columns, and the next check then
                                            // reopens the delay column. A "2-Wire Det" zone ends
                                            // with both columns open.
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].ReadOnly = true;
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Gray;
                                            dataGridViewRow.Cells["ColumnAlarmVerification"].ReadOnly = true;
                                            dataGridViewRow.Cells["ColumnAlarmVerification"].Style.ForeColor = Color.Gray;
                                        }
                                        // This runs after the lock above, so "Fire" and "Pull
                                        // Station" reopen the delay column only, and verification
                                        // stays locked.
                                        if (dataGridViewRow.Cells["ColumnType"].Value.ToString() == "Fire" || dataGridViewRow.Cells["ColumnType"].Value.ToString() == "Pull Station")
                                        {
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].ReadOnly = false;
                                            dataGridViewRow.Cells["ColumnPassPreDelay"].Style.ForeColor = Color.Black;
                                        }
                                        // Freeze and message columns are reopened for every zone
                                        // that is not Disable, whatever its type.
                                        dataGridViewRow.Cells["ColFreeze"].ReadOnly = false;
                                        dataGridViewRow.Cells["ColFreeze"].Style.ForeColor = Color.Black;
                                        dataGridViewRow.Cells["ColZoneMesage"].Style.ForeColor = Color.Black;
                                        dataGridViewRow.Cells["ColZoneMesage"].ReadOnly = false;
                                    }

                                    //Set up a Sound and Positive alarm sequence flag
                                    try
                                    {


                                        // "Presignal" is matched case-sensitively, while the PAS
                                        // text is uppercased first. These flags record which delay
                                        // mode appears in the grid.
                                        if (dataGridViewRow.Cells["ColumnPassPreDelay"].Value.ToString() == "Presignal")
                                        {
                                            // This method only ever sets these flags to true and
                                            // never resets them, so one matching zone in either
                                            // grid is enough to leave them set.
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else
                                            if (dataGridViewRow.Cells["ColumnPassPreDelay"].Value.ToString().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                boolPasSetOnFirstFive = true;
                                            }
                                    }
                                    catch (Exception ne)
                                    {
                                    }


                                }
                                catch (ArgumentException)
                                { }
                                catch (NullReferenceException)
                                { }
                                finally
                                {
                                    // A row that throws still moves both counters on, so the
                                    // next row is labelled and filled from the next zone.
                                    iFirstFiveCount++;
                                    iZoneCounter++;
                                }
                            }

                            #endregion

                            #region Zone last five data population


                            // The blank-noun flag starts fresh for the last-five grid. From here
                            // on, it can only be set by rows of this grid.
                            boolnegative = false;
                            foreach (DataGridViewRow dataGridViewRow in this.gridZoneLastFive.Rows)
                            {
                                // Unlike the first grid, this row handler catches every exception
                                // type and shows it in a message box, while the finally block
                                // still advances the counters. An index past the end of the zone
                                // array therefore shows one box for each remaining row instead of
                                // returning -1.
                                try
                                {
                                    dataGridViewRow.Cells["ZoneNumberLastFive"].Value = "Zone " + iZoneCounter.ToString();

                                    #region Populate Customlabel
                                    dataGridViewRow.Cells["EnableLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneEnabled.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["TypeLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneFunction.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["PassPreSignalLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDelay.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["AlarmVerficationLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneVerification.strFeatureValueDesc.ToString();

                                    dataGridViewRow.Cells["ColFreezeLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneFreezeSupervision.strFeatureValueDesc.ToString();
                                    dataGridViewRow.Cells["ColZoneMsgLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneMessages.strFeatureValueDesc.ToString();


                                    // Here the factory label goes through ToString(), so a null
                                    // zone description throws NullReferenceException, which the
                                    // row handler shows in a message box. The first grid stores
                                    // the null without a message.
                                    if (boolFactoryDefaultConfiguration == true)
                                    {
                                        dataGridViewRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValue.ToString();
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue = "          ";
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue = "          ";
                                    }
                                    else
                                    {
                                        if (boolUploadedType == true)
                                        {
                                            dataGridViewRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValueDesc;
                                        }
                                    }

                                    try
                                    {
                                        boolnegative = false;
                                        boolNounChecked = false;
                                        boolAdjectiveChecked = false;
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "          ")
                                        {
                                            boolnegative = true;
                                        }
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "")
                                        {
                                            boolnegative = true;
                                        }
                                        // check if the noun is part of existing time else write it
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue != "          ")
                                        {

                                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; ++iDefaults)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[iDefaults].strVal)
                                                {
                                                    boolNounChecked = true;
                                                    break;
                                                }
                                            }
                                            for (int iCustomNoun = 0; iCustomNoun < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; ++iCustomNoun)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[iCustomNoun].strVal)
                                                {
                                                    boolNounChecked = true;
                                                    break;
                                                }
                                            }

                                            if (boolNounChecked == false)
                                            {
                                                string strChangedCustomNoun = "";
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue != null)
                                                {
                                                    strChangedCustomNoun = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue;

                                                }

                                                // In this grid an unknown noun is saved as custom
                                                // data and flagged, but the zone keeps its stored
                                                // noun text.
                                                if (strChangedCustomNoun == "")
                                                {
                                                    // As in the first grid, an empty or null noun that
                                                    // matches nothing becomes the ten-space marker and
                                                    // shows N/A.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue = "          ";
                                                }
                                                else
                                                {
                                                    Manager saveCustomArrayMgr = new Manager();
                                                    saveCustomArrayMgr.saveCustomData("noun", strChangedCustomNoun);

                                                    // The +5 offset assumes that the first grid holds
                                                    // five rows, as it does when the panel reports 10 or
                                                    // 11 zones.
                                                    try
                                                    {
                                                        // Last-five rows flag Index + 5, so the flag arrays
                                                        // are indexed by zone position across both grids.
                                                        // For example, the second last-five row sets element
                                                        // 6.
                                                        intArraryForNounChanged[dataGridViewRow.Index + 5] = 1;
                                                    }
                                                    catch (Exception)
                                                    { }

                                                }
                                            }
                                        }
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue == "          ")
                                        {
                                            dataGridViewRow.Cells["NounLastFive"].Value = "N/A";
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["NounLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneNoun.strFeatureValue.ToString();
                                        }
                                    }
                                    catch (NullReferenceException nu)
                                    {
                                    }
                                    try
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue != "          ")
                                        {
                                            //check if the adjective is part of existing time else write it
                                            for (int iDefaults = 0; iDefaults < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; ++iDefaults)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[iDefaults].strVal)
                                                {
                                                    boolAdjectiveChecked = true;
                                                    break;
                                                }
                                            }

                                            for (int iCustomAdjective = 0; iCustomAdjective < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; ++iCustomAdjective)
                                            {
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[iCustomAdjective].strVal)
                                                {
                                                    boolAdjectiveChecked = true;
                                                    break;
                                                }
                                            }

                                            if (boolAdjectiveChecked == false)
                                            {
                                                string strChangedCustomAdjective = "";
                                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue != null)
                                                {
                                                    strChangedCustomAdjective = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue;
                                                }
                                                // For example, an adjective of "" or null that
                                                // matches nothing becomes the marker here and is
                                                // shown as N/A in AdjectiveLastFive.
                                                if (strChangedCustomAdjective == "")
                                                {
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue = "          ";
                                                }
                                                else
                                                {
                                                    Manager saveCustomArrayMgr = new Manager();
                                                    saveCustomArrayMgr.saveCustomData("adjective", strChangedCustomAdjective);

                                                    // This uses the same Index + 5 offset as the noun
                                                    // flag, so element n always refers to zone n + 1.
                                                    intArraryForAdjectiveChanged[dataGridViewRow.Index + 5] = 1;
                                                }
                                            }
                                        }
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue == "          ")
                                        {
                                            dataGridViewRow.Cells["AdjectiveLastFive"].Value = "N/A";
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["AdjectiveLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneAdjective.strFeatureValue.ToString();
                                        }
                                    }
                                    catch (NullReferenceException nu)
                                    {

                                    }
                                    #endregion

                                    // This uses the same fallback as the first grid.
                                    // boolnegative is reset per row, so only this row's noun
                                    // counts.
                                    if (boolnegative == true && dataGridViewRow.Cells["AdjectiveLastFive"].Value.ToString() == "N/A")
                                    {
                                        dataGridViewRow.Cells["CustomLabelLastFive"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.zone[iFirstFiveCount].zoneDescription.strFeatureValue.ToString();
                                    }

                                    //Making the Cell of type enable ReadOnly
                                    if (dataGridViewRow.Cells["EnableLastFive"].Value.ToString() == "Disable")
                                    {
                                        // A disabled zone here locks the same set of columns as in
                                        // the first grid, freeze and message included, and leaves
                                        // EnableLastFive editable.
                                        dataGridViewRow.Cells["TypeLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["TypeLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["PassPreSignalLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["NounLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["NounLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["AdjectiveLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["CustomLabelLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["CustomLabelLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["EnableLastFive"].ReadOnly = false;
                                        dataGridViewRow.Cells["ColFreezeLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColFreezeLastFive"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["ColZoneMsgLastFive"].ReadOnly = true;
                                        dataGridViewRow.Cells["ColZoneMsgLastFive"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Label-based locking of noun and adjective follows the
                                        // first grid: a null label unlocks them, and a non-null
                                        // label only changes them for non-uploaded data.
                                        if (dataGridViewRow.Cells["CustomLabelLastFive"].Value != null)
                                        {
                                            if (boolUploadedType == false)
                                            {
                                                if (dataGridViewRow.Cells["CustomLabelLastFive"].Value.ToString().Trim().Length > 0)
                                                {
                                                    dataGridViewRow.Cells["AdjectiveLastFive"].ReadOnly = true;
                                                    dataGridViewRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Gray;
                                                    dataGridViewRow.Cells["NounLastFive"].ReadOnly = true;
                                                    dataGridViewRow.Cells["NounLastFive"].Style.ForeColor = Color.Gray;
                                                }
                                                else
                                                {
                                                    dataGridViewRow.Cells["AdjectiveLastFive"].ReadOnly = false;
                                                    dataGridViewRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Black;
                                                    dataGridViewRow.Cells["NounLastFive"].ReadOnly = false;
                                                    dataGridViewRow.Cells["NounLastFive"].Style.ForeColor = Color.Black;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["AdjectiveLastFive"].ReadOnly = false;
                                            dataGridViewRow.Cells["AdjectiveLastFive"].Style.ForeColor = Color.Black;
                                            dataGridViewRow.Cells["NounLastFive"].ReadOnly = false;
                                            dataGridViewRow.Cells["NounLastFive"].Style.ForeColor = Color.Black;
                                        }
                                        // Delay and verification locking matches the first grid:
                                        // 2-Wire Det and N O Contact open both, Fire and Pull
                                        // Station reopen delay only, and every other type locks
                                        // both.
                                        if (dataGridViewRow.Cells["TypeLastFive"].Value.ToString() == "2-Wire Det" || dataGridViewRow.Cells["TypeLastFive"].Value.ToString() == "N O Contact")
                                        {
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].ReadOnly = false;
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Black;
                                            dataGridViewRow.Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                            dataGridViewRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Black;
                                        }
                                        else
                                        {
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].ReadOnly = true;
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Gray;
                                            dataGridViewRow.Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                            dataGridViewRow.Cells["AlarmVerficationLastFive"].Style.ForeColor = Color.Gray;
                                        }
                                        if (dataGridViewRow.Cells["TypeLastFive"].Value.ToString() == "Fire" || dataGridViewRow.Cells["TypeLastFive"].Value.ToString() == "Pull Station")
                                        {
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].ReadOnly = false;
                                            dataGridViewRow.Cells["PassPreSignalLastFive"].Style.ForeColor = Color.Black;
                                        }
                                        dataGridViewRow.Cells["ColZoneMsgLastFive"].ReadOnly = false;
                                        dataGridViewRow.Cells["ColZoneMsgLastFive"].Style.ForeColor = Color.Black;
                                        dataGridViewRow.Cells["ColFreezeLastFive"].ReadOnly = false;
                                        dataGridViewRow.Cells["ColFreezeLastFive"].Style.ForeColor = Color.Black;
                                    }

                                    //Set up a Sound and Positive alarm sequence flag
                                    try
                                    {
                                        // In the last-five grid, a presignal zone sets the same
                                        // first-five flag, and a PAS zone sets the first-five
                                        // PAS flag.
                                        if (dataGridViewRow.Cells["PassPreSignalLastFive"].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else
                                            if (dataGridViewRow.Cells["PassPreSignalLastFive"].Value.ToString().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                boolPasSetOnFirstFive = true;
                                            }
                                    }
                                    catch (Exception ne)
                                    {
                                    }
                                }
                                catch (Exception excetption)
                                {
                                    // Any exception in a last-five row is shown in full, and the
                                    // loop moves on to the next row.
                                    MessageBox.Show(excetption.ToString());
                                }
                                finally
                                {
                                    // The zone counters are advanced for a row that throws too,
                                    // so the next row reads the next zone.
                                    iFirstFiveCount++;
                                    iZoneCounter++;
                                }
                            }
                            #endregion
                        }
                        catch (Exception exce)
                        {
                            // The full exception text is shown before -1 is returned. The NAC,
                            // relay, DACT and system controls that follow are left unfilled, and
                            // the Input/Output tab is not opened.
                            MessageBox.Show(exce.ToString());
                            // An exception outside the per-row handlers during zone population
                            // aborts the rest of the load with -1.
                            return -1;
                        }

                        // intTempCounter indexes nACs from 0 and intNACsCounter labels rows from
                        // 1. Both advance only after a row succeeds, so a row that throws
                        // ArgumentException or NullReferenceException makes the next row reuse the
                        // same NAC.
                        int intTempCounter = 0;
                        int intNACsCounter = 1;
                        // The row count comes from lngNACs. If nACs is shorter, the out-of-range
                        // index is not caught by the row handlers and goes to the catch-all that
                        // ends the fill.
                        foreach (DataGridViewRow dataGridViewRow in this.gridNacIpOp.Rows)
                        {
                            try
                            {
                                //Nac Input Output
                                dataGridViewRow.Cells["Nac"].Value = "NAC " + intNACsCounter.ToString();
                                dataGridViewRow.Cells["Enable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intTempCounter].nACEnabled.strFeatureValueDesc.ToString();
                                dataGridViewRow.Cells["Silenceable"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intTempCounter].nACSilence.strFeatureValueDesc.ToString();
                                dataGridViewRow.Cells["Co"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intTempCounter].nACCoding.strFeatureValueDesc.ToString();
                                dataGridViewRow.Cells["Auto_Silence"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intTempCounter].nACAutoSilence.strFeatureValueDesc.ToString();
                                dataGridViewRow.Cells["Silence_Inhibit1"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[intTempCounter].nACSilenceInhibit.strFeatureValueDesc.ToString();



                                // A disabled NAC locks every column but Enable.
                                if (dataGridViewRow.Cells["Enable"].Value.ToString() == "Disable")
                                {
                                    dataGridViewRow.Cells["Silenceable"].ReadOnly = true;
                                    dataGridViewRow.Cells["Silenceable"].Style.ForeColor = Color.Gray;
                                    dataGridViewRow.Cells["Co"].ReadOnly = true;
                                    dataGridViewRow.Cells["Co"].Style.ForeColor = Color.Gray;
                                    dataGridViewRow.Cells["Auto_Silence"].ReadOnly = true;
                                    dataGridViewRow.Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                    dataGridViewRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                    dataGridViewRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    dataGridViewRow.Cells["Enable"].ReadOnly = false;
                                }
                                else
                                {
                                    // An enabled NAC first unlocks all four columns. The
                                    // Silenceable check below can then lock two of them again.
                                    dataGridViewRow.Cells["Silenceable"].ReadOnly = false;
                                    dataGridViewRow.Cells["Silenceable"].Style.ForeColor = Color.Black;
                                    dataGridViewRow.Cells["Co"].ReadOnly = false;
                                    dataGridViewRow.Cells["Co"].Style.ForeColor = Color.Black;
                                    dataGridViewRow.Cells["Auto_Silence"].ReadOnly = false;
                                    dataGridViewRow.Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                    dataGridViewRow.Cells["Silence_Inhibit1"].ReadOnly = false;
                                    dataGridViewRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;
                                    dataGridViewRow.Cells["Enable"].ReadOnly = false;
                                    // For a Non-Silenceable NAC, auto silence and silence inhibit
                                    // are locked. The second check below repeats the inhibit lock.
                                    if (dataGridViewRow.Cells["Silenceable"].Value.ToString() == "Non-Silenceable")
                                    {
                                        dataGridViewRow.Cells["Auto_Silence"].ReadOnly = true;
                                        dataGridViewRow.Cells["Auto_Silence"].Style.ForeColor = Color.Gray;
                                        dataGridViewRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                        dataGridViewRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        dataGridViewRow.Cells["Auto_Silence"].ReadOnly = false;
                                        dataGridViewRow.Cells["Auto_Silence"].Style.ForeColor = Color.Black;
                                        dataGridViewRow.Cells["Silence_Inhibit1"].ReadOnly = false;
                                        dataGridViewRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Black;
                                    }
                                    if (dataGridViewRow.Cells["Silenceable"].Value.ToString() == "Non-Silenceable")
                                    {
                                        dataGridViewRow.Cells["Silence_Inhibit1"].ReadOnly = true;
                                        dataGridViewRow.Cells["Silence_Inhibit1"].Style.ForeColor = Color.Gray;
                                    }
                                }

                                intTempCounter++;
                                intNACsCounter++;
                            }
                            catch (ArgumentException)
                            {
                            }
                            catch (NullReferenceException)
                            {
                            }
                        }

                        // Relay rows follow the NAC pattern: index and label advance only after
                        // success. The row count comes from the relays array length, so the index
                        // stays within the array.
                        int intRelayCounter = 0;
                        int intRelayNumberCounter = 1;
                        foreach (DataGridViewRow dataGridViewRow in this.gridRelayIpOp.Rows)
                        {

                            try
                            {
                                //Relay Section
                                dataGridViewRow.Cells["ColumnRealyNumber"].Value = "Relay " + intRelayNumberCounter.ToString();
                                dataGridViewRow.Cells["ColumnRelayType"].Value = udtFACPForDataPopulation.ConfigData.inputOutput.relays[intRelayCounter].relayFunction.strFeatureValueDesc.ToString();


                                intRelayCounter++;
                                intRelayNumberCounter++;
                            }
                            catch (ArgumentException)
                            {
                            }
                            catch (NullReferenceException)
                            {
                            }

                        }
                        // From here to the ann bus grid, the assignments run outside any inner
                        // try, so a null along any of these paths ends the fill through the
                        // catch-all.
                        cbxDACTEnable.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.ReportingEnabled.strFeatureValueDesc;
                        cbxBackupCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.backupReporting.strFeatureValueDesc;
                        // Text boxes get raw values (strFeatureValue), while combo boxes get
                        // descriptions.
                        tbxTroublecallLimit.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.troubleCallLimit.strFeatureValue;
                        tbxPhoneprimaryCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneNumber.strFeatureValue;
                        cbxCommPrimaryCentral.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValueDesc;

                        // Format value "2" selects the Ademco event-code fillers, and any other
                        // value selects SIA.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            fillEventsCodesForPrimaryAdemco();
                            fillEventCodesPrimaryAdemco();
                        }
                        else
                        {
                            // Any format value other than "2", a null value included, takes the
                            // SIA pair for the primary line.
                            fillEventsCodeForPrimarySIA();
                            fillEventCodesPrimarySIA();
                        }

                        tbxAccountCodePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                        // An account code of 0 or 1 characters is replaced by the description
                        // text. The test time below uses the same rule.
                        if (tbxAccountCodePrimary.Text.Length == 0 || tbxAccountCodePrimary.Text.Length == 1)
                        {
                            // For example, a stored account code "7" has length 1 and is replaced
                            // by the description text, while "1234" is kept. A null value also
                            // ends here, since a TextBox turns a null Text into an empty string.
                            tbxAccountCodePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc;
                        }

                        tbx24TestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValue;
                        if (tbx24TestTimePrimary.Text.Length == 0 || tbx24TestTimePrimary.Text.Length == 1)
                        {
                            // For example, a stored test time "0" has length 1 and is replaced by
                            // its description, while "12" is kept as it is.
                            tbx24TestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.hourTestTime.strFeatureValueDesc;
                        }

                        cbxTestTimePrimary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.testTimeInterval.strFeatureValueDesc;
                        // Line type "2" means touch tone, and anything else means rotary. The
                        // make/break ratio only applies to rotary, where "4" selects 67/33 and any
                        // other value selects 60/40.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                        {
                            // Touch tone clears both ratio buttons explicitly, so no make/break
                            // ratio is selected for a touch-tone line.
                            radTouch1Central.Checked = true;
                            rad67_33_1_Central.Checked = false;
                            rad60_40_1_Central.Checked = false;
                        }
                        else
                        {
                            radRotary1Central.Checked = true;
                        }
                        // The ratio is chosen from the rotary button's current state rather than
                        // from the stored line type. For a rotary line, a null makeBreakRatio
                        // selects 60/40.
                        if (radRotary1Central.Checked)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue == "4")
                            {
                                rad67_33_1_Central.Checked = true;
                            }
                            else
                            {
                                rad60_40_1_Central.Checked = true;
                            }
                        }
                        // Secondary phone fields follow the primary ones, but the account code and
                        // test time below are shown as stored, without the short-value fallback.
                        tbxPhoneNumberSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue;
                        cbxCommFormatforSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValueDesc;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                        {
                            // With format "2", the secondary line uses
                            // fillEventCodesForAdemcoSecondary and
                            // fillEventCodesSecondaryNorvibex, and this branch does not change the
                            // ReadOnly state of the secondary event grids.
                            fillEventCodesForAdemcoSecondary();
                            fillEventCodesSecondaryNorvibex();
                        }
                        else
                        {
                            // With SIA on the secondary line, the four secondary event grids are
                            // also made read-only. The primary line has no such lock.
                            fillEventCodesInGUIForSIASecondary();
                            fillEventCodesSecondarySIA();

                            gridNacEventsSecondary.ReadOnly = true;
                            gridSecondaryEvents.ReadOnly = true;
                            gridUploadDownLoadSecondary.ReadOnly = true;
                            gridSystemEventsSecondary.ReadOnly = true;
                        }

                        tbxAccountCodeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.accountCode.strFeatureValue;
                        tbx24HourTestTimeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue;
                        cbxTextTimeSecondary.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValueDesc;
                        // The secondary line type and ratio follow the primary rules: "2" means
                        // touch tone with both ratios cleared, and a rotary line picks 67/33 for
                        // "4" and 60/40 otherwise.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                        {
                            radTouchToneSecondary.Checked = true;
                            rad67_33Secondary.Checked = false;
                            rad60_40Secondary.Checked = false;
                        }
                        else
                        {
                            radRotarySecondary.Checked = true;
                        }
                        if (radRotarySecondary.Checked)
                        {
                            if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue == "4")
                            {
                                rad67_33Secondary.Checked = true;
                            }
                            else
                            {
                                rad60_40Secondary.Checked = true;
                            }
                        }
                        // Here "0" means supervision enabled, the reverse of the other flags,
                        // where "0" means off.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.PhoneLineSupervision.strFeatureValue == "0")
                        {
                            radPhoneLineEnable.Checked = true;
                        }
                        else
                        {
                            radPhoneLineDisable.Checked = true;
                        }

                        tbxNoOfRingsOnService.Text = udtFACPForDataPopulation.ConfigData.optionModules.dact.serviceTerminal.ringCount.strFeatureValue;
                        // Ann bus enabled "0" checks No, and any other value, null included,
                        // checks Yes. The secondary enable flag below uses the same rule.
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue == "0")
                        {
                            radANNEnableNo.Checked = true;
                        }
                        else
                        {
                            radYesANNEnable.Checked = true;
                        }
                        cbxAllCallZone.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc;
                        if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue == "0")
                        {
                            radNoSecAnnEnable.Checked = true;
                        }
                        else
                        {
                            radYesSecAnnEnable.Checked = true;
                        }
                        // The ann bus grid is disabled only when both the primary and the
                        // secondary bus are off.
                        if ((udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusEnabled.strFeatureValue == "0") && (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusSecondaryEnabled.strFeatureValue == "0"))
                        {
                            // For example, primary "0" and secondary "1" leave the grid enabled.
                            // Only "0" for both disables it.
                            gridANNBUS.Enabled = false;
                        }
                        else
                        {
                            gridANNBUS.Enabled = true;
                        }

                        // Printer settings have their own catch-all, so a missing printer
                        // structure leaves the remaining printer controls unset, and the LCD and
                        // system setup steps still run.
                        try
                        {
                            tbxOfflineTimer.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue;
                            cbxPortType.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc;
                            cbxBaudRate.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValueDesc;
                            // Supervision is shown as a fixed Yes/No from the value, not from its
                            // description.
                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue == "0")
                            {
                                // For example, supervision value "0" shows "No", and "1" or any
                                // other value shows "Yes", whatever the strDesc items listed
                                // earlier say.
                                cbxPrinterSupervision.Text = "No";
                            }
                            else
                            {
                                cbxPrinterSupervision.Text = "Yes";
                            }
                            cbxStopBits.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc;
                            cbxDatabits.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc;
                            cbxParaity.Text = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc;

                        }
                        catch (Exception)
                        {

                        }

                        // One catch-all covers the ann bus 80 module flags, clock, timers, other
                        // options, Canadian option, daylight saving and banner. An exception at
                        // any step skips the steps after it, but the record and inspection
                        // controls and the tab switch below still run.
                        try
                        {

                            // Each 80 module flag is Yes only for "1". "0", null or any other
                            // value checks No, the opposite default from the ann bus enable flags
                            // above, where only "0" means No.
                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue == "1")
                            {
                                radLockYec.Checked = true;

                            }
                            else
                            {
                                radLockNo.Checked = true;
                            }
                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue == "1")
                            {
                                radPiezoYes.Checked = true;

                            }
                            else
                            {
                                radPiezoNo.Checked = true;
                            }

                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue == "1")
                            {
                                radAckYes.Checked = true;

                            }
                            else
                            {
                                radAckNo.Checked = true;
                            }

                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue == "1")
                            {
                                radSilenceYes.Checked = true;

                            }
                            else
                            {
                                radSilenceNo.Checked = true;
                            }
                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue == "1")
                            {
                                radResetYes.Checked = true;

                            }
                            else
                            {
                                radResetNo.Checked = true;
                            }
                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue == "1")
                            {
                                radDrillYes.Checked = true;

                            }
                            else
                            {
                                radDrillNo.Checked = true;
                            }

                            if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue == "1")
                            {
                                lblLEDPiezoYes.Checked = true;

                            }
                            else
                            {
                                lblLEDPiezoNo.Checked = true;
                            }



                            // Clock format "0" checks 12-hour, and any other value checks 24-hour.
                            if (udtFACPForDataPopulation.ConfigData.systemSetup.clockFormat.clockFormat.strFeatureValue == "0")
                            {
                                rad12System.Checked = true;

                            }
                            else
                            {
                                rad24System.Checked = true;
                            }

                            // Timer values are copied raw into their text boxes, so a null value
                            // gives an empty box.
                            tbxPassDelaySystemSetup.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.pASDelay.strFeatureValue;
                            tbxPreSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.presignal.strFeatureValue;
                            tbxWaterFlowSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.waterFlow.strFeatureValue;
                            tbxACLossSystem.Text = udtFACPForDataPopulation.ConfigData.systemSetup.timer.aCLossDelay.strFeatureValue;


                            // Trouble reminder and charger use "0" for No, as the ann bus flags
                            // do, so any other value checks Yes.
                            if (udtFACPForDataPopulation.ConfigData.systemSetup.others.troubleReminder.strFeatureValue == "0")
                            {
                                radTroubleNo.Checked = true;

                            }
                            else
                            {
                                radTrubleYes.Checked = true;

                            }

                            if (udtFACPForDataPopulation.ConfigData.systemSetup.others.charger.strFeatureValue == "0")
                            {
                                radChargerNo.Checked = true;

                            }
                            else
                            {
                                radChargerYes.Checked = true;

                            }

                            // ULC requirements are applied before the radio button is set, with
                            // Canadian option "0" meaning not required.
                            if (udtFACPForDataPopulation.ConfigData.systemSetup.others.CandianOption.strFeatureValue == "0")
                            {
                                // bool_ULC_Required is stored in the field before
                                // ULCApproaval_Requirements is called with the same value, so the
                                // field and the call agree.
                                bool_ULC_Required = false;
                                ULCApproaval_Requirements(bool_ULC_Required);
                                radCanadianOff.Checked = true;

                            }
                            else
                            {
                                bool_ULC_Required = true;
                                ULCApproaval_Requirements(bool_ULC_Required);
                                radCanadianOn.Checked = true;

                            }
                            // Daylight-saving values are always loaded. The enable flag only
                            // decides whether the four drop-downs can be edited.
                            if (udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.enable.strFeatureValue == "1")
                            {
                                cbx_EMonth_System.Enabled = true;
                                cbx_EWeek_System.Enabled = true;
                                cbx_SMonth_System.Enabled = true;
                                cbx_SWeek_System.Enabled = true;
                                // The check box is set in both branches, so its state always
                                // mirrors the stored enable value.
                                chkbx_Enable_OnSyatemSettings.Checked = true;
                                cbx_SMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                                cbx_EMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                                cbx_SWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                                cbx_EWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                            }
                            else
                            {
                                // When the flag is not "1", the stored months and weeks are still
                                // shown, only with the drop-downs disabled.
                                cbx_SMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc;
                                cbx_EMonth_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc;
                                cbx_SWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc;
                                cbx_EWeek_System.Text = udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc;
                                cbx_EMonth_System.Enabled = false;
                                cbx_EWeek_System.Enabled = false;
                                cbx_SMonth_System.Enabled = false;
                                cbx_SWeek_System.Enabled = false;
                                chkbx_Enable_OnSyatemSettings.Checked = false;
                            }
                            // "1" selects the factory banner and clears and locks the text.
                            // Otherwise the 40-character text is split into two 20-character
                            // lines.
                            if (udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerDisplay.strFeatureValue == "1")
                            {
                                // For example, banner value "1" shows Factory with the first box
                                // empty and both boxes locked. Any other value, null included,
                                // shows User and loads the stored text.
                                cbxBannerDisplay.Text = "Factory";
                                tbxBannerText.Text = "";
                                tbxBannerText.ReadOnly = true;
                                tbxBannerText2.ReadOnly = true;

                            }
                            else
                            {
                                try
                                {
                                    // The first banner box is unlocked before the split, so it
                                    // stays editable even when the split then fails.
                                    tbxBannerText.ReadOnly = false;
                                    cbxBannerDisplay.Text = "User";
                                    // Text shorter than 40 characters throws in Substring, and the
                                    // error is swallowed. Shorter than 20 leaves both boxes
                                    // unchanged; 20 to 39 fills only the first line.
                                    strBanner1 = udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue.Substring(0, 20);
                                    tbxBannerText.Text = strBanner1;
                                    // Text longer than 40 characters is cut, and characters from
                                    // index 40 onward appear in neither box. A null banner text
                                    // throws on the first Substring and leaves both boxes as they
                                    // were.
                                    strBanner2 = udtFACPForDataPopulation.ConfigData.systemSetup.banner.bannerText.strFeatureValue.Substring(20, 20);
                                    tbxBannerText2.Text = strBanner2;
                                }
                                catch (Exception)
                                { }
                            }
                        }
                        catch (Exception)
                        { }
                        // Once all data is set, the record panel is pushed back and the
                        // Input/Output tab is opened by a simulated click.
                        fillRecordOfCompletionControls();
                        // Both fill methods run only on this path, after the printer and system
                        // catch-alls, so they still run when those blocks failed.
                        fillInspectionandTestingControls();
                        panRecordOfCompletion.SendToBack();
                        // The simulated click runs the Input/Output button's handler before 0 is
                        // returned.
                        btnInputOutput.PerformClick(); //Make this click as input output
                        return 0;
                    }
                    catch (Exception exce)
                    { }
                    #endregion
                    #endregion
            }
            catch (FileNotFoundException exce)
            {
                // A missing database or support file sets boolError, closes the form, and still
                // falls through to return 0.
                MessageBox.Show("Application not found database or supporting file for running FS-Tools. Application cannot run.", "FS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // boolError is a field, so the error stays recorded on the form after this method
                // returns, even though the method reports 0.
                boolError = true;
                this.Close(); 
            }

            // This point is reached after the FileNotFoundException handler, or after the inner
            // catch-all swallows an error, so both paths still report 0 to the caller.
            return 0;
        }
        
        #endregion PanelObjectLoading
        
    }
}
