/*
 * Compares the central-station event codes of two panels, and reads a panel configuration from an
 * MS Access file into an FACP object. CompareEventCodes requires both panels to be on one
 * revision. It then walks the primary and the secondary station's event codes by index and appends
 * a File 1 and File 2 record for each index that differs; IsOneCharFormat decides whether codes
 * are shown as one upper-case character. PKDbMigrate creates a panel object by panel type, runs a
 * fixed chain of fill steps against one file and saves the result. The table readers each replace
 * the shared dataAccessDBMigration field, query one table and copy its rows into the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Configuration;
using System.Collections;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Comparing EventCodes

        // Compares the event codes for both FACP files.
        // Comparison of central stations
        public int CompareEventCodes(FACP objFacp1, FACP objFacp2, ref ArrayList arrDiffEventCodes)
        {
            // Returns 2 when the panel revisions differ, -1 when any step throws, and 0 otherwise,
            // including when both panels are equal. Event code arrays are read by index from both
            // panels using the first panel's lengths, so a shorter array in the second panel
            // throws and yields -1.
            try
            {
                // Each flag pair describes one panel's communication format for the central
                // station being compared. They are set from the primary station first and
                // recomputed from the secondary station before the second loop.
                bool bOneCharFormatFacp1 = false;
                bool bTwoCharFormatFacp1 = false;
                bool bOneCharFormatFacp2 = false;
                bool bTwoCharFormatFacp2 = false;

                bool bDataSame = true;

                // Ref 9600 RMC
                bool b9600CommunicatorEnabled = false;

                // nIndex is shared by both loops, and each loop restarts it at zero.
                int nIndex = 0;

                // Both files must belong to the same panel revision.
                if ( objFacp1.PanelRevisionId  == objFacp2.PanelRevisionId )
                {
                    // Revisions 5 and 6 set b9600CommunicatorEnabled. Testing only objFacp1 is
                    // enough because both revisions are equal inside this branch.
                    if (objFacp1.PanelRevisionId == 5 || objFacp1.PanelRevisionId == 6)
                        b9600CommunicatorEnabled = true;
                }
                else
                {
                    // Returning here leaves arrDiffEventCodes untouched, so anything the caller
                    // already put in it stays. The same holds for the early return of 0 on equal
                    // panels just below.
                    return 2;
                }

                // If the two facp objects are equal then they do not have diff event codes which need to be displayed
                if (objFacp1.Equals(objFacp2)) return 0;

                // Getting communication Format information for facp1 and facp2
                bOneCharFormatFacp1 = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                // Both flags come from the same format value, and no value is in both sets, so at
                // most one flag is true per panel. Convert.ToInt32 turns a null format into 0,
                // which counts as one-char. Non-numeric text throws, and the outer catch turns
                // that into -1.
                bTwoCharFormatFacp1 = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));

                // Each panel's flags come from its own primary format, so the two panels can fall
                // into different display branches below.
                bOneCharFormatFacp2 = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                bTwoCharFormatFacp2 = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));

                // The list is cleared only once panels are known to differ. Every differing event
                // code adds exactly two entries, File 1 then File 2, so the list length is always
                // even.
                arrDiffEventCodes.Clear();


                // Step 1: Compare Event codes for primary central stations
                for (nIndex = 0; nIndex < objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; nIndex++)
                {
                    // The flag is reset for every index, so a difference found at one index never
                    // marks the next one.
                    bDataSame = true;

                    // Event Descriptions
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc
                        != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc)
                    {
                        bDataSame = false;
                    }

                    // Active Code
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue
                        != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue)
                    {
                        bDataSame = false;
                    }

                    // Restoral Code
                    if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue ==
                        objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)
                    {
                        // Don't check for Restoral for Trilogy format
                        if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                        {
                            // The restoral is compared only when both panels share a format and
                            // that format isn't "14". When the formats differ, only the
                            // description and the active code decide whether the index is
                            // reported.
                            if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue
                            != objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue)
                            {
                                bDataSame = false;
                            }
                        }
                    }

                    // A pair is built only for an index that differs. Descriptions are copied from
                    // each panel as stored, without truncation.
                    if (!bDataSame)
                    {
                        // Both records are added to the list together at the end of this block. If
                        // anything in between throws, neither is added and the method returns -1.
                        EventCodesDiff objDiffFile1 = new EventCodesDiff();
                        EventCodesDiff objDiffFile2 = new EventCodesDiff();

                        // Fill DIffEventCodes Structure for File 1
                        objDiffFile1.strFile = "File 1";
                        // The station label is what tells primary pairs from secondary pairs in
                        // the list. The second loop uses "Secondary Central Station".
                        objDiffFile1.strCentralStation = "Primary Central Station";
                        objDiffFile1.strEventCodeDesc = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc;

                        // Fill DIffEventCodes Structure for File 2
                        objDiffFile2.strFile = "File 2";
                        objDiffFile2.strCentralStation = "Primary Central Station";
                        objDiffFile2.strEventCodeDesc = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc;

                        // For one-char formats only the first character is shown, upper-cased.
                        // String.Remove(1) throws on values of length 0 or 1, so those fall into
                        // the catch and are shown whole and upper-cased. For example "ab" shows as
                        // "A", while "a" shows as "A" through the catch. A missing restoral (the ES
                        // series' event codes have none) goes there too and shows empty.
                        if (bOneCharFormatFacp1 && bOneCharFormatFacp2)
                        {
                            // If only the restoral truncation fails, the catch also rewrites
                            // strActive, so both fields for that file are shown whole. For
                            // example, Active "ab" with Restoral "c" shows as "AB" and "C", not
                            // "A" and "C".
                            try
                            {
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                // The active value has no null guard here. A null active makes
                                // ToUpper throw from inside the catch, which leaves through the
                                // outer catch with -1 and a list holding only the pairs added so
                                // far.
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                objDiffFile1.strRestoral = (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue ?? "").ToUpper();
                            }


                            // Panel 2 has its own try, so a failure while shortening panel 1's
                            // codes doesn't change how panel 2 is shown.
                            try
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                objDiffFile2.strRestoral = (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue ?? "").ToUpper();
                            }

                        }
                        else if (bOneCharFormatFacp2)
                        {
                            // Panel 1's values are assigned as stored before panel 2 is truncated.
                            // If the truncation throws, the catch only rewrites panel 2's fields
                            // and panel 1's values stay as already set.
                            try
                            {
                                // Panel 1 isn't a one-char format in this branch, so its codes are
                                // shown in full. Its restoral is left as the new EventCodesDiff
                                // holds it when its format is "14".
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                                if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                                }

                                // If panel 2's restoral truncation throws after its active
                                // truncation succeeded, the catch replaces the shortened active
                                // with the full upper-cased value.
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                objDiffFile2.strRestoral = (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue ?? "").ToUpper();
                            }
                        }
                        else if (bOneCharFormatFacp1)
                        {
                            // Mirror of the branch above. Panel 2's raw values are set first, and
                            // the catch only rewrites panel 1's fields.
                            try
                            {
                                // Panel 2 isn't a one-char format here, so its codes stay as
                                // stored. Its restoral is skipped when its own format is "14".
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;
                                if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                                }

                                // Panel 1 is shortened last. A throw from either of its two lines
                                // sends both of its fields to the catch, which shows them whole
                                // and upper-cased.
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception)
                            {
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                objDiffFile1.strRestoral = (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue ?? "").ToUpper();
                            }
                        }
                        else
                        {
                            // Neither panel uses a one-char format here (a two-char format, "14"
                            // or any other value), so codes are shown as stored with no truncation
                            // or upper-casing. There is no inner try, so a null path throws to the
                            // outer catch.
                            objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                            objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                            // Each panel's restoral follows its own format. With format "14" on
                            // panel 1 and "3" on panel 2, only File 2 gets a restoral.
                            if (objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;

                            if (objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;

                        }
                        // The list starts cleared and only ever gets whole pairs, so pair k sits
                        // at positions 2k and 2k+1 for a caller reading it two at a time.
                        arrDiffEventCodes.Add(objDiffFile1);
                        arrDiffEventCodes.Add(objDiffFile2);
                    }
                }

                // Reassigning communication Format information for facp1 and facp2 for secondary central stations
                bOneCharFormatFacp1 = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                // The secondary station can use a different format from the primary, so the
                // display branch chosen for a panel can change between the two loops.
                bTwoCharFormatFacp1 = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));

                bOneCharFormatFacp2 = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                bTwoCharFormatFacp2 = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));

                // Step 2: Compare Event codes for secondary central stations
                for (nIndex = 0; nIndex < objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; nIndex++)
                {
                    // As in the first loop, the flag is reset so each index is judged on its own.
                    bDataSame = true;

                    // Event Descriptions
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc
                        != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc)
                    {
                        bDataSame = false;
                    }

                    // Active Code
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue
                        != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue)
                    {
                        bDataSame = false;
                    }

                    // Restoral Code
                    if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue ==
                        objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)
                    {
                        // Don't check for Restoral for Trilogy format
                        if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                        {
                            // The same rule as for the primary station applies: the restoral
                            // counts only when both formats match and aren't "14".
                            if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue
                            != objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue)
                            {
                                bDataSame = false;
                            }
                        }
                    }

                    if (!bDataSame)
                    {
                        // Secondary pairs are appended after all primary pairs, so the list holds
                        // every primary difference first.
                        EventCodesDiff objDiffFile1 = new EventCodesDiff();
                        EventCodesDiff objDiffFile2 = new EventCodesDiff();

                        // Fill DIffEventCodes Structure for File 1
                        objDiffFile1.strFile = "File 1";
                        objDiffFile1.strCentralStation = "Secondary Central Station";
                        objDiffFile1.strEventCodeDesc = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc;

                        // Fill DIffEventCodes Structure for File 2
                        objDiffFile2.strFile = "File 2";
                        objDiffFile2.strCentralStation = "Secondary Central Station";
                        objDiffFile2.strEventCodeDesc = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].EventDescription.strFeatureValueDesc;

                        // The truncation rule is the same as in the primary loop: the first
                        // character, upper-cased, and a failure in either field rewrites both
                        // fields from the full values.
                        if (bOneCharFormatFacp1 && bOneCharFormatFacp2)
                        {
                            try
                            {
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                // Unlike the primary loop, the restoral here has no ?? "" guard. A
                                // null restoral makes ToUpper throw, and the method returns -1
                                // with only the pairs added so far in the list.
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.ToUpper();
                            }


                            try
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                // Panel 2's catch has the same null behaviour as panel 1's: a null
                                // active or restoral ends the method with -1.
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.ToUpper();
                            }


                        }
                        else if (bOneCharFormatFacp2)
                        {
                            try
                            {

                                // This mirrors the primary loop's branch: panel 1 is shown as
                                // stored, and panel 2 is shortened after panel 1's fields are set.
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                                if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                                }

                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();

                            }
                            catch (Exception )
                            {
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                // Only panel 2's fields are rewritten here. A null restoral throws
                                // from this catch to the outer one.
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.ToUpper();
                            }

                        }
                        else if (bOneCharFormatFacp1)
                        {
                            try
                            {

                                // Panel 2 is shown as stored here, and its restoral is skipped for
                                // its own format "14".
                                objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;
                                if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                {
                                    objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                                }

                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.Remove(1).ToUpper();
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.Remove(1).ToUpper();
                            }
                            catch (Exception )
                            {
                                objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue.ToUpper();
                                // A null restoral on panel 1 throws from this catch and ends the
                                // method with -1.
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue.ToUpper();
                            }
                        }
                        else
                        {
                            // Neither secondary format is one-char, so both panels' codes are
                            // copied unchanged.
                            objDiffFile1.strActive = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                            objDiffFile2.strActive = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Active.strFeatureValue;

                            // As in the primary loop, each panel's restoral is set only when that
                            // panel's own secondary format isn't "14".
                            if (objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                objDiffFile1.strRestoral = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;

                            if (objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue != "14")
                                objDiffFile2.strRestoral = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nIndex].Restoral.strFeatureValue;
                        }
                        // The pair is added File 1 first, which keeps the even-length, File 1 then
                        // File 2 layout.
                        arrDiffEventCodes.Add(objDiffFile1);
                        arrDiffEventCodes.Add(objDiffFile2);
                    }
                }

                // 0 comes back whether or not any pair was added. A caller learns about
                // differences from the list's count, not from the return value.
                return 0;
            }
            catch (Exception )
            {
                // By this point the list may already be cleared and partly filled, since pairs are
                // added as each index is checked.
                return -1;
            }
        }
        /// <summary>
        /// Two-char format values are 1, 3, 5, 7 and 9 to 13. Every other value, including 14,
        /// returns false.
        /// </summary>
        public bool IsTwoCharFormat(int iSelectedFormatType)
        {
            try
            {
                // For example, 9 returns true. 8 (a one-char value), 14 and 15 return false.
                if (iSelectedFormatType == 1 || iSelectedFormatType == 3 ||
                iSelectedFormatType == 5 || iSelectedFormatType == 7 ||
                iSelectedFormatType == 9 || iSelectedFormatType == 10 ||
                iSelectedFormatType == 11 || iSelectedFormatType == 12 ||
                iSelectedFormatType == 13)
                    return true;

                return false;
            }
            catch (Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// One-char format values are 0, 2, 4, 6 and 8. A value is never both a one-char and a
        /// two-char format.
        /// </summary>
        public bool IsOneCharFormat(int iSelectedFormatType)
        {
                // Values outside both sets, such as 14 or a negative number, are neither one-char
                // nor two-char. CompareEventCodes then shows codes as stored, with no truncation.
                if (iSelectedFormatType == 0 || iSelectedFormatType == 2 || iSelectedFormatType == 4 ||
                    iSelectedFormatType == 6 ||
                    iSelectedFormatType == 8)
                    return true;

                return false;
        }
        #endregion

        #region PKDbMigrate

        /// <summary>
        /// Panel type 1 sets revision 5, type 2 sets revision 6, and type 3 sets revision 4. Type 3
        /// reads annunciators through fillAnnBusData instead of FillAnnunciators. Any other type
        /// leaves objFACP untouched and returns 0.
        /// </summary>
        public int PKDbMigrate(int nPanelType, int nFirmwareId, string strFileName, int nCustId, ref FACP objFACP)
        {
                // nPanelType picks the revision number and where the annunciators come from. The
                // rest of the fill sequence is the same for all three types.
                switch (nPanelType)
                {
                    case 1:
                        // For type 1 an exception propagates to the caller.
                        try
                        {
                            // The new object replaces whatever objFACP the caller passed. Because
                            // the parameter is ref, the caller's variable points to the new object
                            // even if a later step fails.
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            // The revision is set before any fill step runs, so every later step
                            // sees it already in place.
                            objFACP.intRevisionID = 5;
                            // The fill calls run in a fixed order. FillFACP comes after
                            // FillAdjectiveNoun, and the two common-field passes come after all
                            // data has been loaded.
                            FillAdjectiveNoun(ref objFACP, strFileName);
                            // FillFACP takes the customer id and the fixed label "Factory Default"
                            // instead of strFileName.
                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            FillAnnunciators(ref objFACP, strFileName);
                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);
                            FillEventCodes(ref objFACP, strFileName);
                            // When they read rows, the history and walk-test fills also insert
                            // upload info for nCustId, with kinds 1 and 2, before the
                            // configuration is saved. Their return values aren't checked, so a
                            // blank row doesn't stop the migration.
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);
                            // The configuration is saved only after every fill step has run, so it
                            // is stored last and includes history and walk-test data.
                            insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);
                            return 0;
                        }
                        catch (Exception )
                        {
                            // throw; rethrows the same exception with its original stack trace.
                            throw;
                        }
                    case 2:
                        // For types 2 and 3 an exception is caught and the method returns -1.
                        // objFACP may be partly filled in that case.
                        try
                        {
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            // Type 2 differs from type 1 only in the revision number (6) and in
                            // returning -1 rather than rethrowing.
                            objFACP.intRevisionID = 6;
                            FillAdjectiveNoun(ref objFACP, strFileName);
                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            FillAnnunciators(ref objFACP, strFileName);

                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);

                            FillEventCodes(ref objFACP, strFileName);
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);
                            insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);
                            return 0;
                        }
                        catch (Exception )
                        {
                            return -1;
                        }
                    case 3:
                        try
                        {
                            objFACP = FacpObject.CreatePanelObject(nPanelType, nFirmwareId);
                            // Type 3 uses revision 4 and fills annunciators from the AnnModule and
                            // RelayTypes tables.
                            objFACP.intRevisionID = 4;
                            FillAdjectiveNoun(ref objFACP, strFileName);
                            FillFACP(nCustId, "Factory Default", ref objFACP);
                            FillDetectors(ref objFACP, strFileName);
                            FillDetectorTypes(ref objFACP, strFileName);
                            FillModules(ref objFACP, strFileName);
                            FillModuleTypes(ref objFACP, strFileName);
                            FillZoneType(ref objFACP, strFileName);
                            // The return value of fillAnnBusData isn't checked, so a failed
                            // annunciator read doesn't stop the migration. Slots filled before the
                            // failure keep their values.
                            fillAnnBusData(ref objFACP, strFileName);
                            FillSystemDefaults(ref objFACP, strFileName);
                            FillDescriptionSystemDefaults(ref objFACP);
                            FillEventCodes(ref objFACP, strFileName);
                            FillHistoryData(ref objFACP, strFileName, nCustId);
                            FillWalktestData(ref objFACP, strFileName, nCustId);
                            FillFACPITROCCommonFields(ref objFACP);
                            FillFACPROCCommonFields(ref objFACP);
                            insertConfigurationData(nCustId, "Saved", FACPType.Configuration, null, ref objFACP);

                            return 0;
                        }
                        catch (Exception )
                        {
                            return -1;
                        }
                }
                // This is reached only for panel types other than 1, 2 and 3, because every case
                // above returns or throws.
                return 0;
        }

        /// <summary>
        /// Rows of the AnnModule table map by their order to annAddress slots 0 to 7. Rows past the
        /// eighth are ignored. Returns -1 when a query fails or a relay fill fails.
        /// </summary>
        private int fillAnnBusData(ref FACP objFACP, string strFileName)
        {
            try
            {
                string strSelQuery = "Select * from AnnModule";
                // The file name is appended directly after the configured ConnectionString prefix,
                // so the prefix's own ending decides how the two parts join.
                string strCon = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                // The data access layer lives in the shared dataAccessDBMigration field and is
                // replaced on each call. The nested fillAnnRelayInformation call replaces it
                // again, which doesn't disturb this loop because it iterates the DataSet already
                // read into memory.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strCon);
                DataSet dsdet = dataAccessDBMigration.ExecuteDataSet(strSelQuery, CommandType.Text);
                // i starts at -1 and is incremented before use, so the first row goes to slot 0.
                int i = -1;
                foreach (DataRow dr in dsdet.Tables[0].Rows)
                {
                    i++;
                    // The check runs before any slot is written, so at most eight addresses are
                    // filled.
                    if (i == 8)
                    {
                        break;
                    }
                    // ToString turns a DBNull column into an empty string, so a null type is
                    // stored as text rather than throwing.
                    objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue =
                        dr["Type"].ToString();

                    // The description is the first default entry whose value matches. If nothing
                    // matches, the previous description is kept.
                    for (int j = 0; j < objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault.Length; j++)
                    {
                        if (objFACP.systemConfigData.annBus.annAddress[ i ].annAddresstype.strFeatureValue ==
                            objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault[j].strVal)
                        {
                            objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc = objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.udtDefault[j].strDesc;
                            break;
                        }
                    }
                    // The status is copied raw before the type switch, so every slot keeps its
                    // status even for types the switch doesn't handle.
                    objFACP.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue =
                        dr["Status"].ToString();

                    // Type "2" stores the status as the IO setting and type "4" as the LED
                    // setting, and both copy the matched description into the status. Type "5"
                    // loads relay settings. Other types keep only the raw status.
                    switch (objFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue)
                    {
                        // The match is on the string value, so only the exact text "2" reaches
                        // this case.
                        case "2":
                            objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue
                                = objFACP.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue;
                            for (int k = 0; k < objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault.Length; k++)
                            {
                                if (objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue ==
                                    objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault[k].strVal)
                                {
                                    objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault[k].strDesc;
                                    // The status description is updated only when a default entry
                                    // matches. Otherwise it keeps whatever it held before.
                                    objFACP.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.udtDefault[k].strDesc;
                                    break;
                                }
                            }
                            break;
                        case "4":
                            objFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue
                                = objFACP.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValue;
                            for (int k = 0; k < objFACP.systemConfigData.annBus.annAddress[i].annLED.udtDefault.Length; k++)
                            {
                                if (objFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue ==
                                    objFACP.systemConfigData.annBus.annAddress[i].annLED.udtDefault[k].strVal)
                                {
                                    objFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[i].annLED.udtDefault[k].strDesc;
                                    objFACP.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc =
                                        objFACP.systemConfigData.annBus.annAddress[i].annLED.udtDefault[k].strDesc;
                                    break;
                                }
                            }
                            break;
                        case "5":
                            // A relay fill failure aborts the whole annunciator import. Slots
                            // already filled keep their values.
                            int result = fillAnnRelayInformation(ref objFACP, strFileName, i);
                            if (result != 0)
                            {
                                return -1;
                            }
                            break;
                    }
                }
                // 0 is also returned for an empty AnnModule table, where no slot is touched.
                return 0;
            }
            catch (Exception )
            {
                return -1;
            }
        }

        /// <summary>
        /// Reopens RelayTypes and uses only the row whose position equals iRelayNumber, so relay
        /// rows must be in the same order as the AnnModule rows. Positions at or beyond 8 are never
        /// matched.
        /// </summary>
        private int fillAnnRelayInformation(ref FACP objFACP, string strFileName, int iRelayNumber)
        {
            try
            {

                // The table is read again for every type "5" slot, so n relay slots mean n reads
                // of the same table.
                string strSelQuery = "Select * from RelayTypes";
                string strCon = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strCon);
                DataSet dsdet = dataAccessDBMigration.ExecuteDataSet(strSelQuery, CommandType.Text);
                // With iRelayNumber 3, rows 0 to 2 are skipped, row 3 is filled, and later rows
                // are skipped until the eighth row or the end. A table with fewer than four rows
                // fills nothing and still returns 0.
                int i = -1;
                foreach (DataRow dr in dsdet.Tables[0].Rows)
                {
                    i++;
                    if (i == 8) break;
                    if (iRelayNumber != i)
                        continue;
                    // Columns 1 to 10 of the row fill relays 0 to 9, and column 0 is skipped. A
                    // row with fewer than 11 columns throws and returns -1.
                    for (int j = 0; j < 10; j++)
                    {
                        // annRelay must hold at least 10 entries. A shorter array throws and
                        // returns -1, with the relays before it already written.
                        objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.strFeatureValue =
                            dr[j + 1].ToString();
                        // The description comes from the first default entry with the same value.
                        // An unmatched value keeps the previous description.
                        for (int k = 0; k < objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.udtDefault.Length; k++)
                        {
                            if (objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.strFeatureValue ==
                                objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.udtDefault[k].strVal)
                            {
                                objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.strFeatureValueDesc =
                                    objFACP.systemConfigData.annBus.annAddress[iRelayNumber].annRelay[j].annStatus.udtDefault[k].strDesc;
                                break;
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception )
            {
                return -1;
            }
        }

        /// <summary>
        /// This method fills the walktest data coming from the green book
        /// </summary>
        /// <param name="objFACP">object of the FACP</param>
        /// <param name="strFileName">file name</param>
        /// <param name="nCustId">customer id</param>
        /// <returns></returns>
        public int FillWalktestData(ref FACP objFACP, string strFileName, int nCustId)
        {
            // There is no try/catch here, so a failed query or a missing Walktest_entry column
            // throws to the caller. In PKDbMigrate that means a rethrow for type 1 and -1 for
            // types 2 and 3.
            int iRetStat = 0;
            string strSQL = "Select * from U_Walktest";
            string strCon = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strCon);
            // The result set is kept in the dsWalktest field after the call returns.
            dsWalktest = dataAccessDBMigration.ExecuteDataSet(strSQL, CommandType.Text);
            foreach (DataRow dr in dsWalktest.Tables[0].Rows)
            {
                // A blank entry, including a DBNull that converts to "", stops reading and returns
                // 0 even after earlier rows were added. For example, rows "A", "B", "" add both
                // entries, insert upload info twice and return 0.
                if (dr[ "Walktest_entry" ].ToString() == "")
                    return 0;

                objFACP.walktestData.WalktestEvents.Add(dr["Walktest_entry"].ToString());

                // Flag to tell if the walk test data was uploaded or not.
                iRetStat = 1;

                // iRetStat is always 1 at this point, so the upload info with kind 2 is inserted
                // once for every walk-test row added.
                if (iRetStat == 1)
                    insertUploadinfo(nCustId, 2, objFACP);
            }
            // 1 means at least one row was read and none was blank. An empty table returns 0 with
            // no upload info.
            return iRetStat;
        }

        /// <summary>
        /// This method fills the history data coming from the green book
        /// </summary>
        /// <param name="objFACP">object of the FACP</param>
        /// <param name="strFileName">file name</param>
        /// <param name="nCustID">customer id</param>
        /// <returns></returns>
        public int FillHistoryData(ref FACP objFACP, string strFileName, int nCustID)
        {
            int iRetStat = 0;
            string strSQL = "Select * from U_History";
            string strCon = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MSAccess, strCon);
            // The result set is kept in the dsHistory field, and the shared data access field is
            // replaced just as in the other readers.
            dsHistory = dataAccessDBMigration.ExecuteDataSet(strSQL, CommandType.Text);
            foreach (DataRow dr in dsHistory.Tables[0].Rows)
            {
                // A blank entry returns 0 before the upload-info insert below. For example, rows
                // "A", "B", "" add both entries to historyEvents but write no upload info for
                // them.
                if (dr["History_entry"].ToString() == "")
                    return 0;

                objFACP.historyData.historyEvents.Add(dr["History_entry"].ToString());

                // Flag to tell if the history data exists in the database or not.
                iRetStat = 1;
            }

            // Upload info with kind 1 is inserted at most once, after all rows have been read.
            if(iRetStat == 1)
                insertUploadinfo(nCustID, 1, objFACP);

            // 1 means at least one row was read and none was blank. An empty table returns 0 and
            // inserts nothing.
            return iRetStat;
        }

        #region PK Plus 9600 RMC changes


        /// <summary>
        /// This method returns the event code value depending on the pk
        /// plus revision id for 4.0 (Trilogy 9600 RMC)
        /// </summary>
        /// <param name="nEventValue"></param>
        /// <param name="iRevId"></param>
        /// <returns></returns>
        public int FillEventCodeVal_Version4_0(int nEventValue, int iRevId)
        {
            // Values of 15 and below, including zero and negatives, come back unchanged for every
            // revision. In revision 6, a value from 16 to 21 gets 4 added only when it is above
            // IEventCodeStarted_9600; otherwise it reaches the final else unchanged. Further
            // revision 6 boundaries: 61 gives 71, 88 gives 98, and 101 gives 113. In revision 5, a
            // value from 16 up to IEventCodeStarted_9600 also comes back unchanged.
            if (iRevId == 6)
            {
                // Revision 6 shifts each band by a different amount. For example 23 gives 33, 64
                // gives 74, 92 gives 102, and 93 gives 105. The values 22, 62, 63 and 89 give -1,
                // and 102 and above pass through unchanged.
                if (nEventValue <= 15)
                    return nEventValue;
                else if (nEventValue > IEventCodeStarted_9600 && nEventValue < 22)
                    return nEventValue + 4;
                else if (nEventValue == 22)
                    return -1;
                else if (nEventValue >=23 && nEventValue < 62)
                    return nEventValue + 10;
                else if (nEventValue == 62)
                    return -1;
                else if (nEventValue == 63)
                    return -1;
                else if ( nEventValue > 63 && nEventValue < 89)
                    return nEventValue + 10;
                else if ( nEventValue == 89)
                    return -1;
                else if ( nEventValue > 89 && nEventValue < 93)
                    return nEventValue + 10;
                else if ( nEventValue >= 93 && nEventValue < 102)
                    return nEventValue + 12;
                else
                    return nEventValue;

            }
            else if (iRevId == 5)
            {
                // Revision 5 adds a flat 10 to values above IEventCodeStarted_9600 and below 102.
                // For example 101 gives 111.
                if (nEventValue <= 15)
                    return nEventValue;
                else if (nEventValue > IEventCodeStarted_9600 && nEventValue < 102)
                    return nEventValue + 10;
                else
                    return nEventValue;

            }
            else
                return nEventValue;
        }

        #endregion
        
        /// <summary>
        /// Calculates the event code value to be written into the eeprom depending
        /// on the value referred to from the database.
        /// </summary>
        /// <param name="iEventNumber"></param>
        /// <returns></returns>
        private int FillEventCodeValue_9050(int iEventNumber)
        {
            // Numbers from 1 up to IEventCodeStarted_9600 shift down by one, so 1 gives 0.
            if (iEventNumber > 0 && iEventNumber <= IEventCodeStarted_9600)
                return iEventNumber - 1;
            else if (iEventNumber >= 19 && iEventNumber <= 61)
                return iEventNumber + 9;
            else if (iEventNumber >= 64 && iEventNumber <= 74)
                return iEventNumber + 9;
            else if (iEventNumber >= 77 && iEventNumber <= 78)
                return iEventNumber + 9;
            else if (iEventNumber >= 81 && iEventNumber <= 82)
                return iEventNumber + 9;
            else if (iEventNumber >= 85 && iEventNumber <= 87)
                return iEventNumber + 9;
            else if (iEventNumber == 90)
                return iEventNumber + 10;
            else if (iEventNumber >= 92 && iEventNumber <= 101)
                return iEventNumber + 14;
            else if (iEventNumber == 108)
                return iEventNumber - 11;
            else if (iEventNumber >= 109 && iEventNumber <= 110)
                return iEventNumber - 7;
            else
                return -1;
        }

        #endregion
    }
}
