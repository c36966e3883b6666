/*
 * Copies a saved older-panel configuration field by field from facporiginal into upgraded. Numeric
 * codes that are numbered differently on the two panels are remapped, and values or descriptions
 * are re-derived from the newer panel's lookup lists. After a few header fields, detectors and
 * modules are converted, and only when both loops have finished are their final descriptions
 * written back into the upgraded type tables. The annunciator buses, communicator stations,
 * general settings, NACs, relays, zones and optional modules follow in that order. The
 * communicator section calls Manager.getEventTypeCodesFromDB, passing upgraded by reference and a
 * protocol type held in one shared local, before it matches event codes by name.
 */
using System;
using System.Linq;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// The class holds no fields. Each call therefore depends only on the two instances passed in
    /// and on the lists it reads from PSTools.Globals.Constants.
    /// </summary>
    public class PanelConversion200
    {
        /// <summary>
        /// Converts a saved configuration of the older panel into the newer panel's structure and
        /// returns the same upgraded instance it was given. The upgraded instance must already hold
        /// the newer panel's defaults, because the code indexes into its arrays and lookup tables
        /// (udtDetectorTypes, udtModuleTypes, udtDefault lists, eventCodes) and never creates them.
        /// facporiginal is also changed: annunciator descriptions, the primary test start time
        /// description and event descriptions are rewritten on it before they are copied across.
        /// </summary>
        public FACP Do200PanelConversion(ref FACP facporiginal, ref FACP upgraded)
        {
            // One try block covers the whole method and there is no recovery per section. A single
            // bad field stops every section after it, including the communicator and zone settings
            // further down.
            try
            {
                //Read  old notifier pk plus struct
                //Initialize new notifier deltascan struct
                upgraded.ConfigurationType = "Saved"; //C05
                // The revision text and the bIs3xpanel_9200 flag pass across unchanged. Unlike the
                // type codes below, neither is remapped, so the upgraded instance reports the
                // source's revision text alongside the newer panel type set just after.
                upgraded.PanelRevisionText = facporiginal.PanelRevisionText;
                upgraded.bIs3xpanel_9200 = facporiginal.bIs3xpanel_9200;
                //IM 20160126 converting as the intPaneltype value from pk plus(4) to deltascan(5)
                upgraded.intPanelType = 5;
                //Get the Event label from Database based on Protocol Type and assign it in the below way
                Manager objMngr = new Manager();
                // Starts at Contact ID's protocol type. Each communicator branch below sets it
                // again before use.
                int iProtocolType = 1;
                //C01 splitted the code
                //C03 modified the code

                //C04 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for DetectorAddress,DeviceInstalled,DeviceType,Status,DeviceTypeDescription
                //C04 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for AdditionalInfo
                //C04 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for AlarmVerificationEnabled

                //C05 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for  Deviceias,DeviceType,LoopID,status
                //C05 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for DeviceAddress,DeviceInstalled,DeviceType,Status,DeviceTypeDescription
                //C05 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for AdditionalInfo
                //C05 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for AlarmVerificationEnabled
                //C06 changed  TO modify the code
                for (int i = 0; i < facporiginal.deviceConfigData.detector.Length; i++)
                {
                    // Source detector slot i lands in upgraded slot i. The loop bound is the
                    // source's length, so the upgraded detector array needs at least as many
                    // slots, or the indexing throws IndexOutOfRangeException and the conversion
                    // stops.
                    upgraded.deviceConfigData.detector[i].DeviceAddress = facporiginal.deviceConfigData.detector[i].DeviceAddress;
                    // A device with a non-empty address is marked installed.
                    if (upgraded.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                    {
                        // Only the length is tested, so an address made only of spaces counts as
                        // present here.
                        if (upgraded.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            upgraded.deviceConfigData.detector[i].DeviceInstalled.strFeatureValue = "1";
                            upgraded.deviceConfigData.detector[i].DeviceInstalled.strFeatureValueDesc = "True";
                        }
                    }
                    // DeviceType and LoopId are assigned whole from the source with no remapping.
                    // Of the type fields, only DeviceTypeDescription is renumbered further down.
                    upgraded.deviceConfigData.detector[i].DeviceType = facporiginal.deviceConfigData.detector[i].DeviceType;
                    upgraded.deviceConfigData.detector[i].LoopId = facporiginal.deviceConfigData.detector[i].LoopId;
                    if (facporiginal.deviceConfigData.detector[i].Status.strFeatureValue != null)
                    {
                        // Status "2" on the older panel becomes "0" / "Disable" on the newer one.
                        // Any other non-null status is copied whole. A null status leaves the
                        // upgraded default in place.
                        if (facporiginal.deviceConfigData.detector[i].Status.strFeatureValue == "2")//C02
                        {
                            // This branch writes only the value and the description, so any other
                            // member of the upgraded Status keeps the newer panel's default. The
                            // else branch instead replaces the whole entry with the source's.
                            upgraded.deviceConfigData.detector[i].Status.strFeatureValue = "0";
                            upgraded.deviceConfigData.detector[i].Status.strFeatureValueDesc = "Disable";
                        }
                        else //C08 
                        upgraded.deviceConfigData.detector[i].Status = facporiginal.deviceConfigData.detector[i].Status;
                    }
                    // Additional info and alarm verification are carried across whole, with no
                    // check or remapping.
                    upgraded.deviceConfigData.detector[i].AdditionalInfo = facporiginal.deviceConfigData.detector[i].AdditionalInfo;
                    upgraded.deviceConfigData.detector[i].AlarmVerificationEnabled = facporiginal.deviceConfigData.detector[i].AlarmVerificationEnabled;
                    // Every detector slot in the source array ends up marked installed, whether or
                    // not it has an address.
                    upgraded.deviceConfigData.detector[i].DeviceInstalled.strFeatureValue = "1";
                    upgraded.deviceConfigData.detector[i].DeviceInstalled.strFeatureValueDesc = "True";
                    //C06 changed code -start
                    //C05 changed upgraded.deviceConfigData.detector[x] to upgraded.deviceConfigData.detector[x[ for DeviceTypeDescription    
                    if (facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != null)
                    {
                        // A code made only of spaces skips the renumbering and keeps the upgraded
                        // default code. Convert.ToInt32 accepts surrounding spaces, so " 15" is
                        // read as 15 and stored as "17". A code that falls to the final else keeps
                        // its original spacing.
                        if (facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                        {
                            // Maps the older detector type code to the newer numbering. 14-17 move
                            // up by 2 (15 becomes 17). 18-21 move up by 4 (19 becomes 23). 32, 33,
                            // 71 and 83 move up by 4 (83 becomes 87). 36-71 move up by 4 (40
                            // becomes 44). 76-82 move up by 3 (80 becomes 83). Every other code is
                            // kept as it is. A non-numeric code makes Convert.ToInt32 throw
                            // FormatException, which ends the whole conversion.
                            if (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) >= 14 && Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) <= 17)
                            {
                                // Example for this range: 14 becomes 16 and 17 becomes 19. The
                                // result is written back as plain digits, so a source "014" is
                                // stored as "16".
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) + 2).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) >= 18 && Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) <= 21)
                            {
                                // Example: 18 becomes 22 and 21 becomes 25. The block that started
                                // at 14-17, now 16-19, stays apart from this one in the newer
                                // numbering.
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if ((Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 32) || (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 33) || (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 71) || (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 83))
                            {
                                // This test catches 71 before the 36-71 range is checked. Both
                                // branches add 4, so 71 becomes 75 either way. 32 becomes 36 and
                                // 33 becomes 37.
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) >= 36 && Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) <= 71)
                            {
                                // Example: 36 becomes 40 and 50 becomes 54. Because the test for
                                // 32, 33, 71 and 83 runs first, only 36 to 70 actually reach this
                                // branch.
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) >= 76 && Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) <= 82)
                            {
                                // Example: 76 becomes 79 and 82 becomes 85. Codes that fit no test
                                // fall to the else and keep their text unchanged: below 14, 22 to
                                // 31, 34, 35, 72 to 75, and 84 and above.
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) + 3).ToString();
                            }
                            else
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue;
                        }
                    }

                    // Only the upgraded detector type table is searched for a description, and its
                    // last three entries are never compared here. A code that only exists in those
                    // entries keeps the upgraded default description.
                    for (int j = 0; j < upgraded.deviceConfigData.udtDetectorTypes.Length - 3; j++)
                    {
                        // The lookup compares with ==, which is ordinal and case-sensitive. A code
                        // kept with its spaces, such as " 30", matches no table entry, and its
                        // description stays as the upgraded default.
                        if ((upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != null) || (upgraded.deviceConfigData.udtDetectorTypes[j].strVal != null))
                        {
                            // Takes the description from the newer panel's type table for the
                            // remapped code. If no entry matches, the description keeps whatever
                            // the upgraded instance already held.
                            if (upgraded.deviceConfigData.udtDetectorTypes[j].strVal == upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                                upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = upgraded.deviceConfigData.udtDetectorTypes[j].strDesc;
                            // The user-defined test converts the source's own code again, not the
                            // renumbered one, so DetectorUserDefinedCodes is checked in the older
                            // numbering. For example, a source 15 is looked up as 15 even though
                            // the detector now holds 17.
                            if (facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != null)
                            {
                                if (facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                                {
                                    // For user-defined detector codes, the name the user typed on
                                    // the older panel is kept unless it still contains the default
                                    // "user-def-" text. The comparison ignores case. This test
                                    // sits inside the table loop after the lookup, so every later
                                    // table match is overridden again and the custom name is what
                                    // remains.
                                    if (PSTools.Globals.Constants.DetectorUserDefinedCodes.Contains(Convert.ToInt32(facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)))
                                    {
                                        // ToLower and Trim run before Contains, so "USER-DEF-3" or
                                        // "  User-Def-3" both count as the default text and are
                                        // not copied. A null source description makes ToString
                                        // throw NullReferenceException, which ends the conversion.
                                        if (!facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc.ToString().ToLower().Trim().Contains("user-def-"))
                                            upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = facporiginal.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                                    }
                                }
                            }
                        }
                    }
                    // The remaining detector settings are assigned whole from the same source
                    // slot, with no remapping or lookup. These run from the walk-test and silence
                    // flags through zones 1 to 5 and the custom label.
                    upgraded.deviceConfigData.detector[i].DeviceWalktestable = facporiginal.deviceConfigData.detector[i].DeviceWalktestable;
                    upgraded.deviceConfigData.detector[i].DeviceSilenceable = facporiginal.deviceConfigData.detector[i].DeviceSilenceable;
                    upgraded.deviceConfigData.detector[i].InputOutputType = facporiginal.deviceConfigData.detector[i].InputOutputType;
                    upgraded.deviceConfigData.detector[i].LoopStatus = facporiginal.deviceConfigData.detector[i].LoopStatus;
                    upgraded.deviceConfigData.detector[i].MNSOverride = facporiginal.deviceConfigData.detector[i].MNSOverride;
                    upgraded.deviceConfigData.detector[i].PASEnabled = facporiginal.deviceConfigData.detector[i].PASEnabled;
                    upgraded.deviceConfigData.detector[i].PreSignalEnabled = facporiginal.deviceConfigData.detector[i].PreSignalEnabled;
                    upgraded.deviceConfigData.detector[i].Zone1 = facporiginal.deviceConfigData.detector[i].Zone1;
                    upgraded.deviceConfigData.detector[i].Zone2 = facporiginal.deviceConfigData.detector[i].Zone2;
                    upgraded.deviceConfigData.detector[i].Zone3 = facporiginal.deviceConfigData.detector[i].Zone3;
                    upgraded.deviceConfigData.detector[i].Zone4 = facporiginal.deviceConfigData.detector[i].Zone4;
                    upgraded.deviceConfigData.detector[i].Zone5 = facporiginal.deviceConfigData.detector[i].Zone5;
                    upgraded.deviceConfigData.detector[i].CustomLabel = facporiginal.deviceConfigData.detector[i].CustomLabel;
                    //C06 changed code -end
                }

                //C04 changed upgraded.deviceConfigData.module[x] to upgraded.deviceConfigData.module[x[ for DetectorAddress,DeviceInstalled,DeviceType,Status,DeviceTypeDescription
                //C04 changed upgraded.deviceConfigData.module[x] to upgraded.deviceConfigData.module[x[ for AdditionalInfo
                //C04 changed upgraded.deviceConfigData.module[x] to upgraded.deviceConfigData.module[x[ for AlarmVerificationEnabled
                //C05 changed upgraded.deviceConfigData.module[x] to upgraded.deviceConfigData.module[x[ for  AdditionalInfo,AlarmVerificationEnabled,DeviceAddress,DeviceSliencable,DeviceTypeDescription DeviceWalktestable,InputOutputType,LoopId,LoopStatus
                //C05 changed upgraded.deviceConfigData.module[x] to upgraded.deviceConfigData.module[x[ for  MNSOverride,PASEnable,PreSigableEnable,Status,Zone1,Zone2,Zone3,Zone4,Zone5
                //C06 changed  TO modify the code
                for (int i = 0; i < facporiginal.deviceConfigData.module.Length; i++)
                {
                    // Module slot i also maps to slot i, bounded by the source array's length. The
                    // upgraded module array therefore needs at least that many entries.
                    upgraded.deviceConfigData.module[i].AdditionalInfo = facporiginal.deviceConfigData.module[i].AdditionalInfo;
                    upgraded.deviceConfigData.module[i].AlarmVerificationEnabled = facporiginal.deviceConfigData.module[i].AlarmVerificationEnabled;
                    upgraded.deviceConfigData.module[i].CustomLabel = facporiginal.deviceConfigData.module[i].CustomLabel;
                    // The address is copied before the installed check, so the check sees the
                    // source's address text.
                    upgraded.deviceConfigData.module[i].DeviceAddress = facporiginal.deviceConfigData.module[i].DeviceAddress;
                    if (upgraded.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                    {
                        if (upgraded.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            upgraded.deviceConfigData.module[i].DeviceInstalled.strFeatureValue = "1";
                            upgraded.deviceConfigData.module[i].DeviceInstalled.strFeatureValueDesc = "True";
                        }
                    }
                    upgraded.deviceConfigData.module[i].DeviceSilenceable = facporiginal.deviceConfigData.module[i].DeviceSilenceable;
                    // DeviceType is copied whole. For modules too, only the DeviceTypeDescription
                    // code is renumbered.
                    upgraded.deviceConfigData.module[i].DeviceType = facporiginal.deviceConfigData.module[i].DeviceType;
                    //C07 changed code for DeviceTypeDescription-start
                    if (facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != null)
                    {
                        // A null or whitespace-only module code skips the renumbering and keeps
                        // the upgraded default code.
                        if (facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                        {
                            // Module type codes use the same remapping as detectors. 14-17 add 2,
                            // 18-21 add 4, 32/33/71/83 add 4, 36-71 add 4, 76-82 add 3, and
                            // anything else is kept. For example, 20 becomes 24 and 77 becomes 80.
                            if (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) >= 14 && Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) <= 17)
                            {
                                // Example: a module code of 16 becomes 18.
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) + 2).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) >= 18 && Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) <= 21)
                            {
                                // Example: a module code of 18 becomes 22.
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if ((Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 32) || (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 33) || (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 71) || (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 83))
                            {
                                // Example: 32 becomes 36. 71 is caught here first and becomes 75.
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) >= 36 && Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) <= 71)
                            {
                                // Example: 40 becomes 44. Only 36 to 70 reach this branch, because
                                // 71 was matched by the earlier test.
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) + 4).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) >= 76 && Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) <= 82)
                            {
                                // Example: 82 becomes 85. Codes outside every listed range fall
                                // through and are copied as text.
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = (Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) + 3).ToString();
                            }
                            else
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue;
                        }
                    }
                    //C07 changed code for DeviceTypeDescription-end
                    upgraded.deviceConfigData.module[i].DeviceWalktestable = facporiginal.deviceConfigData.module[i].DeviceWalktestable;
                    // InputOutputType is copied whole. The type lookup that follows does not read
                    // it.
                    upgraded.deviceConfigData.module[i].InputOutputType = facporiginal.deviceConfigData.module[i].InputOutputType;
                    //C07 changed for  udtModuleTypes-start
                    for (int j = 0; j < upgraded.deviceConfigData.udtModuleTypes.Length; j++)
                    {
                        // Unlike the detector lookup, this loop walks the whole udtModuleTypes
                        // table, so its last entries can also supply a description.
                        if ((upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != null) || (upgraded.deviceConfigData.udtModuleTypes[j].strVal != null))
                        {
                            // The loop does not stop at a match, so if several table entries share
                            // the code, the last one's description wins.
                            if (upgraded.deviceConfigData.udtModuleTypes[j].strVal == upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                                upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = upgraded.deviceConfigData.udtModuleTypes[j].strDesc;
                            // The user-defined test reads the module's source code, in the older
                            // numbering, against ModuleUserDefinedCodes.
                            if (facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != null)
                            {
                                if (facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue.Trim() != string.Empty)
                                {

                                    // Keeps the user's own name for user-defined module codes
                                    // unless it is still a "user-def-" default. It is reapplied
                                    // after each table lookup, so it wins over the table
                                    // description.
                                    if (PSTools.Globals.Constants.ModuleUserDefinedCodes.Contains(Convert.ToInt32(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)))
                                    {
                                        // The check ignores case and outer spaces. A null source
                                        // description throws NullReferenceException here.
                                        if (!(facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc.ToString().ToLower().Trim().Contains("user-def-")))
                                            upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = facporiginal.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                    }
                                }
                            }
                        }
                    }
                    //C07 changed for  udtModuleTypes-end
                    upgraded.deviceConfigData.module[i].LoopId = facporiginal.deviceConfigData.module[i].LoopId;
                    // LoopStatus, MNSOverride, PASEnabled and PreSignalEnabled pass across whole.
                    upgraded.deviceConfigData.module[i].LoopStatus = facporiginal.deviceConfigData.module[i].LoopStatus;
                    upgraded.deviceConfigData.module[i].MNSOverride = facporiginal.deviceConfigData.module[i].MNSOverride;
                    upgraded.deviceConfigData.module[i].PASEnabled = facporiginal.deviceConfigData.module[i].PASEnabled;
                    upgraded.deviceConfigData.module[i].PreSignalEnabled = facporiginal.deviceConfigData.module[i].PreSignalEnabled;
                    // Every module slot in the source array is marked installed, regardless of its
                    // address.
                    upgraded.deviceConfigData.module[i].DeviceInstalled.strFeatureValue = "1";
                    // Installed is set before the status step, and that step never touches it. A
                    // module whose status is converted to "0" therefore still counts as installed.
                    upgraded.deviceConfigData.module[i].DeviceInstalled.strFeatureValueDesc = "True";
                    //C07 changed code for module[i].status-start
                    if (facporiginal.deviceConfigData.module[i].Status.strFeatureValue != null)
                    {
                        // Module status "2" becomes "0" / "Disable". Other non-null statuses are
                        // copied whole.
                        if (facporiginal.deviceConfigData.module[i].Status.strFeatureValue == "2")//C08
                        {
                            // As for detectors, only the value and description change here. Any
                            // other Status member keeps the upgraded default.
                            upgraded.deviceConfigData.module[i].Status.strFeatureValue = "0";
                            upgraded.deviceConfigData.module[i].Status.strFeatureValueDesc = "Disable";
                        }//C08 
                        else
                            upgraded.deviceConfigData.module[i].Status = facporiginal.deviceConfigData.module[i].Status;
                    }
                    //C07 changed code for module[i].status-end
                    upgraded.deviceConfigData.module[i].Zone1 = facporiginal.deviceConfigData.module[i].Zone1;
                    // Module zones 2 to 5 are assigned whole, as zone 1 is just above.
                    upgraded.deviceConfigData.module[i].Zone2 = facporiginal.deviceConfigData.module[i].Zone2;
                    upgraded.deviceConfigData.module[i].Zone3 = facporiginal.deviceConfigData.module[i].Zone3;
                    upgraded.deviceConfigData.module[i].Zone4 = facporiginal.deviceConfigData.module[i].Zone4;
                    upgraded.deviceConfigData.module[i].Zone5 = facporiginal.deviceConfigData.module[i].Zone5;
                    //C07 changed code for module[i]-end
                }

                //C06 changed for udttypes-start
                for (int i = 0; i < facporiginal.deviceConfigData.detector.Length; i++)
                {
                    // Writes device descriptions back into the upgraded detector type table, so a
                    // custom user-defined name appears in the type list. When several detectors
                    // share a code with different names, the detector with the highest index
                    // decides the table text. This runs after all detectors are converted, so it
                    // sees the final remapped codes and descriptions.
                    for (int j = 0; j < upgraded.deviceConfigData.udtDetectorTypes.Length; j++)
                    {
                        // Null entries are skipped, so a gap in the upgraded detector type table
                        // does not stop the write-back.
                        if (upgraded.deviceConfigData.udtDetectorTypes[j] != null)
                        {
                            if (upgraded.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc != null || upgraded.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc != "")
                            {
                                // An entry is rewritten only when its description differs and its
                                // code equals the detector's. For example, entry ("17", "Heat")
                                // with a detector holding code "17" and the custom name "Lobby"
                                // ends as ("17", "Lobby").
                                if (upgraded.deviceConfigData.udtDetectorTypes[j].strDesc != upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc)//C06 
                                {
                                    // This loop covers the whole udtDetectorTypes table. The last
                                    // three entries, which the per-detector lookup skipped, can
                                    // still receive a description here.
                                    if (upgraded.deviceConfigData.udtDetectorTypes[j].strVal == upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)//C06 
                                    {
                                        //To update upgraded detector list with latest type description from original panel
                                        upgraded.deviceConfigData.udtDetectorTypes[j].strDesc = upgraded.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;//C06 
                                    }
                                }
                            }

                        }
                    }
                }
                //C06 changed for udttypes-end

                //C07 changed fro udtModuleTypes-start
                for (int i = 0; i < facporiginal.deviceConfigData.module.Length; i++)
                {
                    // Same write-back for module types. The last module with a given code decides
                    // the table description.
                    for (int j = 0; j < upgraded.deviceConfigData.udtModuleTypes.Length; j++)
                    {
                        // Null module type entries are skipped.
                        if (upgraded.deviceConfigData.udtModuleTypes[j] != null)
                        {
                            if (upgraded.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc != null || upgraded.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc != "")
                            {
                                // A module whose description already equals the entry's is passed
                                // over. Once an entry holds a module's text, later modules with
                                // the same code and text leave it alone.
                                if (upgraded.deviceConfigData.udtModuleTypes[j].strDesc != upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc)
                                {
                                    // Codes are compared with the same case-sensitive == as the
                                    // per-module lookup. The write-back therefore touches only
                                    // entries that lookup could have matched.
                                    if (upgraded.deviceConfigData.udtModuleTypes[j].strVal == upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                                    {
                                        //To update upgraded module list with latest type description from original panel
                                        upgraded.deviceConfigData.udtModuleTypes[j].strDesc = upgraded.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                    }
                                }
                            }
                        }
                    }
                }
                //C07 changed fro udtModuleTypes-end

                //C05 chnaged code for AnnBus-start
                upgraded.systemConfigData.annBus.AnnBusEnable = facporiginal.systemConfigData.annBus.AnnBusEnable;
                // The annunciator bus switches, LED options, printer and serial settings and
                // ann80Options all pass across unchanged. None of them is remapped.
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

                // Each primary annunciator address i maps to upgraded address i. The upgraded
                // array must be at least as long as the source's.
                for (int i = 0; i < facporiginal.systemConfigData.annBus.annAddress.Length; i++)
                {
                    //C06 changed code for annIO-start
                    if (facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue != null)
                    {
                        // A null or blank I/O selection skips the mapping and leaves the upgraded
                        // default. The lookup that follows still refreshes that default's
                        // description.
                        if (facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue.Trim() != string.Empty)
                        {
                            // Maps the annunciator I/O selection. 0-2 are kept, and Convert then
                            // ToString normalises the text ("02" becomes "2"). 3-22 move up by 4
                            // (10 becomes 14). Values outside 0-22 leave the upgraded default
                            // untouched.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue) >= 0 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue) <= 2)
                            {
                                upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue) >= 3 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue) <= 22)
                            {
                                // Example: 3 becomes 7 and 15 becomes 19.
                                upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue) + 4).ToString();
                            }
                        }
                    }
                    // The description always comes from the newer panel's own list for the final
                    // value. If no entry matches, the description stays as it was.
                    for (int j = 0; j < upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault.Length; j++)
                    {

                        // The search does not stop at the first match, so if the list repeats a
                        // value, the last entry's description wins. It runs whether or not the
                        // mapping above changed the value.
                        if (upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault[j].strVal)
                        {
                            upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValueDesc = upgraded.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault[j].strDesc;
                        }
                    }
                    //C06 changed code for annIO-end
                    //C06 changed code for annAddressStatus-end
                    if (facporiginal.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue != null)
                    {
                        // Code "5" is relabelled "Ann-RLY" on the source before copying. The type
                        // value is then found by description in the newer list (line 346), so the
                        // numeric code can differ between the two panels.
                        if (facporiginal.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc = "Ann-RLY";
                    }
                    // The address type gets the same relabelling as the status, on facporiginal
                    // itself. Any later read of the source also sees "Ann-RLY".
                    if (facporiginal.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue != null)
                    {
                        // Equals is exact, so only "5" with no spaces or leading zero is
                        // relabelled.
                        if (facporiginal.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = "Ann-RLY";
                    }
                    //C06 changed code for annAddressStatus-end
                    upgraded.systemConfigData.annBus.annAddress[i].annAddressStatus = facporiginal.systemConfigData.annBus.annAddress[i].annAddressStatus;
                    //C06 changed code for annAddressStatus-end
                    upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = facporiginal.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;

                    // Resolves the address type value from its description. An unmatched
                    // description leaves the upgraded value unchanged. If the list holds duplicate
                    // descriptions, the last match wins.
                    for (int ik = 0; ik < upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault.Length; ik++)
                    {
                        // Matching is by description with case-sensitive ==. For example, a source
                        // type "5", now described as "Ann-RLY", takes whatever value the newer
                        // list gives "Ann-RLY".
                        if (upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault[ik].strDesc)
                        {
                            upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = upgraded.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault[ik].strVal;
                        }
                    }
                    //C06 changed code for annLED-start
                    if (facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue != null)
                    {
                        // A null or blank LED value skips the mapping and keeps the upgraded
                        // default.
                        if (facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue.Trim() != string.Empty)
                        {
                            // Maps the annunciator LED point selection. 0-9 are kept. 10-73 add 16
                            // (10 becomes 26, 73 becomes 89). 74-77 add 57 (74 becomes 131).
                            // 78-101 add 62 (78 becomes 140, 101 becomes 163). Values outside
                            // 0-101 keep the upgraded default.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) >= 0 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) <= 9)
                            {
                                // Example: "05" is stored as "5".
                                upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) >= 10 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) <= 73)
                            {
                                // Example: 40 becomes 56.
                                upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) + 16).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) >= 74 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) <= 77)
                            {
                                // Example: 75 becomes 132 and 77 becomes 134.
                                upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) + 57).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) >= 78 && Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) <= 101)
                            {
                                // Example: 90 becomes 152. Values of 102 and above fail every test
                                // and keep the upgraded default.
                                upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue) + 62).ToString();
                            }
                        }
                    }
                    // Takes the LED description from the newer list for the final value.
                    for (int j = 0; j < upgraded.systemConfigData.annBus.annAddress[i].annLED.udtDefault.Length; j++)
                    {

                        // The description comes from the upgraded LED list, and the last matching
                        // entry wins.
                        if (upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == upgraded.systemConfigData.annBus.annAddress[i].annLED.udtDefault[j].strVal)
                        {
                            upgraded.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc = upgraded.systemConfigData.annBus.annAddress[i].annLED.udtDefault[j].strDesc;
                        }
                    }
                    //C06 changed code for annLED-end

                    for (int iv = 0; iv < facporiginal.systemConfigData.annBus.annAddress[i].annRelay.Length; iv++)
                    {
                        // Relay statuses travel by description. The source text is written first,
                        // and then the value is looked up in the newer list. If no entry has that
                        // text, the upgraded value stays at its default while the description is
                        // the source's.
                        upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.strFeatureValueDesc = facporiginal.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.strFeatureValueDesc;
                        // The relay count follows the source address's annRelay length, so each
                        // upgraded address needs at least as many relays.
                        for (int il = 0; il < upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.udtDefault.Length; il++)
                        {
                            // The match is case-sensitive, and the last matching entry sets the
                            // value.
                            if (upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.strFeatureValueDesc == upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.udtDefault[il].strDesc)
                            {
                                upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.strFeatureValue = upgraded.systemConfigData.annBus.annAddress[i].annRelay[iv].annStatus.udtDefault[il].strVal;
                            }
                        }
                    }
                }

                //C05 changed code for secondaryAnnBus-start
                for (int i = 0; i < facporiginal.systemConfigData.annBus.secondaryaAnnAddress.Length; i++)
                {
                    //C06 changed code for annIO-start
                    if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue != null)
                    {
                        // The secondary annunciator addresses repeat the primary steps with the
                        // same ranges. A null or blank value keeps the upgraded default.
                        if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue.Trim() != string.Empty)
                        {
                            // I/O: 0-2 are kept and 3-22 add 4. For example, 22 becomes 26.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue) >= 0 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue) <= 2)
                            {
                                // Example: "01" is stored as "1".
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue) >= 3 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue) <= 22)
                            {
                                // Example: 3 becomes 7.
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue) + 4).ToString();
                            }
                        }
                    }
                    // The description is looked up in the newer list, and the last match wins. The
                    // lookup runs even when the value was not mapped.
                    for (int j = 0; j < upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.udtDefault.Length; j++)
                    {
                        if (upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue == upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.udtDefault[j].strVal)
                        {
                            upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValueDesc = upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.udtDefault[j].strDesc;
                        }
                    }
                    //C06 changed code for annIO-end
                    if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue != null)
                    {
                        // Relabels code "5" as "Ann-RLY" before copying, so the value lookup by
                        // description below finds it.
                        if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc = "Ann-RLY";
                    }
                    // Type code "5" is relabelled on facporiginal too, on an exact match only.
                    if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue != null)
                    {
                        if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue.Equals("5"))
                            facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = "Ann-RLY";
                    }
                    // The whole status entry is copied from the source. The type carries only its
                    // description and gets its value from the newer list below.
                    upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus = facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus;
                    upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc = facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;

                    // An unmatched type description leaves the upgraded default value under the
                    // source's description text.
                    for (int j = 0; j < upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault.Length; j++)
                    {
                        if (upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault[j].strDesc)
                        {
                            upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.udtDefault[j].strVal;
                        }
                    }

                    //C06 changed code for annLED-start
                    if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue != null)
                    {
                        // Null or blank LED values keep the upgraded default.
                        if (facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue.Trim() != string.Empty)
                        {
                            // LED: 0-9 are kept, 10-73 add 16, 74-77 add 57 and 78-101 add 62. For
                            // example, 77 becomes 134.
                            if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) >= 0 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) <= 9)
                            {
                                // Example: 9 stays 9.
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) >= 10 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) <= 73)
                            {
                                // Example: 10 becomes 26.
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) + 16).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) >= 74 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) <= 77)
                            {
                                // Example: 74 becomes 131.
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) + 57).ToString();
                            }
                            else if (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) >= 78 && Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) <= 101)
                            {
                                // Example: 101 becomes 163. Higher values are not mapped.
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = (Convert.ToInt32(facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue) + 62).ToString();
                            }
                        }
                    }
                    // The LED description comes from the newer list, and the last match wins.
                    for (int j = 0; j < upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.udtDefault.Length; j++)
                    {
                        if (upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue == upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.udtDefault[j].strVal)
                        {
                            upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValueDesc = upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.udtDefault[j].strDesc;
                        }
                    }
                    //C06 changed code for annLED-end

                    for (int iv = 0; iv < facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay.Length; iv++)
                    {
                        // Relay statuses are carried by description and resolved to a value, as on
                        // the primary bus.
                        upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.strFeatureValueDesc = facporiginal.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.strFeatureValueDesc;
                        for (int il = 0; il < upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.udtDefault.Length; il++)
                        {
                            if (upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.strFeatureValueDesc == upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.udtDefault[il].strDesc)
                            {
                                upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.strFeatureValue = upgraded.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[iv].annStatus.udtDefault[il].strVal;
                            }
                        }
                    }
                }
                //C05 chnaged code for AnnBus-end

                upgraded.systemConfigData.boolUploadedConfig = facporiginal.systemConfigData.boolUploadedConfig;

                //C05 changed for communiactorSettings-start
                upgraded.systemConfigData.communicatorSettings.centralStation.csBackupReporting = facporiginal.systemConfigData.communicatorSettings.centralStation.csBackupReporting;
                // These central station settings are copied whole, with no remapping.
                upgraded.systemConfigData.communicatorSettings.centralStation.centralStationReporting = facporiginal.systemConfigData.communicatorSettings.centralStation.centralStationReporting;
                upgraded.systemConfigData.communicatorSettings.centralStation.noOfRings = facporiginal.systemConfigData.communicatorSettings.centralStation.noOfRings;
                upgraded.systemConfigData.communicatorSettings.centralStation.reportingStyle = facporiginal.systemConfigData.communicatorSettings.centralStation.reportingStyle;
                upgraded.systemConfigData.communicatorSettings.centralStation.troubleCallLimit = facporiginal.systemConfigData.communicatorSettings.centralStation.troubleCallLimit;
                upgraded.systemConfigData.communicatorSettings.centralStation.serviceTerminal1 = facporiginal.systemConfigData.communicatorSettings.centralStation.serviceTerminal1;
                upgraded.systemConfigData.communicatorSettings.centralStation.serviceTerminal2 = facporiginal.systemConfigData.communicatorSettings.centralStation.serviceTerminal2;
                upgraded.systemConfigData.communicatorSettings.centralStation.communicator = facporiginal.systemConfigData.communicatorSettings.centralStation.communicator;
                // The newer field takes the older secondaryPhoneSupervision setting. Its
                // description is then rebuilt as "True" only for value "1", and as "False" for
                // anything else, including null.
                upgraded.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2 = facporiginal.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision;
                // The comparison is exact. "1" gives "True", while "01", " 1" or null give
                // "False". The value itself stays as copied.
                if (upgraded.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValue == "1")
                    upgraded.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = "True";//C05
                else
                    upgraded.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = "False";//C05
                // panelId copies across whole.
                upgraded.systemConfigData.communicatorSettings.centralStation.panelId = facporiginal.systemConfigData.communicatorSettings.centralStation.panelId;
                // The test start time description is set to its raw value on the source first, so
                // test_time carries the time text as its description.
                facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // test_time here, and primaryCentralStation.testStartTime further down, both take
                // this source entry after its description has been set to the time text.
                upgraded.systemConfigData.communicatorSettings.centralStation.test_time = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime;
                // The test interval comes from the primary station's timeInterval.
                upgraded.systemConfigData.communicatorSettings.centralStation.test_time_interval = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval;
                // The account code and beeper number copy across as they are.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.accountCode;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.beeperNumber;
                //C05
                if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue.Trim() == "14" || facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "15" || facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                {
                    // The source format entry is copied first and then its value and description
                    // are overwritten, so any other member of the entry comes from the source.
                    // Only "14" is trimmed in the test above, so " 15" takes the else path. A null
                    // format value makes Trim throw.
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat;
                    // Example: a source "16" ends as "1" "SIA 20" with protocol type 4. A "15"
                    // ends as "0" "SIA 8" with protocol 4, and a "14" ends as "2" with protocol 1.
                    if (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                    {
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        iProtocolType = 1;
                    }
                    else if (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "16")
                    {
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "1";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 20";
                        iProtocolType = 4;
                    }
                    else
                    {
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "0";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 8";
                        iProtocolType = 4;
                    }
                    // The event code lookup has to run before the matching loops below, because
                    // they compare against the upgraded event descriptions.
                    objMngr.getEventTypeCodesFromDB(upgraded.intRevisionID, iProtocolType, "PrimaryCentralStation", ref upgraded);
                }
                else
                {
                    // Here only the value and description are set on the upgraded entry. The
                    // source format entry is not copied, so any other member stays at the newer
                    // default.
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";
                    upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    iProtocolType = 1;
                    // When the format is forced to Contact ID, the lookup uses protocol type 1.
                    objMngr.getEventTypeCodesFromDB(upgraded.intRevisionID, iProtocolType, "PrimaryCentralStation", ref upgraded);
                }
                // Renames old event descriptions on the source to their newer names, so the
                // exact-name matching further down can pair them. The Any/Contains gate passes on
                // partial matches, but IndexOf needs an exact match, so a partial-only match
                // leaves the name unchanged. OldEvents200 and NewEvents are read as parallel
                // arrays by index.
                for (int i = 0; i < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    //getting the oldevent  name  to assign if the name will be same as string .contains oldname else it will assign as blank
                    if (PSTools.Globals.Constants.OldEvents200.Any(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains))  //C05
                    {
                        //getting the oldevent name index for assigning the same name of new event
                        int index = Array.IndexOf(PSTools.Globals.Constants.OldEvents200, facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString());
                        // Array.IndexOf returns -1 when no entry equals the description exactly,
                        // and the guard then skips it. For a match at index k, the description
                        // becomes NewEvents[k], so NewEvents needs at least k+1 entries. A null
                        // description throws at ToString in the test above.
                        if (index >= 0)
                            facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = PSTools.Globals.Constants.NewEvents[index].ToString();
                    }
                }
                // Same renaming for the secondary station's source events.
                for (int i = 0; i < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                {
                    // The test passes when the description contains any OldEvents200 entry as a
                    // substring. This secondary loop passes the description without ToString, but
                    // the rename follows the same rule.
                    if (PSTools.Globals.Constants.OldEvents200.Any(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains))   //C05      //getting the oldevent  name  to assign if the name will be same as string .contains oldname else it will assign as blank
                    {
                        //getting the oldevent name index for assigning the same name of new event
                        int index = Array.IndexOf(PSTools.Globals.Constants.OldEvents200, facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc);
                        // Only an exact match is renamed, to the NewEvents entry at the same
                        // index.
                        if (index >= 0)
                            facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc = PSTools.Globals.Constants.NewEvents[index].ToString();
                    }
                }
                // Applies only when the source primary was Contact ID. Each upgraded event takes
                // the Active code of the first source event with the same name (ignoring case and
                // outer spaces) or with one of the listed renamed counterparts. For example, "24
                // Hour Test" pairs with "24 Hour Test Primary", and "SLC 2 Fault" pairs with
                // "Future".
                if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue.Trim() == "14")
                {
                    // The outer loop walks the upgraded events and the inner loop the source
                    // events, so each upgraded event is paired with at most one source event.
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                        {
                            // On this path only the Active code carries across, and Restoral keeps
                            // the upgraded default. The first test compares lowercased, trimmed
                            // names. The rest are fixed renamed pairs, compared ignoring case but
                            // not outer spaces. A null description on either side throws at
                            // ToLower.
                            if (((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())) ||  //C05
                               ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase))) || //C05
                                    ((String.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase)))) //C05
                            {
                                //C05 is used to update panel's existing active event code to new panel
                                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active;
                                // Stops at the first source match, so a later duplicate name never
                                // overrides it.
                                break;
                            }
                        }
                    }
                }
                else if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue.Trim() == "14")
                {
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                        {
                            // This branch runs only when the primary source format is not "14" but
                            // the secondary's is. It matches secondary source events against
                            // upgraded secondary events, using the same name rules as the primary
                            // path.
                            if (((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())) ||  //C05
                                ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase))) ||  //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase))) || //C05
                                   ((String.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase)) && (String.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase))))  //C05
                            {
                                //C05 is used to update panel's existing active event code to new panel
                                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active;
                                // On the secondary path, both Active and Restoral carry across.
                                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral;
                                break;
                            }
                        }
                    }
                }

                // lineShared copies across whole.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.lineShared;

                // Primary phone line: 0 becomes 2 and 1 becomes 4, and both keep the old
                // description. 2 becomes 1, labelled "Rotary 60/40". Any other number leaves the
                // upgraded default. A non-numeric value throws.
                switch (Convert.ToInt32(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue))
                {
                    // Convert.ToInt32 reads "00" and " 0" as 0, and a null value also converts to
                    // 0. All of these reach this case and become "2".
                    case 0:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = "2";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;//C05
                        break;
                    // Example: a source "1" becomes "4", keeping the source's description.
                    case 1:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = "4";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    // The description here is fixed text rather than the source's.
                    case 2:
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue = "1";
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc = "Rotary 60/40";
                        break;
                }
                // The phone number and timing copy across whole. The testStartTime copied here is
                // the entry whose description was already set to its time text.
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval;

                // The secondary station's account code and beeper number copy across as they are.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.beeperNumber;

                //C05
                if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue.Trim() == "14" || facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "15" || facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16")
                {
                    // Secondary format codes use the same mapping as the primary: 14 becomes 2, 16
                    // becomes 1, 15 becomes 0, and anything else is replaced by ADEMCO CONTACT ID.
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat;
                    // As on the primary, the source format entry is copied first and then its
                    // value and description are overwritten. " 15" or " 16" miss the test above
                    // and take the forced branch.
                    if (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "2";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                        iProtocolType = 1;
                    }
                    else if (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "16")
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "1";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 20";
                        iProtocolType = 4;
                    }
                    else
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "0";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "SIA 8";
                        iProtocolType = 4;
                    }
                    // The event lookup for the secondary station always uses protocol type 4,
                    // whatever value the branch above set.
                    iProtocolType = 4;
                    // This call differs from the primary's only in the station name argument.
                    // Because upgraded is passed by reference, the call may change or replace the
                    // instance that the matching below reads.
                    objMngr.getEventTypeCodesFromDB(upgraded.intRevisionID, iProtocolType, "SecondaryCentralStation", ref upgraded);

                }
                else
                {
                    // Only the value and description are set. On this path the source format entry
                    // is not copied.
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "2";
                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "ADEMCO CONTACT ID";
                    // The forced Contact ID path also passes protocol type 4 to the lookup.
                    iProtocolType = 4;
                    objMngr.getEventTypeCodesFromDB(upgraded.intRevisionID, iProtocolType, "SecondaryCentralStation", ref upgraded);
                }
                // For SIA formats, a code of "00" in the source (ignoring spaces) is carried over
                // only when the new default is not "00". Every other event keeps the newer panel's
                // default codes. The secondary station's own source events are used first. The
                // primary's source events are used only when the secondary is not SIA but the
                // primary is.
                if ((upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "0") || (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "1"))
                {
                    // This branch runs only when the upgraded secondary is "0" or "1", which means
                    // its source format was "15" or "16".
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
                        {
                            // Names are compared lowercased and trimmed. A null description on
                            // either side throws.
                            if (facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim()) //C05
                            {
                                // Example: a source Active of "00" with an upgraded default of
                                // "12" becomes "00". A source "12" with a default of "34" leaves
                                // "34". Both sides are trimmed first, so " 00 " counts as "00".
                                if ((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.ToString().Trim() == "00") && (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.ToString().Trim() != "00"))  //C05
                                {
                                    //C05 is used to update panel's existing active event code to new panel
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active;
                                }
                                // Restoral follows the same rule on its own, so an event can take
                                // the source's Active "00" but keep its own Restoral.
                                if ((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.ToString().Trim() == "00") && (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.ToString().Trim() != "00"))//C05
                                {
                                    //C05 is used to update panel's existing restore event code to new panel
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral;
                                }
                                // Stops at the first source event with the same name.
                                break;
                            }
                        }
                    }
                }
                else if ((upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "0") || (upgraded.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "1"))
                {
                    // Here the upgraded secondary is "2" and the primary is "0" or "1". The
                    // primary's source events feed the secondary's upgraded events, and the
                    // upgraded primary events are not touched.
                    for (int i = 0; i < upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; i++)
                    {
                        for (int j = 0; j < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; j++)
                        {
                            //C05
                            if (facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToLower().Trim())
                            {
                                // The same "00" rule applies to Active, with the primary's source
                                // event as the donor.
                                if ((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.ToString().Trim() == "00") && (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.ToString().Trim() != "00"))//C05
                                {
                                    //C05 is used to update panel's existing active event code to new panel
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active;
                                }
                                // The same "00" rule applies to Restoral, checked independently of
                                // Active.
                                if ((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral.ToString().Trim() == "00") && (upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.ToString().Trim() != "00"))//C05
                                {
                                    //C05 is used to update panel's existing restore event code to new panel
                                    upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Restoral;
                                }
                                // Stops at the first primary source event with the same name.
                                break;
                            }
                        }
                    }
                }

                // The secondary's lineShared copies across whole.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.lineShared;

                // Secondary phone line uses the same mapping: 0 becomes 2, 1 becomes 4, and 2
                // becomes 1 "Rotary 60/40".
                switch (Convert.ToInt32(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue))
                {
                    // A null or "00" value converts to 0 and lands here, becoming "2".
                    case 0:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = "2";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;//C05
                        break;
                    // Example: "1" becomes "4", keeping the source's description.
                    case 1:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = "4";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;
                        break;
                    // The description is fixed text in this case.
                    case 2:
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue = "1";
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc = "Rotary 60/40";
                        break;
                }
                // The phone number, test start time and interval pass across whole. The
                // secondary's testStartTime description is not rewritten the way the primary's is.
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval;

                // The third station is copied as is, with no format remapping.
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.accountCode = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.accountCode;
                // Because communictaionFormat is copied whole, the third station keeps the
                // source's format value. For example, "14" stays "14" rather than becoming "2" as
                // on the other stations.
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.beeperNumber;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.lineShared = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.lineShared;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.phoneLine;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.phoneNumber;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.testStartTime;
                upgraded.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.timeInterval;

                //C05 changed to update event codes start
                for (int i = 0; i < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                {
                    // Third station events are copied slot by slot by index, with Active, Restoral
                    // and description together. There is no name matching and no "00" rule.
                    upgraded.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Active = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Active;
                    upgraded.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Restoral = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].Restoral;
                    upgraded.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].EventDescription = facporiginal.systemConfigData.communicatorSettings.thirdCentralStation.eventCodes[i].EventDescription;
                }
                //C05 changed to update event codes end
                //C05 changed for communictorSettings-end

                //C05 changed code for generalSystemSettings-start
                upgraded.systemConfigData.generalSystemSettings.acLossDelay = facporiginal.systemConfigData.generalSystemSettings.acLossDelay;
                // The general settings copy across whole, apart from the descriptions of
                // loop1Protocol and loop1style.
                upgraded.systemConfigData.generalSystemSettings.alarmPresignal = facporiginal.systemConfigData.generalSystemSettings.alarmPresignal;
                upgraded.systemConfigData.generalSystemSettings.bannerText2 = facporiginal.systemConfigData.generalSystemSettings.bannerText2;
                upgraded.systemConfigData.generalSystemSettings.bannerText1 = facporiginal.systemConfigData.generalSystemSettings.bannerText1;
                upgraded.systemConfigData.generalSystemSettings.bannerType = facporiginal.systemConfigData.generalSystemSettings.bannerType;
                upgraded.systemConfigData.generalSystemSettings.canadianOption = facporiginal.systemConfigData.generalSystemSettings.canadianOption;
                upgraded.systemConfigData.generalSystemSettings.clockFormat = facporiginal.systemConfigData.generalSystemSettings.clockFormat;
                upgraded.systemConfigData.generalSystemSettings.DayLightEndMonth = facporiginal.systemConfigData.generalSystemSettings.DayLightEndMonth;
                upgraded.systemConfigData.generalSystemSettings.DayLightEndWeek = facporiginal.systemConfigData.generalSystemSettings.DayLightEndWeek;
                upgraded.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable = facporiginal.systemConfigData.generalSystemSettings.daylightSavingsEnableDisable;
                upgraded.systemConfigData.generalSystemSettings.DayLightStartMonth = facporiginal.systemConfigData.generalSystemSettings.DayLightStartMonth;
                upgraded.systemConfigData.generalSystemSettings.DayLightStartWeek = facporiginal.systemConfigData.generalSystemSettings.DayLightStartWeek;
                upgraded.systemConfigData.generalSystemSettings.generalDelay = facporiginal.systemConfigData.generalSystemSettings.generalDelay;
                // loop1Protocol is copied whole first, so any value other than "1" keeps the
                // source's description.
                upgraded.systemConfigData.generalSystemSettings.loop1Protocol = facporiginal.systemConfigData.generalSystemSettings.loop1Protocol;
                // Protocol "1" gets the "LITE SPEED " description, trailing space included, as the
                // drop-down text.
                if (upgraded.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValue == "1")
                {
                    upgraded.systemConfigData.generalSystemSettings.loop1Protocol.strFeatureValueDesc = "LITE SPEED ";//added drop down value for Lite speed
                }
                // Only the loop style value is copied. Its description is then looked up.
                upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValue = facporiginal.systemConfigData.generalSystemSettings.loop1style.strFeatureValue;
                // The loop style description is taken from the newer list for the copied value.
                for (int il = 0; il < upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault.Length; il++)
                {
                    // With no match, the upgraded default description stays next to the source's
                    // value. If a value repeats, the last entry wins.
                    if (upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValue == upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault[il].strVal)
                    {
                        upgraded.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc = upgraded.systemConfigData.generalSystemSettings.loop1style.udtDefault[il].strDesc;
                    }
                }
                // Both passwords are copied as stored, with no conversion.
                upgraded.systemConfigData.generalSystemSettings.masterPassword = facporiginal.systemConfigData.generalSystemSettings.masterPassword;
                upgraded.systemConfigData.generalSystemSettings.mnsOverride = facporiginal.systemConfigData.generalSystemSettings.mnsOverride;
                upgraded.systemConfigData.generalSystemSettings.positiveAlarmSequence = facporiginal.systemConfigData.generalSystemSettings.positiveAlarmSequence;
                upgraded.systemConfigData.generalSystemSettings.programmingPassword = facporiginal.systemConfigData.generalSystemSettings.programmingPassword;
                upgraded.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable = facporiginal.systemConfigData.generalSystemSettings.waterflowdevicesSilenceable;
                upgraded.systemConfigData.generalSystemSettings.waterflowRetard = facporiginal.systemConfigData.generalSystemSettings.waterflowRetard;
                //C05 changed code for generalSystemSettings-end

                //C05 changed code for inputoutput-start
                for (int i = 0; i < 4; i++)
                {
                    // Exactly four NACs are converted, so both nacs arrays need at least four
                    // entries.
                    upgraded.systemConfigData.inputOutput.nacs[i].autoSilence = facporiginal.systemConfigData.inputOutput.nacs[i].autoSilence;
                    //C06 changed code for coding-start
                    if (Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue) <= 3)
                    {
                        // Coding values up to 3 index the upgraded coding list directly, and both
                        // the value and the description come from that entry. For example, a
                        // source "2" takes udtDefault[2]. A null value converts to 0 and takes
                        // udtDefault[0].
                        upgraded.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = upgraded.systemConfigData.inputOutput.nacs[i].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue)].strVal;/*Provided double figure support while reading LP logic for nac's - Added 17 July CHanges*/
                        upgraded.systemConfigData.inputOutput.nacs[i].coding.strFeatureValueDesc = upgraded.systemConfigData.inputOutput.nacs[i].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue)].strDesc;
                    }
                    else if (Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue) > 3 && Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue) < 6)
                    {
                        // Codes 4 and 5 skip one entry: "4" takes udtDefault[5] and "5" takes
                        // udtDefault[6], so the list needs at least 7 entries. Codes 6 and above
                        // copy the whole source coding entry unchanged.
                        upgraded.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue = upgraded.systemConfigData.inputOutput.nacs[i].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue) + 1].strVal;
                        upgraded.systemConfigData.inputOutput.nacs[i].coding.strFeatureValueDesc = upgraded.systemConfigData.inputOutput.nacs[i].coding.udtDefault[Convert.ToInt32(facporiginal.systemConfigData.inputOutput.nacs[i].coding.strFeatureValue) + 1].strDesc;
                    }
                    else
                        upgraded.systemConfigData.inputOutput.nacs[i].coding = facporiginal.systemConfigData.inputOutput.nacs[i].coding;
                    //C06 changed code for coding-end
                    upgraded.systemConfigData.inputOutput.nacs[i].nACEnabled = facporiginal.systemConfigData.inputOutput.nacs[i].nACEnabled;
                    // The remaining NAC flags and the synchronization type copy across whole.
                    upgraded.systemConfigData.inputOutput.nacs[i].nACMNSActivate = facporiginal.systemConfigData.inputOutput.nacs[i].nACMNSActivate;
                    upgraded.systemConfigData.inputOutput.nacs[i].nACMNSOverride = facporiginal.systemConfigData.inputOutput.nacs[i].nACMNSOverride;
                    upgraded.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit = facporiginal.systemConfigData.inputOutput.nacs[i].oneminuteSilenceInhibit;
                    upgraded.systemConfigData.inputOutput.nacs[i].silenceable = facporiginal.systemConfigData.inputOutput.nacs[i].silenceable;
                    upgraded.systemConfigData.inputOutput.nacs[i].synchronizationType = facporiginal.systemConfigData.inputOutput.nacs[i].synchronizationType;
                    //C05 changed code for typeCode-start
                    upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = facporiginal.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue;
                    // Type codes 0-4 are kept. 3 and 4 get the newer names "Synced Strobe" and
                    // "Strobe Sil Sync", and the rest keep the old description. Any other number
                    // becomes "8" / "Blank". A non-numeric value throws.
                    if (Convert.ToInt32(upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue) >= 0 && Convert.ToInt32(upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue) <= 4)
                    {
                        // Equals is exact. "03" passes the numeric range test, but it gets the
                        // source's description rather than "Synced Strobe".
                        if (upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue.Equals("3"))
                            upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc = "Synced Strobe";//C05
                        else if (upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue.Equals("4"))
                            upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc = "Strobe Sil Sync";//C05
                        else
                            upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc = facporiginal.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc;
                    }
                    else
                    {
                        upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValue = "8";
                        upgraded.systemConfigData.inputOutput.nacs[i].typeCode.strFeatureValueDesc = "Blank";

                    }


                    //C05 changed code for typeCode-end
                    upgraded.systemConfigData.inputOutput.nacs[i].zone1 = facporiginal.systemConfigData.inputOutput.nacs[i].zone1;
                    // NAC zones 2 to 5 copy across whole, as zone 1 does just above.
                    upgraded.systemConfigData.inputOutput.nacs[i].zone2 = facporiginal.systemConfigData.inputOutput.nacs[i].zone2;
                    upgraded.systemConfigData.inputOutput.nacs[i].zone3 = facporiginal.systemConfigData.inputOutput.nacs[i].zone3;
                    upgraded.systemConfigData.inputOutput.nacs[i].zone4 = facporiginal.systemConfigData.inputOutput.nacs[i].zone4;
                    upgraded.systemConfigData.inputOutput.nacs[i].zone5 = facporiginal.systemConfigData.inputOutput.nacs[i].zone5;
                }
                // NonAlarmZone copies across whole.
                upgraded.systemConfigData.inputOutput.NonAlarmZone = facporiginal.systemConfigData.inputOutput.NonAlarmZone;
                // Only relay types are copied. The upgraded relay array must be at least as long
                // as the source's.
                for (int i = 0; i < facporiginal.systemConfigData.inputOutput.relays.Length; i++)
                {
                    upgraded.systemConfigData.inputOutput.relays[i].relayType = facporiginal.systemConfigData.inputOutput.relays[i].relayType;
                }
                //C06 changed code for zone-start
                for (int i = 0; i < facporiginal.systemConfigData.inputOutput.zone.Length; i++)
                {
                    // Zone i maps to zone i, so the upgraded zone array must be at least as long
                    // as the source's. The enable flag, message and number are copied whole.
                    upgraded.systemConfigData.inputOutput.zone[i].zoneEnabled = facporiginal.systemConfigData.inputOutput.zone[i].zoneEnabled;
                    upgraded.systemConfigData.inputOutput.zone[i].zoneMessage = facporiginal.systemConfigData.inputOutput.zone[i].zoneMessage;
                    upgraded.systemConfigData.inputOutput.zone[i].zoneNumber = facporiginal.systemConfigData.inputOutput.zone[i].zoneNumber;
                    // The zone type is carried by description and its value is looked up in the
                    // newer list. An unmatched description keeps the upgraded value.
                    upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc = facporiginal.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc;
                    for (int j = 0; j < upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault.Length; j++)
                    {
                        // This is a case-sensitive description match. The loop does not stop, so
                        // with duplicate descriptions the last entry's value wins.
                        if (upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValueDesc == upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[j].strDesc)
                        {
                            upgraded.systemConfigData.inputOutput.zone[i].zoneType.strFeatureValue = upgraded.systemConfigData.inputOutput.zone[i].zoneType.udtDefault[j].strVal;
                        }
                    }
                }
                //C06 changed code for zone-end

                //IM 20150416 need to UPDATE TWO STAGE ZONE AS PER DELTASCAN
                upgraded.systemConfigData.inputOutput.zone97PAS = facporiginal.systemConfigData.inputOutput.zone97PAS;
                // zone97PAS, zone98PreSignal and zone99TwoStage are copied whole, with no
                // remapping.
                upgraded.systemConfigData.inputOutput.zone98PreSignal = facporiginal.systemConfigData.inputOutput.zone98PreSignal;
                upgraded.systemConfigData.inputOutput.zone99TwoStage = facporiginal.systemConfigData.inputOutput.zone99TwoStage;
                //C05 changed code for inputoutput-end

                //C05 changed code for optional modules-start
                upgraded.systemConfigData.optionalModules.acsModeEnabled = facporiginal.systemConfigData.optionalModules.acsModeEnabled;
                // The optional module settings, including the annunciators entry, copy across
                // whole.
                upgraded.systemConfigData.optionalModules.annunciators = facporiginal.systemConfigData.optionalModules.annunciators;
                upgraded.systemConfigData.optionalModules.terminalModeEnabled = facporiginal.systemConfigData.optionalModules.terminalModeEnabled;
                upgraded.systemConfigData.optionalModules.udactCommunicatorEnabled = facporiginal.systemConfigData.optionalModules.udactCommunicatorEnabled;
                //C05 changed code for optional modules-end

                return upgraded;
            }
            catch (Exception ex)
            {
                // Any exception, including a FormatException from the numeric conversions, ends
                // the conversion. Both instances may then be left partly converted.
                throw ex;
            }
        }
    }

}
