/*
 * Converts an older panel's saved configuration into a target FACP that already holds its arrays
 * and lookup lists. One method does the work in a fixed order: detectors, modules, a write-back of
 * device labels into the type tables, annunciators, communicator settings, general settings, NACs,
 * relays, zones and optional modules. Coded values are either renumbered by fixed offsets or found
 * again by matching description text in the target's udtDefault lists, so a value the target list
 * lacks keeps whatever the target held before. Event code tables are reloaded through
 * Manager.getEventTypeCodesFromDB, and the old Active and Restoral settings are then merged in by
 * description. Device labels must be final before the write-back, and source event descriptions
 * are renamed before any merge compares them.
 */
using System;
using System.Linq;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Converts a saved configuration for the older panel into an existing target FACP object. The
    /// target must already hold its arrays and lookup tables (udtDetectorTypes, udtModuleTypes,
    /// udtDefault lists, event codes), because this method only fills in values and never
    /// allocates.
    /// </summary>
    public class PanelConversion50
    {

        /// <summary>
        /// Both parameters are changed. The method writes into upgraded and returns that same
        /// object. It also edits facporiginal: the annunciator descriptions, the primary test-start
        /// description and the central station event descriptions are rewritten there before being
        /// copied or compared. The caller should not expect the source to stay as it was.
        /// </summary>
        public FACP Do50PanelConversion(ref FACP facporiginal, ref FACP upgraded)
        {
            // Every step below runs inside this try, and the catch only rethrows. An exception
            // from Convert, an array index or a null member therefore reaches the caller with both
            // objects already partly rewritten. Nothing is rolled back, so a caller that needs the
            // source intact has to keep its own copy.
            try
            {
                // This is the panel type passed to each event code load from the database. It has
                // no initial value, and each path through the format branches assigns it before a
                // load reads it.
                Int32 panel_type;
                // This Manager is used only for the four event code loads further down. Each load
                // rewrites one of upgraded's event tables through its ref parameter.
                Manager mgr = new Manager();
                // The target is marked as a saved configuration. Its revision text and its
                // bIs3xpanel_9200 flag come straight from the source.
                upgraded.ConfigurationType = "Saved";
                upgraded.PanelRevisionText = facporiginal.PanelRevisionText;
                upgraded.bIs3xpanel_9200 = facporiginal.bIs3xpanel_9200;
                // intPanelType is set to a fixed 6, whatever the source held.
                upgraded.intPanelType = 6;
                // The loop runs over the source's detector count and indexes the target's detector
                // array with the same x. The target array must be at least as long, or an
                // IndexOutOfRangeException escapes through the catch. Target slots past the source
                // length are not touched.
                for (int x = 0; x < facporiginal.deviceConfigData.detector.Length; x++)
                {
                    // The address is copied before the installed check, so the check reads the
                    // value just taken from the source.
                    upgraded.deviceConfigData.detector[x].DeviceAddress = facporiginal.deviceConfigData.detector[x].DeviceAddress;
                    // A non-empty address marks the detector installed. The unconditional
                    // assignment a few lines below sets the same two values for every detector in
                    // the loop, so every slot within the source length ends up installed, with or
                    // without an address.
                    if (upgraded.deviceConfigData.detector[x].DeviceAddress.strFeatureValue != null && upgraded.deviceConfigData.detector[x].DeviceAddress.strFeatureValue.Length > 0)
                    {
                        upgraded.deviceConfigData.detector[x].DeviceInstalled.strFeatureValue = "1";
                        upgraded.deviceConfigData.detector[x].DeviceInstalled.strFeatureValueDesc = "True";
                    }
                    // DeviceType and LoopId are copied as they are. Only the type code inside
                    // DeviceTypeDescription is renumbered further down.
                    upgraded.deviceConfigData.detector[x].DeviceType = facporiginal.deviceConfigData.detector[x].DeviceType;
                    upgraded.deviceConfigData.detector[x].LoopId = facporiginal.deviceConfigData.detector[x].LoopId;
                    // A null source status leaves the target's status as it was. Status "2"
                    // becomes "0" with the text "Disable". Any other value, including an empty
                    // string, is copied as the whole status object.
                    if (facporiginal.deviceConfigData.detector[x].Status.strFeatureValue != null)
                    {
                        if (facporiginal.deviceConfigData.detector[x].Status.strFeatureValue == "2")
                        {
                            upgraded.deviceConfigData.detector[x].Status.strFeatureValue = "0";
                            upgraded.deviceConfigData.detector[x].Status.strFeatureValueDesc = "Disable";
                        }
                        else
                            upgraded.deviceConfigData.detector[x].Status = facporiginal.deviceConfigData.detector[x].Status;
                    }
                    // Additional info and the alarm verification setting carry over with no
                    // remapping.
                    upgraded.deviceConfigData.detector[x].AdditionalInfo = facporiginal.deviceConfigData.detector[x].AdditionalInfo;
                    upgraded.deviceConfigData.detector[x].AlarmVerificationEnabled = facporiginal.deviceConfigData.detector[x].AlarmVerificationEnabled;
                    upgraded.deviceConfigData.detector[x].DeviceInstalled.strFeatureValue = "1";
                    upgraded.deviceConfigData.detector[x].DeviceInstalled.strFeatureValueDesc = "True";
                    // A null or blank source type code skips the renumbering. The target then
                    // keeps the code it already held, and the description lookup below works from
                    // that code.
                    if (facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue != null)
                    {
                        if (facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                        {
                            // Detector type codes are shifted into the new numbering. For example,
                            // 14..17 becomes 16..19, 18..21 becomes 22..25, 36..71 becomes 40..75,
                            // and 76..82 becomes 79..85. Codes that match no range are copied
                            // unchanged. Convert.ToInt32 throws on text that is not numeric, and
                            // the catch below rethrows it.
                            if (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) >= 14 && Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) <= 17)
                            {
                                // Example: old code 15 parses to 15, falls in 14..17, and is
                                // written back as "17".
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) + 2).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) >= 18 && Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) <= 21)
                            {
                                // Example: old code 20 falls in 18..21 and becomes "24".
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if ((Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) == 32) || (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) == 33) || (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) == 71) || Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) == 83)
                            {
                                // This branch is tested before the 36..71 range, so 71 is caught
                                // here, and both add 4, so 71 still becomes 75. Codes 32 and 33
                                // become 36 and 37, and 83 becomes 87. Codes 0..13, 22..31, 34,
                                // 35, 72..75 and anything above 83 match no branch and are copied
                                // unchanged.
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) >= 36 && Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) <= 71)
                            {
                                // Example: old code 40 falls in 36..71 and becomes "44".
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) >= 76 && Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) <= 82)
                            {
                                // Example: old code 80 becomes "83". This range shifts by 3,
                                // unlike the ranges above, which shift by 2 or 4.
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue) + 3).ToString();
                            }
                            else
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue = facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue;
                        }
                    }
                    // The last three entries of the detector type table are skipped here, so a
                    // code that only appears in those entries keeps its old description at this
                    // step.
                    for (int y = 0; y < upgraded.deviceConfigData.udtDetectorTypes.Length - 3; y++)
                    {
                        // This test passes unless both the detector's code and the table entry's
                        // strVal are null. That keeps a null code from matching a null table
                        // entry. When only one of them is null, the equality below is false and no
                        // description is copied.
                        if (upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue != null || upgraded.deviceConfigData.udtDetectorTypes[y].strVal != null)
                        {
                            // The description is taken from the new type table, so it matches the
                            // remapped code and not the old one.
                            if (upgraded.deviceConfigData.udtDetectorTypes[y].strVal == upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue)
                                upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValueDesc = upgraded.deviceConfigData.udtDetectorTypes[y].strDesc;

                            // The user-defined check runs on every pass of the table loop, after
                            // that pass's table match. So for a user-defined code, the old label
                            // is put back after any table match and is the value left when the
                            // loop ends. The check uses the old code from the source, not the
                            // remapped one. It runs only when the table has more than three
                            // entries, because otherwise the loop body never executes.
                            if (facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue != null)
                            {
                                if (facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                                {
                                    // Codes listed as user-defined keep the label the user typed
                                    // in the old file. A label that still holds the "user-def-"
                                    // placeholder is dropped in favour of the table text.
                                    // strFeatureValueDesc must not be null here, or the call
                                    // throws.
                                    if (Honeywell.Zenvefen.PSTools.Globals.Constants.DetectorUserDefinedCodes50.Contains(Convert.ToInt32(facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValue)) && !facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValueDesc.ToString().ToLower().Trim().Contains("user-def-"))
                                        upgraded.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValueDesc = facporiginal.deviceConfigData.detector[x].DeviceTypeDescription.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                    // The remaining detector settings, the five zones and the custom label are
                    // carried across as whole objects with no renumbering.
                    upgraded.deviceConfigData.detector[x].DeviceWalktestable = facporiginal.deviceConfigData.detector[x].DeviceWalktestable;
                    upgraded.deviceConfigData.detector[x].DeviceSilenceable = facporiginal.deviceConfigData.detector[x].DeviceSilenceable;
                    upgraded.deviceConfigData.detector[x].InputOutputType = facporiginal.deviceConfigData.detector[x].InputOutputType;
                    upgraded.deviceConfigData.detector[x].LoopStatus = facporiginal.deviceConfigData.detector[x].LoopStatus;
                    upgraded.deviceConfigData.detector[x].MNSOverride = facporiginal.deviceConfigData.detector[x].MNSOverride;
                    upgraded.deviceConfigData.detector[x].PASEnabled = facporiginal.deviceConfigData.detector[x].PASEnabled;
                    upgraded.deviceConfigData.detector[x].PreSignalEnabled = facporiginal.deviceConfigData.detector[x].PreSignalEnabled;
                    upgraded.deviceConfigData.detector[x].Zone1 = facporiginal.deviceConfigData.detector[x].Zone1;
                    upgraded.deviceConfigData.detector[x].Zone2 = facporiginal.deviceConfigData.detector[x].Zone2;
                    upgraded.deviceConfigData.detector[x].Zone3 = facporiginal.deviceConfigData.detector[x].Zone3;
                    upgraded.deviceConfigData.detector[x].Zone4 = facporiginal.deviceConfigData.detector[x].Zone4;
                    upgraded.deviceConfigData.detector[x].Zone5 = facporiginal.deviceConfigData.detector[x].Zone5;
                    upgraded.deviceConfigData.detector[x].CustomLabel = facporiginal.deviceConfigData.detector[x].CustomLabel;
                }
                // Modules follow the same pattern as detectors, bounded by the source's module
                // count. The target's module array must be at least as long as the source's.
                for (int y = 0; y < facporiginal.deviceConfigData.module.Length; y++)
                {
                    // Additional info, alarm verification and the custom label come over before
                    // the address, in the same form as in the source.
                    upgraded.deviceConfigData.module[y].AdditionalInfo = facporiginal.deviceConfigData.module[y].AdditionalInfo;
                    upgraded.deviceConfigData.module[y].AlarmVerificationEnabled = facporiginal.deviceConfigData.module[y].AlarmVerificationEnabled;
                    upgraded.deviceConfigData.module[y].CustomLabel = facporiginal.deviceConfigData.module[y].CustomLabel;
                    upgraded.deviceConfigData.module[y].DeviceAddress = facporiginal.deviceConfigData.module[y].DeviceAddress;
                    // A non-empty address marks the module installed. As with detectors, the
                    // unconditional assignment a few lines below sets the same values for every
                    // module in the loop.
                    if (upgraded.deviceConfigData.module[y].DeviceAddress.strFeatureValue != null && upgraded.deviceConfigData.module[y].DeviceAddress.strFeatureValue.Length > 0)
                    {
                        upgraded.deviceConfigData.module[y].DeviceInstalled.strFeatureValue = "1";
                        upgraded.deviceConfigData.module[y].DeviceInstalled.strFeatureValueDesc = "True";
                    }
                    upgraded.deviceConfigData.module[y].DeviceSilenceable = facporiginal.deviceConfigData.module[y].DeviceSilenceable;
                    // DeviceType is copied unchanged. Only the code inside DeviceTypeDescription
                    // goes through the module mapping below.
                    upgraded.deviceConfigData.module[y].DeviceType = facporiginal.deviceConfigData.module[y].DeviceType;
                    // This is the old description, used as a starting point. The lookup loop below
                    // replaces it when the remapped code is found in udtModuleTypes, and restores
                    // it for user-defined codes.
                    upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc = facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc;
                    upgraded.deviceConfigData.module[y].DeviceInstalled.strFeatureValue = "1";
                    upgraded.deviceConfigData.module[y].DeviceInstalled.strFeatureValueDesc = "True";
                    // As with detectors, a null or blank old code leaves the target's module code
                    // untouched. The table lookup then uses whatever code the target already held.
                    if (facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue != null)
                    {
                        if (facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                        {
                            // Module type codes use a separate mapping. For example, 14..17
                            // becomes 16..19, 22..61 becomes 36..75, 66..71 becomes 79..84, and 72
                            // becomes 85. Codes outside these ranges, such as 62..65, are copied
                            // unchanged.
                            if (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) >= 14 && Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) <= 17)
                            {
                                // Example: old module code 16 becomes "18".
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) + 2).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) >= 22 && (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) <= 61 || Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) == 59))
                            {
                                // Example: old code 30 becomes "44". The ends of the range move
                                // from 22 and 61 to 36 and 75.
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) + 14).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) == 72)
                            {
                                // Example: 72 plus 13 gives "85". This test comes before the
                                // 66..71 branch, and the two do not overlap.
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) + 13).ToString();
                            }
                            else if ((Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) >= 66 && Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) <= 71))
                            {
                                // Example: old code 68 becomes "81". Codes 0..13, 18..21, 62..65
                                // and anything above 72 match no branch and are copied unchanged.
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue) + 13).ToString();
                            }
                            else
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue = facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue;
                        }
                    }
                    // Unlike the detector lookup, this loop scans every module type entry,
                    // including the last three. The description comes from the entry whose strVal
                    // equals the remapped code. If no entry matches, the old description copied
                    // earlier stays.
                    for (int k = 0; k < upgraded.deviceConfigData.udtModuleTypes.Length; k++)
                    {
                        // As with detectors, the pass is skipped only when both the module code
                        // and the entry's strVal are null, so a null code never picks up the text
                        // of a null entry.
                        if (upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue != null || upgraded.deviceConfigData.udtModuleTypes[k].strVal != null)
                        {
                            if (upgraded.deviceConfigData.udtModuleTypes[k].strVal == upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue)
                                upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc = upgraded.deviceConfigData.udtModuleTypes[k].strDesc;

                            if (facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue != null)
                            {
                                if (facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                                {
                                    // Modules follow the detector rule. A module whose old code is
                                    // listed in ModuleUserDefinedCodes50 keeps its old label
                                    // unless that label contains "user-def-". Because this runs
                                    // after the table match in each pass, that label is the final
                                    // value. A null old label makes the ToString call throw.
                                    if (Honeywell.Zenvefen.PSTools.Globals.Constants.ModuleUserDefinedCodes50.Contains(Convert.ToInt32(facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue)) && !facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc.ToString().ToLower().Trim().Contains("user-def-"))
                                        upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc = facporiginal.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc;
                                }
                            }
                        }
                    }
                    // Walk-test, loop, MNS, PAS and pre-signal settings come over unchanged, as
                    // whole objects.
                    upgraded.deviceConfigData.module[y].DeviceWalktestable = facporiginal.deviceConfigData.module[y].DeviceWalktestable;
                    upgraded.deviceConfigData.module[y].InputOutputType = facporiginal.deviceConfigData.module[y].InputOutputType;
                    upgraded.deviceConfigData.module[y].LoopId = facporiginal.deviceConfigData.module[y].LoopId;
                    upgraded.deviceConfigData.module[y].LoopStatus = facporiginal.deviceConfigData.module[y].LoopStatus;
                    upgraded.deviceConfigData.module[y].MNSOverride = facporiginal.deviceConfigData.module[y].MNSOverride;
                    upgraded.deviceConfigData.module[y].PASEnabled = facporiginal.deviceConfigData.module[y].PASEnabled;
                    upgraded.deviceConfigData.module[y].PreSignalEnabled = facporiginal.deviceConfigData.module[y].PreSignalEnabled;
                    // Module status uses the detector rule: a null status leaves the target value,
                    // "2" becomes "0" with the text "Disable", and anything else is copied whole.
                    if (facporiginal.deviceConfigData.module[y].Status.strFeatureValue != null)
                    {
                        if (facporiginal.deviceConfigData.module[y].Status.strFeatureValue == "2")
                        {
                            upgraded.deviceConfigData.module[y].Status.strFeatureValue = "0";
                            upgraded.deviceConfigData.module[y].Status.strFeatureValueDesc = "Disable";
                        }
                        else
                            upgraded.deviceConfigData.module[y].Status = facporiginal.deviceConfigData.module[y].Status;
                    }
                    // The module's five zone assignments are copied as they are, without checking
                    // them against the zone list.
                    upgraded.deviceConfigData.module[y].Zone1 = facporiginal.deviceConfigData.module[y].Zone1;
                    upgraded.deviceConfigData.module[y].Zone2 = facporiginal.deviceConfigData.module[y].Zone2;
                    upgraded.deviceConfigData.module[y].Zone3 = facporiginal.deviceConfigData.module[y].Zone3;
                    upgraded.deviceConfigData.module[y].Zone4 = facporiginal.deviceConfigData.module[y].Zone4;
                    upgraded.deviceConfigData.module[y].Zone5 = facporiginal.deviceConfigData.module[y].Zone5;
                }
                // This pass runs after every device has been converted. It writes each device's
                // final description back into the type table entry with the same code, so that
                // custom labels appear in the upgraded type list. When several devices share a
                // code, the last one processed wins.
                for (int y = 0; y < facporiginal.deviceConfigData.detector.Length; y++)
                {
                    // For each detector, every table entry is checked, including the last three
                    // that the earlier description lookup skipped. An entry is rewritten only when
                    // its strVal equals the detector's code and its text differs. String == treats
                    // two nulls as equal, so a detector with a null code would also write into an
                    // entry whose strVal is null.
                    for (int k = 0; k < upgraded.deviceConfigData.udtDetectorTypes.Length; k++)
                    {
                        // A null slot in the type table is skipped, so the table may contain gaps
                        // without breaking this pass.
                        if (upgraded.deviceConfigData.udtDetectorTypes[k] != null)
                        {
                            // The two tests joined by || cannot both be false, so this check
                            // always passes.
                            if (upgraded.deviceConfigData.detector[y].DeviceAddress.strFeatureValueDesc != null || upgraded.deviceConfigData.detector[y].DeviceAddress.strFeatureValueDesc != "")
                            {
                                if (upgraded.deviceConfigData.udtDetectorTypes[k].strDesc != upgraded.deviceConfigData.detector[y].DeviceTypeDescription.strFeatureValueDesc)
                                {
                                    if (upgraded.deviceConfigData.udtDetectorTypes[k].strVal == upgraded.deviceConfigData.detector[y].DeviceTypeDescription.strFeatureValue)
                                    {
                                        // The table entry takes the detector's final text, which
                                        // may be a user-defined label restored earlier. So the
                                        // type list shows what the devices show.
                                        upgraded.deviceConfigData.udtDetectorTypes[k].strDesc = upgraded.deviceConfigData.detector[y].DeviceTypeDescription.strFeatureValueDesc;
                                    }
                                }
                            }
                        }
                    }
                }
                // The same write-back runs for modules against udtModuleTypes, bounded by the
                // source's module count. When several modules share a code, the last one processed
                // sets the entry's text.
                for (int y = 0; y < facporiginal.deviceConfigData.module.Length; y++)
                {
                    for (int k = 0; k < upgraded.deviceConfigData.udtModuleTypes.Length; k++)
                    {
                        if (upgraded.deviceConfigData.udtModuleTypes[k] != null)
                        {
                            if (upgraded.deviceConfigData.module[y].DeviceAddress.strFeatureValueDesc != null || upgraded.deviceConfigData.module[y].DeviceAddress.strFeatureValueDesc != "")
                            {
                                if (upgraded.deviceConfigData.udtModuleTypes[k].strDesc != upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc)
                                {
                                    if (upgraded.deviceConfigData.udtModuleTypes[k].strVal == upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValue)
                                    {
                                        // After this assignment the module type entry holds the
                                        // module's final label, user-defined or taken from the
                                        // table.
                                        upgraded.deviceConfigData.udtModuleTypes[k].strDesc = upgraded.deviceConfigData.module[y].DeviceTypeDescription.strFeatureValueDesc;
                                    }
                                }
                            }
                        }
                    }
                }
                // The annunciator bus flags, LED options, printer and serial settings and the
                // ann80Options flags are copied as whole objects without remapping.
                upgraded.systemConfigData.annBus.AnnBusEnable = facporiginal.systemConfigData.annBus.AnnBusEnable;
                upgraded.systemConfigData.annBus.SecondaryAnnBusEnable = facporiginal.systemConfigData.annBus.SecondaryAnnBusEnable;
                upgraded.systemConfigData.annBus.annLedOptions.lamptestEnable = facporiginal.systemConfigData.annBus.annLedOptions.lamptestEnable;
                upgraded.systemConfigData.annBus.annLedOptions.piezoEnable = facporiginal.systemConfigData.annBus.annLedOptions.piezoEnable;
                upgraded.systemConfigData.annBus.annLedOptions.silencebuttonEnable = facporiginal.systemConfigData.annBus.annLedOptions.silencebuttonEnable;
                upgraded.systemConfigData.annBus.annSGPG.annPrinterOption = facporiginal.systemConfigData.annBus.annSGPG.annPrinterOption;
                upgraded.systemConfigData.annBus.annSGPG.annPrinterSupervision = facporiginal.systemConfigData.annBus.annSGPG.annPrinterSupervision;
                upgraded.systemConfigData.annBus.annSGPG.annSPGTimer = facporiginal.systemConfigData.annBus.annSGPG.annSPGTimer;
                upgraded.systemConfigData.annBus.annSGPG.parityBits = facporiginal.systemConfigData.annBus.annSGPG.parityBits;
                upgraded.systemConfigData.annBus.annSGPG.serialBaud = facporiginal.systemConfigData.annBus.annSGPG.serialBaud;
                upgraded.systemConfigData.annBus.annSGPG.serialBits = facporiginal.systemConfigData.annBus.annSGPG.serialBits;
                upgraded.systemConfigData.annBus.annSGPG.stopBits = facporiginal.systemConfigData.annBus.annSGPG.stopBits;
                upgraded.systemConfigData.annBus.ann80Options.ackEnable = facporiginal.systemConfigData.annBus.ann80Options.ackEnable;
                upgraded.systemConfigData.annBus.ann80Options.annPiezo = facporiginal.systemConfigData.annBus.ann80Options.annPiezo;
                upgraded.systemConfigData.annBus.ann80Options.drillEnable = facporiginal.systemConfigData.annBus.ann80Options.drillEnable;
                upgraded.systemConfigData.annBus.ann80Options.lockEnable = facporiginal.systemConfigData.annBus.ann80Options.lockEnable;
                upgraded.systemConfigData.annBus.ann80Options.resetEnable = facporiginal.systemConfigData.annBus.ann80Options.resetEnable;
                upgraded.systemConfigData.annBus.ann80Options.silenceEnable = facporiginal.systemConfigData.annBus.ann80Options.silenceEnable;
                // Each annunciator address in the source is converted. The target's annAddress
                // array must be at least as long as the source's.
                for (int h = 0; h < facporiginal.systemConfigData.annBus.annAddress.Length; h++)
                {
                    if (facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue != null)
                    {
                        if (facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue.Trim() != string.Empty)
                        {
                            // This remaps the annunciator I/O setting: 0 stays 0, and 1..2 becomes
                            // 7..8. Other values are left at the target's existing value. The
                            // description is then looked up from the target's own udtDefault list.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue) == 0)
                            {
                                // Going through Convert.ToInt32 and back normalises the text, so
                                // "00" is written as "0".
                                upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue) >= 1 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue) <= 2)
                            {
                                // Example: old "1" becomes "7" and "2" becomes "8". Values of 3
                                // and above, and negative values, match neither branch and leave
                                // the target's I/O value unchanged.
                                upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue) + 6).ToString();
                            }
                        }
                    }
                    // The description is derived again from the target's list for whatever value
                    // is now held, converted or not. With no matching entry the previous
                    // description stays. If values repeat in the list, the last matching entry
                    // wins.
                    for (int index = 0; index < upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.udtDefault.Length; index++)
                    {
                        if (upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValue == upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.udtDefault[index].strVal)
                        {
                            upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.strFeatureValueDesc = upgraded.systemConfigData.annBus.annAddress[h].annIO.annIO.udtDefault[index].strDesc;
                        }
                    }
                    if (facporiginal.systemConfigData.annBus.annAddress[h].annAddressStatus.strFeatureValue != null)
                    {
                        // Status or type code "5" is relabelled "Ann-RLY" in the source before it
                        // is copied. The type value is then found again by matching this
                        // description in the target's udtDefault list, not by copying the code.
                        if (facporiginal.systemConfigData.annBus.annAddress[h].annAddressStatus.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.annAddress[h].annAddressStatus.strFeatureValueDesc = "Ann-RLY";
                    }
                    // The type code gets the same "5" relabel as the status, so that the
                    // description match below can find the relay entry in the target's list.
                    if (facporiginal.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValue != null)
                    {
                        if (facporiginal.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValueDesc = "Ann-RLY";
                    }
                    // The status is copied as a whole object, after its "5" relabel. For the type,
                    // only the description is copied, and the loop below finds the value by that
                    // text.
                    upgraded.systemConfigData.annBus.annAddress[h].annAddressStatus = facporiginal.systemConfigData.annBus.annAddress[h].annAddressStatus;
                    upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValueDesc = facporiginal.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValueDesc;
                    // If no udtDefault entry has this description, the type value stays what the
                    // target held while the description is the old text, so value and text can
                    // disagree. Example: a source type "5", now described "Ann-RLY", takes the
                    // strVal of the target entry whose strDesc is "Ann-RLY".
                    for (int index = 0; index < upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.udtDefault.Length; index++)
                    {
                        if (upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValueDesc == upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.udtDefault[index].strDesc)
                        {
                            upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.strFeatureValue = upgraded.systemConfigData.annBus.annAddress[h].annAddresstype.udtDefault[index].strVal;
                        }
                    }
                    if (facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue != null)
                    {
                        if (facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue.Trim() != string.Empty)
                        {
                            // LED mode remap. 0..1 is kept; 2..6 becomes 26..30; 8..9 becomes
                            // 140..141; 7 and anything above 9 get 124 added, so 7 becomes 131 and
                            // 10 becomes 134. The 8..9 branch has to come before the >= 7 branch,
                            // or it would never be reached.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) >= 0 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) <= 1)
                            {
                                // Converting through Convert.ToInt32 normalises the text, so "01"
                                // becomes "1".
                                upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) >= 2 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) <= 6)
                            {
                                // Example: old LED mode 3 becomes "27".
                                upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) + 24).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) >= 8 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) <= 9)
                            {
                                // Example: old "8" becomes "140" and "9" becomes "141".
                                upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) + 132).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) >= 7)
                            {
                                // Example: 12 plus 124 gives "136". Negative values match no
                                // branch and keep the target's LED value.
                                upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue) + 124).ToString();
                            }
                        }
                    }
                    // As with the I/O value, the LED description is looked up for the value now
                    // held. No match keeps the previous description, and if values repeat the last
                    // matching entry wins.
                    for (int i = 0; i < upgraded.systemConfigData.annBus.annAddress[h].annLED.udtDefault.Length; i++)
                    {
                        if (upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValue == upgraded.systemConfigData.annBus.annAddress[h].annLED.udtDefault[i].strVal)
                        {
                            upgraded.systemConfigData.annBus.annAddress[h].annLED.strFeatureValueDesc = upgraded.systemConfigData.annBus.annAddress[h].annLED.udtDefault[i].strDesc;
                        }
                    }
                    // This loop is bounded by the source's relay count for this address. The
                    // target's annRelay array at the same address must be at least as long.
                    for (int k = 0; k < facporiginal.systemConfigData.annBus.annAddress[h].annRelay.Length; k++)
                    {
                        // Relay status is carried over by its description text. The numeric value
                        // comes from the entry in the target's list whose text matches. If no
                        // entry matches, the value keeps whatever the target already held.
                        upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.strFeatureValueDesc = facporiginal.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.strFeatureValueDesc;
                        // If the list holds the same description more than once, the last matching
                        // entry supplies the value.
                        for (int m = 0; m < upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.udtDefault.Length; m++)
                        {
                            if (upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.strFeatureValueDesc == upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.udtDefault[m].strDesc)
                            {
                                upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.strFeatureValue = upgraded.systemConfigData.annBus.annAddress[h].annRelay[k].annStatus.udtDefault[m].strVal;
                            }
                        }
                    }

                }
                // The uploaded flag and the central station's reporting, ring count, style, call
                // limit, service terminal, communicator and phone supervision settings are copied
                // as whole objects.
                upgraded.systemConfigData.boolUploadedConfig = facporiginal.systemConfigData.boolUploadedConfig;
                upgraded.systemConfigData.communicatorSettings.centralStation.csBackupReporting = facporiginal.systemConfigData.communicatorSettings.centralStation.csBackupReporting;
                upgraded.systemConfigData.communicatorSettings.centralStation.centralStationReporting = facporiginal.systemConfigData.communicatorSettings.centralStation.centralStationReporting;
                upgraded.systemConfigData.communicatorSettings.centralStation.noOfRings = facporiginal.systemConfigData.communicatorSettings.centralStation.noOfRings;
                upgraded.systemConfigData.communicatorSettings.centralStation.reportingStyle = facporiginal.systemConfigData.communicatorSettings.centralStation.reportingStyle;
                upgraded.systemConfigData.communicatorSettings.centralStation.troubleCallLimit = facporiginal.systemConfigData.communicatorSettings.centralStation.troubleCallLimit;
                upgraded.systemConfigData.communicatorSettings.centralStation.serviceTerminal1 = facporiginal.systemConfigData.communicatorSettings.centralStation.serviceTerminal1;
                upgraded.systemConfigData.communicatorSettings.centralStation.serviceTerminal2 = facporiginal.systemConfigData.communicatorSettings.centralStation.serviceTerminal2;
                upgraded.systemConfigData.communicatorSettings.centralStation.communicator = facporiginal.systemConfigData.communicatorSettings.centralStation.communicator;
                upgraded.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision = facporiginal.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision;
                // The source's test-start description is set to its raw value before the whole
                // object is shared with centralStation.test_time.
                facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // test_time takes the primary station's test start time as a whole, with its
                // description already equal to its raw value.
                upgraded.systemConfigData.communicatorSettings.centralStation.test_time = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime;
                // The interval comes from the source's primary station, not from a centralStation
                // field, so it pairs with the test time taken just above.
                upgraded.systemConfigData.communicatorSettings.centralStation.test_time_interval = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval;
                // The primary account code and beeper number are copied here. The format, phone
                // line and event tables are handled separately below.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.accountCode;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber;
                for (int w = 0; w < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; w++)
                {
                    // This match uses substrings against OldEvents50, and the index is looked up
                    // with an exact match in the same array. A description that contains an old name
                    // without being equal to an entry gets index -1 and is left unchanged.
                    // NewEvents has to be parallel to the array being searched.
                    if (Honeywell.Zenvefen.PSTools.Globals.Constants.OldEvents50.Any(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc.ToString().Contains))
                    {
                        Int32 index = Array.IndexOf(Honeywell.Zenvefen.PSTools.Globals.Constants.OldEvents50, facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc.ToString());
                        if (index >= 0)
                            facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc = Honeywell.Zenvefen.PSTools.Globals.Constants.NewEvents[index].ToString();
                    }
                }
                // The secondary station's event descriptions get the same renaming. Both passes
                // must finish before the merge loops further down compare old and new
                // descriptions, because those loops match by text.
                for (int w = 0; w < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; w++)
                {
                    if (Honeywell.Zenvefen.PSTools.Globals.Constants.OldEvents50.Any(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc.ToString().Contains))
                    {
                        // Here the description is passed without ToString, which gives the same
                        // string for the exact-match lookup.
                        Int32 index = Array.IndexOf(Honeywell.Zenvefen.PSTools.Globals.Constants.OldEvents50, facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc);
                        if (index >= 0)
                            facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[w].EventDescription.strFeatureValueDesc = Honeywell.Zenvefen.PSTools.Globals.Constants.NewEvents[index].ToString();
                    }
                }
                // Old formats 14, 15 and 16 are mapped to new format codes 2, 0 and 1. Any other
                // old format falls back to code 2 with the "ADEMCO CONTACT ID" label. In every
                // path, panel_type ends up 1 before the primary event code table is loaded from
                // the database, so the value assigned inside each branch is overwritten.
                if ((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue.Trim() == 14.ToString()) || (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 15.ToString()) || (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 16.ToString()))
                {
                    // The source's whole format object is taken first. Its value and description
                    // are then overwritten on the upgraded side by the branch that matches the old
                    // code.
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat;
                    // Code 14 turns into new code "2", so the primary merge branch that requires
                    // "2" further down runs for it.
                    if (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 14.ToString())
                    {
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = 2.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        panel_type = 1;
                    }
                    else if (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 16.ToString())
                    {
                        // Old code 16 becomes "1" and old code 15, in the else below, becomes "0".
                        // Either value later sends the primary into the "00" merge instead of the
                        // full Active merge.
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = 1.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 20";
                        panel_type = 4;
                    }
                    else
                    {
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = 0.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 8";
                        panel_type = 4;
                    }
                    panel_type = 1;
                    // This reloads upgraded's primary event codes for the new format, replacing
                    // what was there. Settings from the old file are merged in only by the loops
                    // that follow.
                    mgr.getEventTypeCodesFromDB(upgraded.intRevisionID, panel_type, "PrimaryCentralStation", ref upgraded);
                }
                else
                {
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = 2.ToString();
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    panel_type = 1;
                    // This fallback also loads with panel type 1, so the primary table is loaded
                    // the same way whichever branch ran.
                    mgr.getEventTypeCodesFromDB(upgraded.intRevisionID, panel_type, "PrimaryCentralStation", ref upgraded);
                }
                // Format "2" here means the old primary format was 14 or lay outside 14..16. Old
                // 15 and 16 leave the primary at "0" or "1", which skips this branch and leads to
                // the "00" merge further down.
                if (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 2.ToString())
                {
                    // Each new event is compared with every old event, so the work grows with the
                    // product of the two table lengths. The old descriptions have already been
                    // renamed by the OldEvents50 pass above. A null description on either side
                    // makes ToLower throw.
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                        {
                            // Event codes are matched by description, ignoring case and trimming
                            // spaces. A few renamed events are paired by hand, for example "24
                            // Hour Test" with "24 Hour Test Primary". When a match is found, only
                            // Active is copied, and the search stops at the first match.
                            if ((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Only Active is copied in this branch. Restoral keeps the value
                                // loaded from the database.
                                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active;
                                // Stopping at the first match means that when two old events share
                                // a description, only the earlier one is used.
                                break;
                            }
                        }
                    }
                }
                else if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue.Trim() == 14.ToString())
                {
                    // This branch is reached only when the new primary format is not "2", that is,
                    // when the old primary was 15 or 16, and the old secondary format is "14". It
                    // matches the secondary tables with the same case-insensitive comparison and
                    // hand-made pairs as the primary branch.
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                        {
                            if ((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase))
                                || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase) & string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase)))
                            {
                                // Here both Active and Restoral come over, unlike the primary
                                // branch above, which copies only Active.
                                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active;
                                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral;
                                break;
                            }
                        }
                    }
                }
                // The primary line-shared flag is copied unchanged before the phone line code is
                // remapped.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.lineShared;
                // Phone line codes are mapped: 0 to 2 and 1 to 4, both keeping the old
                // description, and 2 to 1 with the label "Rotary 60/40". Any other value leaves
                // the target's phone line unchanged. A non-numeric value throws.
                switch (Convert.ToInt32(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue))
                {
                    // Convert.ToInt32 returns 0 for a null string, so a null source phone line
                    // takes this case and becomes "2", keeping the old description.
                    case 0:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = 2.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    case 1:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = 4.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    case 2:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = 1.ToString();
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = "Rotary 60/40";
                        break;
                }
                // The phone number and interval are copied as whole objects. The test start time
                // is the source object whose description was set to its raw value before
                // centralStation.test_time was assigned.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval;
                // The secondary account code and beeper number are copied before the secondary
                // format is converted.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber;
                if ((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue.Trim() == 14.ToString()) || (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 15.ToString()) || (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 16.ToString()))
                {
                    // The secondary format gets the primary mapping: 14 becomes "2", 16 becomes
                    // "1" labelled "SIA 20", and 15 becomes "0" labelled "SIA 8".
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat;
                    if (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 14.ToString())
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = 2.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        panel_type = 1;
                    }
                    else if (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 16.ToString())
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = 1.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 20";
                        panel_type = 4;
                    }
                    else
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = 0.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 8";
                        panel_type = 4;
                    }
                    // The secondary table is always loaded with panel_type 4, whatever format was
                    // chosen above.
                    panel_type = 4;
                    // This loads the secondary event table into upgraded. The merges below compare
                    // the old entries against this freshly loaded table.
                    mgr.getEventTypeCodesFromDB(upgraded.intRevisionID, panel_type, "SecondaryCentralStation", ref upgraded);
                }
                else
                {
                    // Any old secondary format other than 14, 15 or 16 becomes "2", with the same
                    // label as the primary fallback. The table is loaded with panel type 4, not 1
                    // as for the primary.
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = 2.ToString();
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    panel_type = 4;
                    mgr.getEventTypeCodesFromDB(upgraded.intRevisionID, panel_type, "SecondaryCentralStation", ref upgraded);
                }
                // For the SIA formats (0 or 1), only the codes set to "00" in the old file are
                // carried over. This keeps events that were switched off in the old file switched
                // off. Other codes keep the database defaults.
                if ((upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 0.ToString()) || (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == 1.ToString()))
                {
                    // This runs when the new secondary format is "0" or "1", meaning the old
                    // secondary was 15 or 16. Matching uses only the trimmed, lower-cased
                    // description, without the hand-made pairs used for format "2".
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                        {
                            if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())
                            {
                                // Example: old Active "00" and loaded Active "12" give "00". Old
                                // "12" with loaded "00" leaves "00". An old value other than "00"
                                // never replaces the loaded one.
                                if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.ToString().Trim() == "00" && upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.ToString().Trim() != "00")
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active;
                                // Restoral follows the same rule on its own, so an event can end
                                // with Active switched off and Restoral left at the database
                                // default, or the other way round.
                                if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.ToString().Trim() == "00" && upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.ToString().Trim() != "00")
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral;
                                // The search stops at the first old event with the same
                                // description. Later old entries with that text are not consulted.
                                break;
                            }
                        }
                    }
                }
                else if ((upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 0.ToString()) || (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == 1.ToString()))
                {
                    // This primary merge is reached only when the new secondary format is neither
                    // "0" nor "1" and the new primary is "0" or "1", that is, when the old primary
                    // was 15 or 16. It applies the same "00" rule to the primary tables.
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                        {
                            if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())
                            {
                                if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.ToString().Trim() == "00" && upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.ToString().Trim() != "00")
                                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active;
                                if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.ToString().Trim() == "00" && upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.ToString().Trim() != "00")
                                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral;
                                break;
                            }
                        }
                    }
                }
                // The secondary line-shared flag and phone line follow the primary mapping: 0 to
                // "2", 1 to "4", and 2 to "1" labelled "Rotary 60/40". A null value converts to 0,
                // and a non-numeric one throws.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared;
                switch (Convert.ToInt32(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue))
                {
                    case 0:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = 2.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    case 1:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = 4.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    case 2:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = 1.ToString();
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = "Rotary 60/40";
                        break;
                }
                // The secondary phone number, test start time and interval are copied as whole
                // objects, with no conversion.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval;
                // The third station is copied field by field as whole objects, including its
                // format and phone line. It gets no code remapping and no event table load.
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.accountCode;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.lineShared;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval;
                // The LiteConnect enable, class A, hub and node settings come over unchanged.
                upgraded.systemConfigData.liteConnect.classAEnable = facporiginal.systemConfigData.liteConnect.classAEnable;
                upgraded.systemConfigData.liteConnect.hubModeEnable = facporiginal.systemConfigData.liteConnect.hubModeEnable;
                upgraded.systemConfigData.liteConnect.hubNodeAddress = facporiginal.systemConfigData.liteConnect.hubNodeAddress;
                upgraded.systemConfigData.liteConnect.liteConnectEnable = facporiginal.systemConfigData.liteConnect.liteConnectEnable;
                upgraded.systemConfigData.liteConnect.NodeModeAddress = facporiginal.systemConfigData.liteConnect.NodeModeAddress;
                upgraded.systemConfigData.liteConnect.NodeModeEnable = facporiginal.systemConfigData.liteConnect.NodeModeEnable;
                // The delays, banner, Canadian option, clock format, daylight saving rules and
                // general delay are copied as whole objects with no remapping.
                upgraded.systemConfigData.generalSystemSettings.acLossDelay = facporiginal.systemConfigData.generalSystemSettings.acLossDelay;
                upgraded.systemConfigData.generalSystemSettings.alarmPresignal = facporiginal.systemConfigData.generalSystemSettings.alarmPresignal;
                upgraded.systemConfigData.generalSystemSettings.bannerText2 = facporiginal.systemConfigData.generalSystemSettings.bannerText2;
                upgraded.systemConfigData.generalSystemSettings.bannerType = facporiginal.systemConfigData.generalSystemSettings.bannerType;
                upgraded.systemConfigData.generalSystemSettings.bannerText1 = facporiginal.systemConfigData.generalSystemSettings.bannerText1;
                upgraded.systemConfigData.generalSystemSettings.canadianOption = facporiginal.systemConfigData.generalSystemSettings.canadianOption;
                upgraded.systemConfigData.generalSystemSettings.clockFormat = facporiginal.systemConfigData.generalSystemSettings.clockFormat;
                upgraded.systemConfigData.generalSystemSettings.DayLightEndMonth = facporiginal.systemConfigData.generalSystemSettings.DayLightEndMonth;
                upgraded.systemConfigData.generalSystemSettings.DayLightEndWeek = facporiginal.systemConfigData.generalSystemSettings.DayLightEndWeek;
                upgraded.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable = facporiginal.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable;
                upgraded.systemConfigData.generalSystemSettings.DayLightStartMonth = facporiginal.systemConfigData.generalSystemSettings.DayLightStartMonth;
                upgraded.systemConfigData.generalSystemSettings.DayLightStartWeek = facporiginal.systemConfigData.generalSystemSettings.DayLightStartWeek;
                upgraded.systemConfigData.generalSystemSettings.generalDelay = facporiginal.systemConfigData.generalSystemSettings.generalDelay;
                // Only the loop style value is copied. Its description is then looked up in the
                // target's list, and with no match the target's previous description stays.
                upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = facporiginal.systemConfigData.generalSystemSettings.loop1style.strFeatureValue;
                for (int t = 0; t < upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; t++)
                {
                    if (upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault[t].strVal)
                    {
                        upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault[t].strDesc;
                    }
                }
                // The master password is copied as it is. The programming password follows a few
                // lines below.
                upgraded.systemConfigData.generalSystemSettings.masterPassword = facporiginal.systemConfigData.generalSystemSettings.masterPassword;
                // The loop protocol is not read from the old file. It is always set to the second
                // entry of the target's udtDefault list, so that list needs at least two entries.
                upgraded.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue = upgraded.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[1].strVal;
                upgraded.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = upgraded.systemConfigData.generalSystemSettings.loop1Protocol.udtDefault[1].strDesc;
                // Positive alarm sequence, programming password and the waterflow settings come
                // over unchanged.
                upgraded.systemConfigData.generalSystemSettings.positiveAlarmSequence = facporiginal.systemConfigData.generalSystemSettings.positiveAlarmSequence;
                upgraded.systemConfigData.generalSystemSettings.programmingPassword = facporiginal.systemConfigData.generalSystemSettings.programmingPassword;
                upgraded.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable = facporiginal.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable;
                upgraded.systemConfigData.generalSystemSettings.waterflowRetard = facporiginal.systemConfigData.generalSystemSettings.waterflowRetard;
                // Exactly two NACs are converted. Both the source and the target must have at
                // least two.
                for (int h = 0; h < 2; h++)
                {
                    // Auto silence is copied whole. The coding is then converted through the
                    // target's list.
                    upgraded.systemConfigData.inputOutput.nacs[h].autoSilence = facporiginal.systemConfigData.inputOutput.nacs[h].autoSilence;
                    // NAC coding is mapped through the target's udtDefault list. Old codes 0..3
                    // use the entry at the same index, and 4..5 use index + 1, so 4 takes entry 5.
                    // Larger codes copy the whole old setting. A negative code would index out of
                    // range.
                    if (Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue) <= 3)
                    {
                        // Example: old coding "2" takes udtDefault[2]. Convert.ToInt32 of a null
                        // value gives 0, so a null coding takes entry 0.
                        upgraded.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue = upgraded.systemConfigData.inputOutput.nacs[h].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue)].strVal;
                        upgraded.systemConfigData.inputOutput.nacs[h].coding.strFeatureValueDesc = upgraded.systemConfigData.inputOutput.nacs[h].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue)].strDesc;
                    }
                    else if ((Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue) > 3) && (Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue) < 6))
                    {
                        // Example: old "5" takes udtDefault[6], so the list needs at least seven
                        // entries whenever code 5 appears. Entry 4 is never chosen by this
                        // mapping.
                        upgraded.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue = upgraded.systemConfigData.inputOutput.nacs[h].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue) + 1].strVal;
                        upgraded.systemConfigData.inputOutput.nacs[h].coding.strFeatureValueDesc = upgraded.systemConfigData.inputOutput.nacs[h].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[h].coding.strFeatureValue) + 1].strDesc;
                    }
                    else
                    {
                        // Codes 6 and above copy the whole old coding object, value and
                        // description, without any lookup.
                        upgraded.systemConfigData.inputOutput.nacs[h].coding = facporiginal.systemConfigData.inputOutput.nacs[h].coding;
                    }
                    // The enable, silence-inhibit, silenceable and synchronisation settings are
                    // copied unchanged.
                    upgraded.systemConfigData.inputOutput.nacs[h].nACEnabled = facporiginal.systemConfigData.inputOutput.nacs[h].nACEnabled;
                    upgraded.systemConfigData.inputOutput.nacs[h].oneminuteSilenceInhibit = facporiginal.systemConfigData.inputOutput.nacs[h].oneminuteSilenceInhibit;
                    upgraded.systemConfigData.inputOutput.nacs[h].silenceable = facporiginal.systemConfigData.inputOutput.nacs[h].silenceable;
                    upgraded.systemConfigData.inputOutput.nacs[h].synchronizationType = facporiginal.systemConfigData.inputOutput.nacs[h].synchronizationType;
                    // The raw value is copied first. The range test then decides whether it stays
                    // as it is or is replaced with "8".
                    upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue = facporiginal.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue;
                    // NAC type codes 0..4 are kept, with 3 and 4 given new labels. Any other code
                    // becomes "8" labelled "Blank".
                    if (Convert.ToInt32(upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue) >= 0 && Convert.ToInt32(upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue) <= 4)
                    {
                        // The comparison is on the exact text. Example: "03" passes the numeric
                        // range test but equals neither "3" nor "4", so it keeps the old
                        // description.
                        if (upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue.Equals("3"))
                            upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValueDesc = "Synced Strobe";
                        else if (upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue.Equals("4"))
                            upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValueDesc = "Strobe Sil Sync";
                        else
                            upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValueDesc = facporiginal.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValueDesc;
                    }
                    else
                    {
                        // Example: an old type code of 6, or a negative code, ends as "8" labelled
                        // "Blank".
                        upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValue = "8";
                        upgraded.systemConfigData.inputOutput.nacs[h].typeCode.strFeatureValueDesc = "Blank";

                    }
                    // The five NAC zone assignments are copied as they are.
                    upgraded.systemConfigData.inputOutput.nacs[h].zone1 = facporiginal.systemConfigData.inputOutput.nacs[h].zone1;
                    upgraded.systemConfigData.inputOutput.nacs[h].zone2 = facporiginal.systemConfigData.inputOutput.nacs[h].zone2;
                    upgraded.systemConfigData.inputOutput.nacs[h].zone3 = facporiginal.systemConfigData.inputOutput.nacs[h].zone3;
                    upgraded.systemConfigData.inputOutput.nacs[h].zone4 = facporiginal.systemConfigData.inputOutput.nacs[h].zone4;
                    upgraded.systemConfigData.inputOutput.nacs[h].zone5 = facporiginal.systemConfigData.inputOutput.nacs[h].zone5;
                }
                // Only the relay type is carried over, bounded by the source's relay count. The
                // target's relay array must be at least as long.
                for (int i = 0; i < facporiginal.systemConfigData.inputOutput.relays.Length; i++)
                {
                    upgraded.systemConfigData.inputOutput.relays[i].relayType = facporiginal.systemConfigData.inputOutput.relays[i].relayType;
                }
                // The zone loop is bounded by the source's zone count. The enabled flag and the
                // zone number are copied directly.
                for (int i = 0; i < facporiginal.systemConfigData.inputOutput.zone.Length; i++)
                {
                    upgraded.systemConfigData.inputOutput.zone[i].zoneEnabled = facporiginal.systemConfigData.inputOutput.zone[i].zoneEnabled;
                    upgraded.systemConfigData.inputOutput.zone[i].zoneNumber = facporiginal.systemConfigData.inputOutput.zone[i].zoneNumber;
                    // The zone type is carried over by its description. The value is looked up
                    // again in the target's udtDefault list.
                    upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc = facporiginal.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc;
                    // With no matching description, the target's zone type value stays while the
                    // description is the old text. If descriptions repeat in the list, the last
                    // match wins.
                    for (int k = 0; k < upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault.Length; k++)
                    {
                        if (upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc == upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[k].strDesc)
                        {
                            upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[k].strVal;
                        }
                    }

                }
                // The three special-zone settings and the optional module flags are copied as
                // whole objects.
                upgraded.systemConfigData.inputOutput.zone97PAS = facporiginal.systemConfigData.inputOutput.zone97PAS;
                upgraded.systemConfigData.inputOutput.zone98PreSignal = facporiginal.systemConfigData.inputOutput.zone98PreSignal;
                upgraded.systemConfigData.inputOutput.zone99TwoStage = facporiginal.systemConfigData.inputOutput.zone99TwoStage;
                upgraded.systemConfigData.optionalModules.acsModeEnabled = facporiginal.systemConfigData.optionalModules.acsModeEnabled;
                // Each annunciator's address and installed flag are copied, bounded by the
                // source's count. The target array must be at least that long.
                for (int i = 0; i < facporiginal.systemConfigData.optionalModules.annunciators.Length; i++)
                {
                    upgraded.systemConfigData.optionalModules.annunciators[i].annAddress = facporiginal.systemConfigData.optionalModules.annunciators[i].annAddress;
                    upgraded.systemConfigData.optionalModules.annunciators[i].installed = facporiginal.systemConfigData.optionalModules.annunciators[i].installed;
                }
                // The terminal mode and communicator enable flags close the conversion with plain
                // copies.
                upgraded.systemConfigData.optionalModules.terminalModeEnabled = facporiginal.systemConfigData.optionalModules.terminalModeEnabled;
                upgraded.systemConfigData.optionalModules.udactCommunicatorEnabled = facporiginal.systemConfigData.optionalModules.udactCommunicatorEnabled;
                // This returns the same object that was passed in as upgraded, so a caller can use
                // either the return value or the ref argument.
                return upgraded;
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace. No cleanup runs, and both objects
                // keep whatever changes were made before the failure.
                throw;
            }
        }
    }
}
