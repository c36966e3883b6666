/*
 * Compares two FACP panel configurations entry by entry and fills a caller-supplied ArrayList with
 * pairs of records describing each differing detector, module or zone, and also zero-pads two
 * communicator settings. Each Compare method returns 2 when the two PanelRevisionId values differ
 * and 0 when Equals reports the panels equal, and in both cases it leaves the list as it was.
 * Otherwise it clears the list, walks objFacp1's array by index, reads objFacp2 at the same index,
 * and appends two records for each differing index: a "File 1" record from objFacp1 followed by a
 * "File 2" record from objFacp2. Failures come back as return codes instead of exceptions: any
 * exception becomes -1, or 1 in the module comparison, and any pairs appended before the failure
 * stay in the list.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// This class has all methods that functional for the Manager Class. 
    /// Manager is core class of entire PanelKit control.
    /// </summary>
    public partial class Manager

    {

        /// <summary>
        /// This function validates the ASCII equivalent of Communicator and Transmission Attempts 
        /// features, Updates the value which is less than or equal to 9 to be 2 digit.
        /// </summary>
        /// <param name="objFACP"> Reference of FACP object</param>
        /// <return>Returns the integer value </return>
        private int validateAsciiDACTFeatures(ref FACP objFACP)
        {
            // Any exception in either block, such as a NullReferenceException from reading Length
            // on a null strFeatureValue, is caught and turned into -1. Because of this, a failure
            // on the second setting leaves the first one already padded.
            try
            {
                // validate Communicator and Transmission Attempts features		
                if (objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue.Length == 1)
                {
                    // Only a one-character value is padded, for example "5" becomes "05". An empty
                    // string or a value of two or more characters is left as it is, so "12" stays
                    // "12" and "" stays "".
                    objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue =
                         objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue.PadLeft(2, '0');
                    // The description is overwritten with the padded raw value so both fields
                    // carry the same two-digit text. Without this step the description would still
                    // hold the single-digit form, for example "5" next to a value of "05".
                    objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc =
                        objFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue;
                }

                // Same padding rule as the trouble call limit, applied on its own, so either
                // setting can be padded while the other is left alone.
                if (objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                {
                    objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue =
                   objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                    objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValueDesc =
                   objFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue;
                }

                // 0 means both checks ran without an exception, whether or not any padding took
                // place.
                return (0);
            }
            catch (Exception )
            {
                // -1 tells the caller the padding failed part-way. Nothing already written is
                // undone.
                return (-1);
            }
        }


        /// <summary>
        /// Gets the differences in the Devices instances between the given two FACP Panels.
        /// </summary>
        /// <param name="objFacp1"> Reference to FACP Panel</param>
        /// <param name="objFacp2"> Reference to FACP Panel</param>
        /// <param name="udtDiffDetectors"> Holds the difference in Array List instance</param>
        /// <returns>Returns an integer SUCCESS or FAILURE 
        /// -If the differences are identified between the given two panels, it returns 0
        /// -If the panel types are not matching, it returns 2    
        /// </returns>
        public int CompareDetectors(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffDetectors)
        {
            try
            {
                // Set when objFacp1's detector at this index has a null or empty DeviceAddress
                // description. It is used later to skip indices where neither side has an address.
                bool blnIsDAddEmpty = false;
                // Starts true for each index, and any field mismatch below clears it. The pair is
                // emitted only when it is false.
                bool IsEqual = true;
                int intCount = 0;

                // A revision mismatch returns 2 before the list is cleared, so the caller still
                // sees whatever the list held before the call.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                    return 2;
                // Panels that Equals reports as identical return 0, also without clearing the
                // list. A caller cannot tell this case apart from a completed comparison by the
                // return code alone.
                if (objFacp1.Equals(objFacp2))
                    return 0;

                // The list is cleared only after both early exits, so it holds results from this
                // call alone once the loop starts.
                udtDiffDetectors.Clear();
                // The loop runs over objFacp1's detector array and reads objFacp2 at the same
                // index, so objFacp2 needs at least as many entries (frmCompareResults fills a
                // shorter list up with empty detectors).
                for (intCount = 0; intCount < objFacp1.deviceConfigData.detector.Length; intCount++)
                {
                    // Both flags are reset on every pass so that a mismatch at one index cannot
                    // carry over to the next.
                    IsEqual = true;
                    blnIsDAddEmpty = false;

                    // If either type description is null, the two are compared with string !=,
                    // which treats two nulls as equal and a null against any string as different.
                    // This also avoids calling Trim on null.
                    if (objFacp1.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc == null
                       || objFacp2.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc
                        != objFacp2.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc)
                        { IsEqual = false; }
                    }
                    else
                    {
                        // When both descriptions are present, leading and trailing whitespace is
                        // ignored, so "A " and "A" count as equal, while "A" and "a" still differ.
                        if (objFacp1.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc.Trim()
                        != objFacp2.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
                        {
                            IsEqual = false;
                        }
                    }

                    // These five settings are compared by description exactly, with no trimming,
                    // so a difference only in surrounding spaces still counts as a mismatch.
                    if ((objFacp1.deviceConfigData.detector[intCount].Status.strFeatureValueDesc != objFacp2.deviceConfigData.detector[intCount].Status.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.detector[intCount].AlarmVerificationEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[intCount].AlarmVerificationEnabled.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.detector[intCount].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.detector[intCount].DeviceWalktestable.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.detector[intCount].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[intCount].PreSignalEnabled.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.detector[intCount].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.detector[intCount].PASEnabled.strFeatureValueDesc))
                    { IsEqual = false; }

                    // The custom label uses the same null-aware, trimmed comparison as the type
                    // description.
                    if (objFacp1.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc == null
                       || objFacp2.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc
                        != objFacp2.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc)
                        { IsEqual = false; }
                    }
                    else
                    {
                        if (objFacp1.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc.Trim()
                        != objFacp2.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc.Trim())
                        { IsEqual = false; }
                    }

                    // Zone assignments are compared on their raw strFeatureValue and not on the
                    // description. The report below also copies the raw zone values.
                    if ((objFacp1.deviceConfigData.detector[intCount].Zone1.strFeatureValue != objFacp2.deviceConfigData.detector[intCount].Zone1.strFeatureValue)
                        || (objFacp1.deviceConfigData.detector[intCount].Zone2.strFeatureValue != objFacp2.deviceConfigData.detector[intCount].Zone2.strFeatureValue)
                        || (objFacp1.deviceConfigData.detector[intCount].Zone3.strFeatureValue != objFacp2.deviceConfigData.detector[intCount].Zone3.strFeatureValue)
                        || (objFacp1.deviceConfigData.detector[intCount].Zone4.strFeatureValue != objFacp2.deviceConfigData.detector[intCount].Zone4.strFeatureValue)
                        || (objFacp1.deviceConfigData.detector[intCount].Zone5.strFeatureValue != objFacp2.deviceConfigData.detector[intCount].Zone5.strFeatureValue))
                    { IsEqual = false; }

                    // Both records are built before anything is added, because the decision to
                    // skip depends on the address state of both sides.
                    if (IsEqual == false)
                    {
                        ModulesDetectors udtStructure = new ModulesDetectors();

                        udtStructure.strFile = "File 1";
                        // The "File 1" record is filled only when objFacp1 has a non-empty address
                        // description. Otherwise it keeps just strFile, and the flag notes that
                        // this side was empty.
                        if (objFacp1.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc != "" && objFacp1.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc != null)
                        {
                            udtStructure.strLoop = objFacp1.deviceConfigData.detector[intCount].LoopId.strFeatureValue;
                            udtStructure.strModorDet = "Det";
                            udtStructure.strAddress = objFacp1.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc;
                            udtStructure.strCustomLabel = objFacp1.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc;
                            udtStructure.strPAS = objFacp1.deviceConfigData.detector[intCount].PASEnabled.strFeatureValueDesc;
                            udtStructure.strPresignal = objFacp1.deviceConfigData.detector[intCount].PreSignalEnabled.strFeatureValueDesc;
                            udtStructure.strStatus = objFacp1.deviceConfigData.detector[intCount].Status.strFeatureValueDesc;
                            udtStructure.strType = objFacp1.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc;
                            udtStructure.strVerfication = objFacp1.deviceConfigData.detector[intCount].AlarmVerificationEnabled.strFeatureValueDesc;
                            udtStructure.strWalktest = objFacp1.deviceConfigData.detector[intCount].DeviceWalktestable.strFeatureValueDesc;

                            udtStructure.strZ1 = objFacp1.deviceConfigData.detector[intCount].Zone1.strFeatureValue;
                            udtStructure.strZ2 = objFacp1.deviceConfigData.detector[intCount].Zone2.strFeatureValue;
                            udtStructure.strZ3 = objFacp1.deviceConfigData.detector[intCount].Zone3.strFeatureValue;
                            udtStructure.strZ4 = objFacp1.deviceConfigData.detector[intCount].Zone4.strFeatureValue;
                            udtStructure.strZ5 = objFacp1.deviceConfigData.detector[intCount].Zone5.strFeatureValue;
                        }
                        else
                        { blnIsDAddEmpty = true; }
                        ModulesDetectors udtStructure2 = new ModulesDetectors();

                        udtStructure2.strFile = "File 2";
                        // The "File 2" record follows the same rule for objFacp2. If only one side
                        // has an address, the pair is still emitted, with one record holding
                        // nothing but its file label.
                        if (objFacp2.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc != null && objFacp2.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc != "")
                        {
                            udtStructure2.strLoop = objFacp2.deviceConfigData.detector[intCount].LoopId.strFeatureValue;
                            udtStructure2.strModorDet = "Det";
                            udtStructure2.strAddress = objFacp2.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValueDesc;
                            udtStructure2.strCustomLabel = objFacp2.deviceConfigData.detector[intCount].CustomLabel.strFeatureValueDesc;
                            udtStructure2.strPAS = objFacp2.deviceConfigData.detector[intCount].PASEnabled.strFeatureValueDesc;
                            udtStructure2.strPresignal = objFacp2.deviceConfigData.detector[intCount].PreSignalEnabled.strFeatureValueDesc;
                            udtStructure2.strStatus = objFacp2.deviceConfigData.detector[intCount].Status.strFeatureValueDesc;
                            udtStructure2.strType = objFacp2.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValueDesc;
                            udtStructure2.strVerfication = objFacp2.deviceConfigData.detector[intCount].AlarmVerificationEnabled.strFeatureValueDesc;
                            udtStructure2.strWalktest = objFacp2.deviceConfigData.detector[intCount].DeviceWalktestable.strFeatureValueDesc;

                            udtStructure2.strZ1 = objFacp2.deviceConfigData.detector[intCount].Zone1.strFeatureValue;
                            udtStructure2.strZ2 = objFacp2.deviceConfigData.detector[intCount].Zone2.strFeatureValue;
                            udtStructure2.strZ3 = objFacp2.deviceConfigData.detector[intCount].Zone3.strFeatureValue;
                            udtStructure2.strZ4 = objFacp2.deviceConfigData.detector[intCount].Zone4.strFeatureValue;
                            udtStructure2.strZ5 = objFacp2.deviceConfigData.detector[intCount].Zone5.strFeatureValue;
                        }
                        else
                        {
                            // When neither side has an address, the index is skipped even though
                            // its fields differed, so empty slots produce no report rows.
                            if (blnIsDAddEmpty)
                                continue;
                        }

                        // Records are always added in pairs, "File 1" first and then "File 2", so
                        // a consumer can read the list two entries at a time. Element 2k comes
                        // from objFacp1 and element 2k+1 from objFacp2.
                        udtDiffDetectors.Add(udtStructure);
                        udtDiffDetectors.Add(udtStructure2);
                    }
                }
                // 0 is also returned when no index differed, in which case the list is left empty
                // after the Clear.
                return (0);
            }
            catch (Exception )
            {
                // An exception, for example an index out of range when objFacp2 has fewer
                // detectors than objFacp1, returns -1 and keeps the pairs already appended.
                return (-1);
            }
        }


        /// <summary>
        /// Gets the differences in the Zone instances between the given two FACP Panels.
        /// </summary>
        /// <param name="objFacp1"> Reference to FACP Panel</param>
        /// <param name="objFacp2"> Reference to FACP Panel</param>
        /// <param name="udtDiffZones"> Holds the difference in Array List instance</param>
        /// <returns>SUCCESS or FAILURE 
        /// -If the differences are identified between the given two panels, it returns 0
        /// -If the panel types does not match, returns 2    
        /// </returns>
        public int CompareZones(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffZones)
        {
            try
            {
                bool isEqual = true;
                int intCount = 0;

                // The early exits match CompareDetectors: 2 for a revision mismatch and 0 for
                // Equals, both before the list is touched.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                    return 2;
                if (objFacp1.Equals(objFacp2))
                    return 0;

                // The loop bound comes only from objFacp1's zone array, so objFacp2's zone array
                // needs at least as many entries, or the catch below returns -1.
                udtDiffZones.Clear();
                for (intCount = 0; intCount < objFacp1.systemConfigData.inputOutput.zone.Length; intCount++)
                {
                    isEqual = true;
                    // Zones are compared on type, enabled state and message description, using
                    // exact string inequality with no trimming or null handling beyond what !=
                    // gives.
                    if (objFacp1.systemConfigData.inputOutput.zone[intCount].zoneType.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[intCount].zoneType.strFeatureValueDesc
                       || objFacp1.systemConfigData.inputOutput.zone[intCount].zoneEnabled.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[intCount].zoneEnabled.strFeatureValueDesc
                       || objFacp1.systemConfigData.inputOutput.zone[intCount].zoneMessage.strFeatureValueDesc != objFacp2.systemConfigData.inputOutput.zone[intCount].zoneMessage.strFeatureValueDesc)
                        isEqual = false;
                    if (!isEqual)
                    {
                        // Zones have no address test, so every differing zone adds a full pair and
                        // no index is skipped.
                        Zones udtStruct = new Zones();

                        udtStruct.strFile = "File 1";
                        udtStruct.strZoneEnabled = objFacp1.systemConfigData.inputOutput.zone[intCount].zoneEnabled.strFeatureValueDesc;
                        udtStruct.strZoneMessage = objFacp1.systemConfigData.inputOutput.zone[intCount].zoneMessage.strFeatureValueDesc;
                        // The zone number is turned into text through Convert.ToString, so both
                        // records carry their own panel's number for that index.
                        udtStruct.strZoneNumber = Convert.ToString(objFacp1.systemConfigData.inputOutput.zone[intCount].zoneNumber);
                        udtStruct.strZoneType = objFacp1.systemConfigData.inputOutput.zone[intCount].zoneType.strFeatureValueDesc;

                        // "File 1" is added before "File 2" is built, which keeps the same
                        // two-entry ordering the detector and module lists use.
                        udtDiffZones.Add(udtStruct);

                        Zones udtStruct2 = new Zones();

                        udtStruct2.strFile = "File 2";
                        udtStruct2.strZoneEnabled = objFacp2.systemConfigData.inputOutput.zone[intCount].zoneEnabled.strFeatureValueDesc;
                        udtStruct2.strZoneMessage = objFacp2.systemConfigData.inputOutput.zone[intCount].zoneMessage.strFeatureValueDesc;
                        udtStruct2.strZoneNumber = Convert.ToString(objFacp2.systemConfigData.inputOutput.zone[intCount].zoneNumber);
                        udtStruct2.strZoneType = objFacp2.systemConfigData.inputOutput.zone[intCount].zoneType.strFeatureValueDesc;

                        udtDiffZones.Add(udtStruct2);
                    }
                }
                // 0 covers both outcomes: differences were recorded, or none were found and the
                // list is empty.
                return (0);
            }
            catch (Exception )
            {
                // -1 signals an exception, and any zone pairs appended before it remain in the
                // list.
                return (-1);
            }
        }


        /// <summary>
        /// Gets the differences in the Modules instances between the given two FACP Panels.
        /// </summary>
        /// <param name="objFacp1"> Reference to FACP Panel</param>
        /// <param name="objFacp2"> Reference to FACP Panel</param>
        /// <param name="udtDiffModules"> Holds the difference in Array List instance</param>
        /// <returns>Returns an integer SUCCESS or FAILURE 
        /// -If the differences are identified between the given two panels, it returns 0
        /// -If the panel types does not match, returns 2    
        /// </returns>
        public int CompareModules(FACP objFacp1, FACP objFacp2, ref ArrayList udtDiffModules)
        {
            try
            {
                // Plays the same role as the detector flag, but the module address test below
                // reads DeviceAddress.strFeatureValue and not its description.
                bool blnIsMAddEmpty = false;
                bool IsEqual = true;
                int intCount = 0;

                // The same revision and Equals short-circuits as the other Compare methods, so the
                // list is not cleared on these paths.
                if (objFacp1.PanelRevisionId != objFacp2.PanelRevisionId)
                    return 2;
                if (objFacp1.Equals(objFacp2))
                    return 0;

                // Clearing here means a failure inside the loop leaves only this call's partial
                // results and none from earlier calls.
                udtDiffModules.Clear();
                // objFacp2's module array is read at objFacp1's indices, so it needs at least as
                // many entries (frmCompareResults fills a shorter list up with empty modules).
                for (intCount = 0; intCount < objFacp1.deviceConfigData.module.Length; intCount++)
                {
                    // Both flags are reset on every pass so that one module's state cannot leak
                    // into the next.
                    blnIsMAddEmpty = false;
                    IsEqual = true;

                    // The type description and custom label of a module use the same null-aware,
                    // trim-insensitive comparison as for detectors.
                    if (objFacp1.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc == null
                       || objFacp2.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc !=
                        objFacp2.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc)
                            IsEqual = false;
                    }
                    else
                    {
                        if (objFacp1.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc.Trim()
                        != objFacp2.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
                            IsEqual = false;
                    }

                    // Modules check DeviceSilenceable where detectors check
                    // AlarmVerificationEnabled. The other four settings are compared exactly.
                    if ((objFacp1.deviceConfigData.module[intCount].Status.strFeatureValueDesc != objFacp2.deviceConfigData.module[intCount].Status.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.module[intCount].DeviceSilenceable.strFeatureValueDesc != objFacp2.deviceConfigData.module[intCount].DeviceSilenceable.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.module[intCount].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.module[intCount].DeviceWalktestable.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.module[intCount].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[intCount].PreSignalEnabled.strFeatureValueDesc)
                        || (objFacp1.deviceConfigData.module[intCount].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[intCount].PASEnabled.strFeatureValueDesc))
                        IsEqual = false;

                    if (objFacp1.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc == null
                    || objFacp2.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc == null)
                    {
                        if (objFacp1.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc !=
                        objFacp2.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc)
                            IsEqual = false;
                    }
                    else
                    {
                        if (objFacp1.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc.Trim()
                        != objFacp2.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc.Trim())
                            IsEqual = false;
                    }

                    // Because && binds tighter than ||, MNSOverride joins the comparison only when
                    // objFacp1 is a Facp9200 or Facp9600. For any other panel type, only the five
                    // zone values decide this check.
                    if ((objFacp1.deviceConfigData.module[intCount].Zone1.strFeatureValue != objFacp2.deviceConfigData.module[intCount].Zone1.strFeatureValue)
                        ||(objFacp1 is Facp9200 || objFacp1 is Facp9600) && (objFacp1.deviceConfigData.module[intCount].MNSOverride.strFeatureValue != objFacp2.deviceConfigData.module[intCount].MNSOverride.strFeatureValue)
                        ||  (objFacp1.deviceConfigData.module[intCount].Zone2.strFeatureValue != objFacp2.deviceConfigData.module[intCount].Zone2.strFeatureValue)
                        || (objFacp1.deviceConfigData.module[intCount].Zone3.strFeatureValue != objFacp2.deviceConfigData.module[intCount].Zone3.strFeatureValue)
                        || (objFacp1.deviceConfigData.module[intCount].Zone4.strFeatureValue != objFacp2.deviceConfigData.module[intCount].Zone4.strFeatureValue)
                        ||(objFacp1.deviceConfigData.module[intCount].Zone5.strFeatureValue != objFacp2.deviceConfigData.module[intCount].Zone5.strFeatureValue))
                        IsEqual = false;

                    if (IsEqual == false)
                    {
                        ModulesDetectors udtStructure = new ModulesDetectors();

                        udtStructure.strFile = "File 1";
                        // An address is present only when the raw value is neither null nor empty.
                        // If it is missing, the "File 1" record keeps just strFile.
                        if (objFacp1.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue != null && objFacp1.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue != "")
                        {
                            udtStructure.strLoop = objFacp1.deviceConfigData.module[intCount].LoopId.strFeatureValue;
                            udtStructure.strModorDet = "Mod";
                            udtStructure.strAddress = objFacp1.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue;
                            udtStructure.strType = objFacp1.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc;
                            udtStructure.strStatus = objFacp1.deviceConfigData.module[intCount].Status.strFeatureValueDesc;
                            // For modules, the strVerfication slot holds the DeviceSilenceable
                            // description, so the same record type serves both detectors and
                            // modules.
                            udtStructure.strVerfication = objFacp1.deviceConfigData.module[intCount].DeviceSilenceable.strFeatureValueDesc;
                            udtStructure.strWalktest = objFacp1.deviceConfigData.module[intCount].DeviceWalktestable.strFeatureValueDesc;
                            udtStructure.strPresignal = objFacp1.deviceConfigData.module[intCount].PreSignalEnabled.strFeatureValueDesc;
                            udtStructure.strPAS = objFacp1.deviceConfigData.module[intCount].PASEnabled.strFeatureValueDesc;
                            udtStructure.strCustomLabel = objFacp1.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc;
                            // strMNSOverride is filled only for the two panel types whose
                            // MNSOverride was compared. For others it keeps whatever value a new
                            // ModulesDetectors starts with.
                            if(objFacp1 is Facp9200 || objFacp1 is Facp9600)
                                udtStructure.strMNSOverride = objFacp1.deviceConfigData.module[intCount].MNSOverride.strFeatureValueDesc;
                            // Zones are compared on strFeatureValue above but reported here with
                            // strFeatureValueDesc. This differs from the detector report, which
                            // copies the raw values.
                            udtStructure.strZ1 = objFacp1.deviceConfigData.module[intCount].Zone1.strFeatureValueDesc;
                            udtStructure.strZ2 = objFacp1.deviceConfigData.module[intCount].Zone2.strFeatureValueDesc;
                            udtStructure.strZ3 = objFacp1.deviceConfigData.module[intCount].Zone3.strFeatureValueDesc;
                            udtStructure.strZ4 = objFacp1.deviceConfigData.module[intCount].Zone4.strFeatureValueDesc;
                            udtStructure.strZ5 = objFacp1.deviceConfigData.module[intCount].Zone5.strFeatureValueDesc;
                        }
                        else
                        { blnIsMAddEmpty = true; }
                        ModulesDetectors udtStructure2 = new ModulesDetectors();

                        udtStructure2.strFile = "File 2";
                        if (objFacp2.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue != null && objFacp2.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue != "")
                        {
                            udtStructure2.strLoop = objFacp2.deviceConfigData.module[intCount].LoopId.strFeatureValue;
                            udtStructure2.strModorDet = "Mod";
                            udtStructure2.strAddress = objFacp2.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue;
                            udtStructure2.strType = objFacp2.deviceConfigData.module[intCount].DeviceTypeDescription.strFeatureValueDesc;
                            udtStructure2.strStatus = objFacp2.deviceConfigData.module[intCount].Status.strFeatureValueDesc;
                            udtStructure2.strVerfication = objFacp2.deviceConfigData.module[intCount].DeviceSilenceable.strFeatureValueDesc;
                            udtStructure2.strWalktest = objFacp2.deviceConfigData.module[intCount].DeviceWalktestable.strFeatureValueDesc;
                            udtStructure2.strPresignal = objFacp2.deviceConfigData.module[intCount].PreSignalEnabled.strFeatureValueDesc;
                            udtStructure2.strPAS = objFacp2.deviceConfigData.module[intCount].PASEnabled.strFeatureValueDesc;
                            udtStructure2.strCustomLabel = objFacp2.deviceConfigData.module[intCount].CustomLabel.strFeatureValueDesc;
                            // The type test looks at objFacp1 even while filling objFacp2's
                            // record, so both records in a pair follow the same rule for
                            // MNSOverride.
                            if (objFacp1 is Facp9200 || objFacp1 is Facp9600)
                                udtStructure2.strMNSOverride = objFacp2.deviceConfigData.module[intCount].MNSOverride.strFeatureValueDesc;
                            udtStructure2.strZ1 = objFacp2.deviceConfigData.module[intCount].Zone1.strFeatureValueDesc;
                            udtStructure2.strZ2 = objFacp2.deviceConfigData.module[intCount].Zone2.strFeatureValueDesc;
                            udtStructure2.strZ3 = objFacp2.deviceConfigData.module[intCount].Zone3.strFeatureValueDesc;
                            udtStructure2.strZ4 = objFacp2.deviceConfigData.module[intCount].Zone4.strFeatureValueDesc;
                            udtStructure2.strZ5 = objFacp2.deviceConfigData.module[intCount].Zone5.strFeatureValueDesc;
                        }
                        else
                        {
                            // A module index where neither side has an address is dropped from the
                            // report, matching the detector behaviour.
                            if (blnIsMAddEmpty)
                                continue;
                        }

                        // Module pairs go into the list in the same "File 1", "File 2" order as
                        // detector and zone pairs.
                        udtDiffModules.Add(udtStructure);
                        udtDiffModules.Add(udtStructure2);
                    }
                }
                return (0);
            }
            catch (Exception )
            {
                // On an exception this method returns 1, whereas CompareDetectors and CompareZones
                // return -1. Pairs appended before the exception remain in the list.
                return (1);
            }
        }

       
    }
}
