/*
 * Writes a fire alarm control panel's configured modules and detectors to two Excel worksheets,
 * one row per device that has a non-empty address. Each method gets a worksheet from getWorkSheet
 * and renames it. It writes a bold header row in row 1, then one data row per device, and
 * auto-fits the columns. The header and cell columns are built in step through the counter idx,
 * and the panel's concrete type decides whether optional columns are included. Row bounds are kept
 * in the shared fields iStartRange and iEndRange, and the status code in iRetVal. Both methods
 * return 1 on success and -1 on any failure.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        /// <summary>
        /// To Export Modules
        /// </summary>
        private int ExportModules(FACP objFacp)
        {
            // Starts as null so that getWorkSheet can fill it through the ref parameter.
            Excel.Worksheet objWorkSheet = null;

            // A negative status means no usable sheet, so the method returns -1 before writing
            // anything. A non-negative status with a null sheet skips all writing, and the method
            // still returns 1.
            iRetVal = getWorkSheet(ref objWorkSheet);
						 if (iRetVal < 0)
                return -1;
            // Every step inside this block needs a worksheet. Without this check the first
            // property access would throw outside the try block below.
            if (objWorkSheet != null)
                {
                objWorkSheet.Name = "Modules";
                // Only the header row is styled, across columns A to Q. The numeric colour values
                // are passed to Excel unchanged.
                objWorkSheet.get_Range("A1", "Q1").Font.Bold = true;
                objWorkSheet.get_Range("A1", "Q1").Font.Color = 60;
                objWorkSheet.get_Range("A1", "Q1").Interior.ColorIndex = 40;
                #region To set Case Style
                // idx is the 1-based column and cidx the 1-based row. Row 1 holds the headers, and
                // each call that writes a cell advances idx, so headers and data stay in the same
                // column order.
                int idx = 1;
                int cidx = 1;                
                objWorkSheet.Cells[cidx, idx++] = "Loop"; 
                objWorkSheet.Cells[cidx, idx++] = "Address";
                objWorkSheet.Cells[cidx, idx++] = "Enable/Disable";
                objWorkSheet.Cells[cidx, idx++] = "Type";
                objWorkSheet.Cells[cidx, idx++] = "Device Silenceable";
                objWorkSheet.Cells[cidx, idx++] = "WalkTest";
                objWorkSheet.Cells[cidx, idx++] = "Presignal";
                objWorkSheet.Cells[cidx, idx++] = "PAS";
                objWorkSheet.Cells[cidx, idx++] = "Alarm Verification Enabled";
                // The MNS Override column exists only for panels that are neither Facp9050 nor
                // FacpES50. That gives 18 columns with it and 17 without, and the data rows below
                // repeat the same test so their cells line up.
                if (!((objFacp is Facp9050) || (objFacp is FacpES50)))
                {
                    objWorkSheet.Cells[cidx, idx++] = "MNS Override";
                }                
                objWorkSheet.Cells[cidx, idx++] = "CustomLabel";
                objWorkSheet.Cells[cidx, idx++] = "Control Module Delay Timer";
                objWorkSheet.Cells[cidx, idx++] = "Wireless";
                objWorkSheet.Cells[cidx, idx++] = "Zone1";
                objWorkSheet.Cells[cidx, idx++] = "Zone2";
                objWorkSheet.Cells[cidx, idx++] = "Zone3";
                objWorkSheet.Cells[cidx, idx++] = "Zone4";
                objWorkSheet.Cells[cidx, idx++] = "Zone5";
                #endregion
                try
                {
                    // To Iterate Through Currently Configured Modules List
                    for (int mCnt = 0; mCnt < objFacp.deviceConfigData.module.Length; mCnt++)
                    {
                        // The column is reset for every device, whether or not it gets a row.
                        idx = 1;
                        // Devices with a null or empty address description are skipped without
                        // using up a row, so the rows stay contiguous. For example, with three
                        // modules where the second has an empty address, the first goes to row 2
                        // and the third to row 3.
                        if ((objFacp.deviceConfigData.module[mCnt].DeviceAddress.strFeatureValueDesc != "") && (objFacp.deviceConfigData.module[mCnt].DeviceAddress.strFeatureValueDesc != null))
                        {
                            // Moves to the next sheet row only after a device is accepted. The
                            // header row stays at 1 because cidx starts there.
                            cidx++;
                            iStartRange = cidx;                            
                            // The raw type value is parsed so it can be compared with enumCMType
                            // below. A null value gives 0, and a non-numeric string throws a
                            // FormatException, which the catch turns into a return of -1.
                            int iDeviceType = Convert.ToInt32(objFacp.deviceConfigData.module[mCnt].DeviceTypeDescription.strFeatureValue);
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].LoopId.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].DeviceAddress.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Status.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].DeviceTypeDescription.strFeatureValueDesc;
                            // Only the seven FirstChoice and FirstCheck family types show their
                            // silenceable setting. Every other type gets "N/A" so the column still
                            // gets a cell.
                            if(((iDeviceType==(int)enumCMType.CMFirstChoice)||(iDeviceType==(int)enumCMType.CMFirstChoiceOverlay)||
                                (iDeviceType == (int)enumCMType.CMFirstCheckSchool) || (iDeviceType == (int)enumCMType.CMFirstChoicePCI) ||
                                (iDeviceType == (int)enumCMType.CMFirstCheckPlus) || (iDeviceType == (int)enumCMType.CMFirstCheckSchoolPCI) ||
                                (iDeviceType == (int)enumCMType.CMFirstChoicePCIOverlay)))							
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].DeviceSilenceable.strFeatureValueDesc;
                            else
                                objWorkSheet.Cells[cidx, idx++] = "N/A";
                            // Monitor zone modules have no walk test value shown. All other types
                            // write their walk-test description.
                            if (iDeviceType == (int)enumCMType.CMMonitorZone)
                                objWorkSheet.Cells[cidx, idx++] = "N/A";
                            else
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].DeviceWalktestable.strFeatureValueDesc;
                            // The presignal cell is "N/A" for the FirstChoice and FirstCheck
                            // family, control modules, relays and monitor zones. Only the
                            // remaining types export their PreSignalEnabled description.
                            if ((iDeviceType == (int)enumCMType.CMFirstChoice) || (iDeviceType == (int)enumCMType.CMFirstChoiceOverlay) ||
                                (iDeviceType == (int)enumCMType.CMFirstCheckSchool) || (iDeviceType == (int)enumCMType.CMFirstChoicePCI) ||
                                (iDeviceType == (int)enumCMType.CMFirstCheckPlus) || (iDeviceType == (int)enumCMType.CMFirstCheckSchoolPCI) ||
                                (iDeviceType == (int)enumCMType.CMFirstChoicePCIOverlay) || (iDeviceType == (int)enumCMType.CMControlModule) ||
                                (iDeviceType == (int)enumCMType.CMRelay) || (iDeviceType == (int)enumCMType.CMMonitorZone))
                                objWorkSheet.Cells[cidx, idx++] = "N/A";
                            else
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].PreSignalEnabled.strFeatureValueDesc;
                            // The PAS and Alarm Verification Enabled columns are filled with "N/A"
                            // for every module, which keeps the column count equal to the header.
                            objWorkSheet.Cells[cidx, idx++] = "N/A";
                            objWorkSheet.Cells[cidx, idx++] = "N/A";
                            // Uses the same panel test as the header, so the MNS cell is written
                            // exactly when its header column exists.
                            if (!((objFacp is Facp9050) || (objFacp is FacpES50)))
                            {
                                // A null MNS description is shown as "False", but an empty string
                                // is written as it is. Monitor zones show "N/A" in both branches.
                                if (objFacp.deviceConfigData.module[mCnt].MNSOverride.strFeatureValueDesc == null)
                                {
                                    if (iDeviceType == (int)enumCMType.CMMonitorZone)
                                        objWorkSheet.Cells[cidx, idx++] = "N/A";

                                    else
                                        objWorkSheet.Cells[cidx, idx++] = "False";
                                }
                                else
                                {
                                    if (iDeviceType == (int)enumCMType.CMMonitorZone)
                                        objWorkSheet.Cells[cidx, idx++] = "N/A";

                                    else
                                        objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].MNSOverride.strFeatureValueDesc;
                                }

                                                                
                            }
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].CustomLabel.strFeatureValueDesc;
                            // Same type family as the presignal test, but without monitor zones.
                            // These types export their delay timer, and monitor zones and other
                            // types get "N/A".
                            if ((iDeviceType == (int)enumCMType.CMFirstChoice) || (iDeviceType == (int)enumCMType.CMFirstChoiceOverlay) ||
                            (iDeviceType == (int)enumCMType.CMFirstCheckSchool) || (iDeviceType == (int)enumCMType.CMFirstChoicePCI) ||
                            (iDeviceType == (int)enumCMType.CMFirstCheckPlus) || (iDeviceType == (int)enumCMType.CMFirstCheckSchoolPCI) ||
                            (iDeviceType == (int)enumCMType.CMFirstChoicePCIOverlay) || (iDeviceType == (int)enumCMType.CMControlModule) ||
                            (iDeviceType == (int)enumCMType.CMRelay))
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Delay_Timer.strFeatureValueDesc;
                            else
                                objWorkSheet.Cells[cidx, idx++] = "N/A";
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Wireless.strFeatureValueDesc;
                            // The zone columns write the raw strFeatureValue, while the other
                            // columns write the display description strFeatureValueDesc.
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Zone1.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Zone2.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Zone3.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Zone4.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.module[mCnt].Zone5.strFeatureValue;
                            iEndRange = idx;
                            objWorkSheet.get_Range("A" + iStartRange, "O" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                        }
                    }
                }
                catch (Exception Excep)
                {
                    // Rows written before the failure stay in the sheet. AutoFit is skipped
                    // because the method returns here.
                    return -1;
                }
                // Runs once after all rows are written, so widths match the longest value in each
                // column.
                objWorkSheet.Columns.AutoFit();
            }
            // Also reached when the worksheet was null, in which case nothing was written.
            return 1;
        }
        /// <summary>
        /// To Export Detectors
        /// </summary>
        private int ExportDetectors(FACP objFacp)
        {
            Excel.Worksheet objWorkSheet = null;
            // Same worksheet acquisition and status handling as ExportModules. A negative status
            // ends the export with -1.
            iRetVal = getWorkSheet(ref objWorkSheet);
						 if (iRetVal < 0)
                return -1;
            if (objWorkSheet != null)
            {
                // Bolds and colours header columns A to X. X is the 24th column, the widest header
                // this method can write.
                objWorkSheet.Name = "Detectors";
				objWorkSheet.get_Range("A1", "X1").Font.Bold = true;
                objWorkSheet.get_Range("A1", "X1").Font.Color = 100;
                objWorkSheet.get_Range("A1", "X1").Interior.ColorIndex = 40;
                #region To set Case Style
                // Column and row counters reset for this sheet. Row 1 is the header row and data
                // starts at row 2.
                int idx = 1;
                int cidx = 1;
                objWorkSheet.Cells[cidx, idx++] = "Loop";
                objWorkSheet.Cells[cidx, idx++] = "Address";
                objWorkSheet.Cells[cidx, idx++] = "Enable/Disable";
                objWorkSheet.Cells[cidx, idx++] = "Type";
                objWorkSheet.Cells[cidx, idx++] = "Verification";
                objWorkSheet.Cells[cidx, idx++] = "WalkTest";
                objWorkSheet.Cells[cidx, idx++] = "Presignal";
                objWorkSheet.Cells[cidx, idx++] = "PAS";
                objWorkSheet.Cells[cidx, idx++] = "CustomLabel";
                // Wireless and sounder base columns are added only for Facp9900, FacpES200,
                // FacpES50 and FacpES1000 panels. That gives 9 + 10 + 5 = 24 headers for these
                // panels and 14 for the rest.
                if ((objFacp is Facp9900) || (objFacp is FacpES200) || (objFacp is FacpES50) || (objFacp is FacpES1000))
                {
                    objWorkSheet.Cells[cidx, idx++] = "Wireless";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseInstalled";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseSilenceable";
                    objWorkSheet.Cells[cidx, idx++] = "Coding";
                    objWorkSheet.Cells[cidx, idx++] = "Volume";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseZone1";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseZone2";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseZone3";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseZone4";
                    objWorkSheet.Cells[cidx, idx++] = "SounderBaseZone5";
                }
                objWorkSheet.Cells[cidx, idx++] = "Zone1";
                objWorkSheet.Cells[cidx, idx++] = "Zone2";
                objWorkSheet.Cells[cidx, idx++] = "Zone3";
                objWorkSheet.Cells[cidx, idx++] = "Zone4";
                objWorkSheet.Cells[cidx, idx++] = "Zone5";

                #endregion
                try
                {
                    // To Iterate Through Currently Configured Detector List
                    for (int mCnt = 0; mCnt < objFacp.deviceConfigData.detector.Length; mCnt++)
                    {
                        idx = 1;
                        // Same rule as for modules: a detector without an address description gets
                        // no row and uses no row number.
                        if ((objFacp.deviceConfigData.detector[mCnt].DeviceAddress.strFeatureValueDesc != "") && (objFacp.deviceConfigData.detector[mCnt].DeviceAddress.strFeatureValueDesc != null))
                        {
                            // The row advances per exported detector, so the sheet has no gaps.
                            cidx++;
                            iStartRange = cidx;
                            // The Loop cell takes the raw LoopId value here, while the module
                            // sheet writes its description.
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].LoopId.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].DeviceAddress.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Status.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].DeviceTypeDescription.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].AlarmVerificationEnabled.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].DeviceWalktestable.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].PreSignalEnabled.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].PASEnabled.strFeatureValueDesc;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].CustomLabel.strFeatureValueDesc;
                            // Repeats the header's panel test so that data cells line up with the
                            // ten optional headers. This test must change together with the header
                            // test.
                            if ((objFacp is Facp9900) || (objFacp is FacpES200) || (objFacp is FacpES50) || (objFacp is FacpES1000))
                            {
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Wireless.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
                                // The SounderBaseSilenceable column takes the detector's own
                                // DeviceSilenceable value, not a field of sounderBase.
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].DeviceSilenceable.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Coding.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Volume.strFeatureValueDesc;
                                // Sounder base zones write descriptions, while the detector zones
                                // below write raw values.
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.Zone1.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.Zone2.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.Zone3.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.Zone4.strFeatureValueDesc;
                                objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].sounderBase.Zone5.strFeatureValueDesc;
                            }
                            // The five zone columns always come last, after the optional block
                            // when it is present.
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Zone1.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Zone2.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Zone3.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Zone4.strFeatureValue;
                            objWorkSheet.Cells[cidx, idx++] = objFacp.deviceConfigData.detector[mCnt].Zone5.strFeatureValue;
                            iEndRange = idx;
                            objWorkSheet.get_Range("A" + iStartRange, "Q" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                        }
                    }
                }
                catch (Exception Excep)
                {
                    // Any failure inside the loop ends the export with -1 and leaves the rows
                    // already written in the sheet.
                    return -1;
                }
                // Column widths are fitted once, after the last detector row.
                objWorkSheet.Columns.AutoFit();
            }
            // Success code, which matches the value ExportModules returns.
            return 1;
        }
    }
}
