/*
 * Writes a panel's communicator settings and its input/output device settings into two Excel
 * worksheets through Office interop. Each method gets a sheet from getWorkSheet, names and formats
 * it, then writes fixed labels and fills the matching values from objFacp.systemConfigData. Label
 * rows and value rows are placed by running row counters, so the two passes must stay in step:
 * adding a label means adding a value at the same position. The fields iRetVal, iStartRange and
 * iEndRange are shared with the rest of the partial class and are set again before each use. Both
 * methods return 1 when they succeed or when no sheet comes back, and -1 when getting the sheet
 * fails or a value write throws, which leaves a partly filled sheet. Some settings that have no
 * description are given a default, and that default is written back into the panel object.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        /// <summary>
        /// Fills the "Communicator" sheet in two passes. The first writes labels in column A and
        /// the second writes values in column B. There are three blocks: the general settings in
        /// rows 2–22, the primary station in rows 26–31 and the secondary station in rows 35–40.
        /// Each block has a header row above its labels.
        /// </summary>
        private int ExportCommunicatorSettings(Panel.FACP objFacp)
        {
            Excel.Worksheet objExcelSheet = null;
            // iRetVal is a shared field. A negative result means no sheet could be made, and the
            // method stops before writing anything.
            iRetVal = getWorkSheet(ref objExcelSheet);
            if (iRetVal < 0)
            {
                return -1;
            }
            else
            {
                // When the call succeeds but gives a null sheet, nothing is written and the method
                // still returns 1.
                if (objExcelSheet != null)
                {
                    objExcelSheet.Name = "Communicator";
                    formatCommunicatorSettings(ref objExcelSheet);

                    // Row 1 holds the block header, so the 21 general labels take rows 2 to 22 and
                    // iRow ends at 23.
                    int iCol = 1, iRow = 1;
                    objExcelSheet.Cells[iRow++, iCol] = "Central Station Settings";

                    objExcelSheet.Cells[iRow++, iCol] = "Communicator Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "Trouble Call limit";
                    objExcelSheet.Cells[iRow++, iCol] = "Reporting Style";
                    objExcelSheet.Cells[iRow++, iCol] = "Test Start Time";
                    objExcelSheet.Cells[iRow++, iCol] = "Test Time Interval";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine1 Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine2 Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine1 Supervision";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine2 Supervision";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine1";
                    objExcelSheet.Cells[iRow++, iCol] = "PhoneLine2";
                    objExcelSheet.Cells[iRow++, iCol] = "Dialing Gain";
                    objExcelSheet.Cells[iRow++, iCol] = "Reporting Gain";
                    objExcelSheet.Cells[iRow++, iCol] = "DHCP Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "IP Address";
                    objExcelSheet.Cells[iRow++, iCol] = "Gateway Address";
                    objExcelSheet.Cells[iRow++, iCol] = "SubnetMask";
                    objExcelSheet.Cells[iRow++, iCol] = "Dns Address";
                    objExcelSheet.Cells[iRow++, iCol] = "Ethernet Fault Time";
                    objExcelSheet.Cells[iRow++, iCol] = "Cellular Fault Time";
                    objExcelSheet.Cells[iRow++, iCol] = "Supervision";
                    
                    // Leaves a gap of two rows, so the primary header goes at row 25 and its six
                    // labels take rows 26 to 31.
                    iRow = iRow + 2;
                    objExcelSheet.Cells[iRow++, iCol] = "Primary Central Station";
                    objExcelSheet.Cells[iRow++, iCol] = "Communication Path";
                    objExcelSheet.Cells[iRow++, iCol] = "Communication Format";
                    objExcelSheet.Cells[iRow++, iCol] = "Phone Number";
                    objExcelSheet.Cells[iRow++, iCol] = "Account Code";
                    objExcelSheet.Cells[iRow++, iCol] = "Central Station ID";
                    objExcelSheet.Cells[iRow++, iCol] = "City ID";

                    // Same two-row gap again: the secondary header goes at row 34 and its labels
                    // take rows 35 to 40.
                    iRow = iRow + 2;
                    objExcelSheet.Cells[iRow++, iCol] = "Secondary Central Station";
                    objExcelSheet.Cells[iRow++, iCol] = "Communication Path";
                    objExcelSheet.Cells[iRow++, iCol] = "Communication Format";
                    objExcelSheet.Cells[iRow++, iCol] = "Phone Number";
                    objExcelSheet.Cells[iRow++, iCol] = "Account Code";
                    objExcelSheet.Cells[iRow++, iCol] = "Central Station ID";
                    objExcelSheet.Cells[iRow++, iCol] = "City ID";
                    // Any exception while reading the panel data, such as a null description or a
                    // short test-time string, is caught below and turned into -1.
                    try
                    {
                        iStartRange = 0;
                        iEndRange = 0;

                        // Values start at B2 so that each one sits beside its label from the first
                        // pass. The write order here must match the label order exactly.
                        iCol = 2;
                        iRow = 2;
                        iStartRange = iRow;
                        
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc;
                        // Uses the raw value rather than the description and puts a colon after
                        // the first two characters, so "0930" becomes "09:30". A string shorter
                        // than two characters throws and ends up in the catch.
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue.Insert(2,":");
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValueDesc;
                        
                        // A missing description on the four phone-line flags defaults to "True".
                        // The default is stored into the panel object itself, so later readers of
                        // this data see it as well.
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc == null)
                            objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc = "True";
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc == null)
                            objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc = "True";
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc == null)
                            objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc = "True";
                        if (objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc == null)
                            objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc = "True";

                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline1_enabled.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.phoneline2_enabled.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline1.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.supervise_phoneline2.strFeatureValueDesc;
                        
                        // The PhoneLine1 and PhoneLine2 rows (11 and 12) take their values from
                        // the primary and secondary central stations, not from the centralStation
                        // group.
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValueDesc;

                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.dialing_gain.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.reporting_gain.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.dhcp_enabled.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.ip_address.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.gateway_address.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.subnet_mask.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.ip_DNS.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc;
                        
                        // iRow is 23 here, so the shaded block is B2:B22. Fill colour index 15 and
                        // left alignment mark the cells that hold values.
                        iEndRange = iRow - 1;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;

                        
                        // A jump of 3 rather than the label pass's 2 skips past the header row as
                        // well: 23 + 3 = 26, which is the "Communication Path" label row.
                        iRow = iRow + 3;
                        iStartRange = iRow;

                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc;
                        // The format is written only for a "POTS" path. Any other path gets an
                        // empty cell, which still moves the row on so the later values stay
                        // aligned with their labels.
                        if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc == "POTS")
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        else
                            objExcelSheet.Cells[iRow++, iCol] = "";
                        // The leading apostrophe makes Excel store the number as text, which keeps
                        // leading zeros and stops it turning into a number. Trim on a null
                        // description throws and ends up in the catch.
                        objExcelSheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc.Trim();
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.central_station_id.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.location_id.strFeatureValueDesc;

                        iEndRange = iRow - 1;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;

                        // 32 + 3 = 35, which is the secondary block's first label row. The steps
                        // here repeat the primary block.
                        iRow = iRow + 3;
                        iStartRange = iRow;

                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc;

                        if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc == "POTS")
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;
                        else
                            objExcelSheet.Cells[iRow++, iCol] = "";
                        objExcelSheet.Cells[iRow++, iCol] = "'" + objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc.Trim();
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.central_station_id.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.location_id.strFeatureValueDesc;

                        iEndRange = iRow - 1;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;  
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips AutoFit. The labels and any values already written
                        // stay on the sheet.
                        return -1;
                    }
                    // Column widths are fitted only after both passes are done.
                    objExcelSheet.Columns.AutoFit();
                }
            }
            return 1;
        }
        /// <summary>
        /// Fills the "InputOutputDevices" sheet. NAC settings go in columns B to E by row, zone
        /// rows start at column G, and relays and special zones go further down column B. The
        /// number of columns and rows depends on the panel's runtime type.
        /// </summary>
        private int ExportInputOutputDevices(Panel.FACP objFacp)
        {
            Excel.Worksheet objExcelSheet = null;
            iRetVal = getWorkSheet(ref objExcelSheet);
            if (iRetVal < 0)
            {
                return -1;
            }
            else
            {
                if (objExcelSheet != null)
                {
                    objExcelSheet.Name = "InputOutputDevices";
                    formatInputoutput(ref objExcelSheet);
                    // Header pass: NAC names go across row 1 from column B, then a spacer column,
                    // then the zone headers.
                    int iRow = 1, iCol = 2;
                  
                    objExcelSheet.Cells[iRow, iCol++] = "NAC1";
                    objExcelSheet.Cells[iRow, iCol++] = "NAC2";

                    // For FacpES50 the NAC3 and NAC4 headers are left out, but the column counter
                    // still moves past them. The zone headers therefore start at column G for
                    // every panel type.
                    if (!(objFacp is Panel.FacpES50))
                    {
                        objExcelSheet.Cells[iRow, iCol++] = "NAC3";
                        objExcelSheet.Cells[iRow, iCol++] = "NAC4";
                    }
                    else
                    {
                        // Moves iCol from 4 to 6, the same place the two header writes would have
                        // left it.
                        ++iCol; ++iCol;
                    }
                    // Leaves column F empty between the NAC block and the zone block, so
                    // ZoneNumber lands in column G (7).
                    ++iCol;

                    objExcelSheet.Cells[iRow, iCol++] = "ZoneNumber";
                    objExcelSheet.Cells[iRow, iCol++] = "ZoneType";
                    objExcelSheet.Cells[iRow, iCol++] = "Enabled/Disabled";
                    // Facp9050 gets only three zone columns, G to I. The later zone loop also
                    // leaves out the message value for it.
                    if (!(objFacp is Panel.Facp9050))
                    {
                        objExcelSheet.Cells[iRow, iCol++] = "ZoneMessages";
                    }
                    // Label pass down column A. Without the MNS rows the zone rows are 10–14; with
                    // them they are 12–16.
                    iCol = 1; iRow = 2;
                    objExcelSheet.Cells[iRow++, iCol] = "Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "Silence Inhibit Enabled";
                    objExcelSheet.Cells[iRow++, iCol] = "Silence Inhibit Seconds";
                    objExcelSheet.Cells[iRow++, iCol] = "Silenceable";
                    objExcelSheet.Cells[iRow++, iCol] = "AutoSilence";
                    objExcelSheet.Cells[iRow++, iCol] = "Coding";
                    objExcelSheet.Cells[iRow++, iCol] = "Type Code";
                    objExcelSheet.Cells[iRow++, iCol] = "Synch.Type";
                    // Both the MNS labels and the MNS values are written only when the panel is
                    // neither Facp9050 nor FacpES50. Row positions depend on the two conditions
                    // staying the same.
                    if (!(objFacp is Panel.Facp9050) && !(objFacp is Panel.FacpES50))
                    {
                        objExcelSheet.Cells[iRow++, iCol] = "MNS Override";
                        objExcelSheet.Cells[iRow++, iCol] = "MNS Activate";
                    }
                    objExcelSheet.Cells[iRow++, iCol] = "Zone1";
                    objExcelSheet.Cells[iRow++, iCol] = "Zone2";
                    objExcelSheet.Cells[iRow++, iCol] = "Zone3";
                    objExcelSheet.Cells[iRow++, iCol] = "Zone4";
                    objExcelSheet.Cells[iRow++, iCol] = "Zone5";
                    
                    // Worked example with the MNS rows: Zone5 is at row 16, "Relays" at 18, the
                    // relay labels at 19–21, and "Special Zones" at 23, so the special-zone labels
                    // start at 24.
                    ++iRow;
                    objExcelSheet.Cells[iRow++, iCol] = "Relays";
                    objExcelSheet.Cells[iRow++, iCol] = "Relay1 Type";
                    objExcelSheet.Cells[iRow++, iCol] = "Relay2 Type";
                    objExcelSheet.Cells[iRow++, iCol] = "Relay3 Type";
                    ++iRow;
                    
                    objExcelSheet.Cells[iRow++, iCol] = "Special Zones";
                    // The special-zone labels and their count depend on the panel type. The value
                    // block below writes six rows in a fixed order, four for Facp9900.
                    if ((objFacp is Panel.Facp9050) || (objFacp is Panel.FacpES50))
                    {
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 44 -Suite Silence";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 45 -CO Active Zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 46 -Non alarm zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 47 -PAS";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 48 -PreSignal";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 49 -TwoStage";
                    }
                    else if (objFacp is Panel.Facp9900)
                    {
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 252 -Non alarm zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 253 -PAS";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 254 -Pre signal";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 255 -Two stage";
                    }
                    else if (objFacp is Panel.FacpES200)
                    { 
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 94 -Suite Silence";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 95 -CO Active Zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 96 -Non alarm zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 97 -PAS";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 98 -PreSignal";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 99 -TwoStage";
                    }
                    else if (objFacp is Panel.FacpES1000)
                    {
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 250 - Suite Silence";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 251 - CO Active Zone";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 252 - Local Alarm";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 253 - PAS";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 254 - PreSignal";
                        objExcelSheet.Cells[iRow++, iCol] = "Zone 255 - Two Stage";
                    }

                    // Value pass. Each section's starting row comes from the row where the section
                    // before it ended, not from fixed numbers.
                    try
                    {
                        iCol = 1;
                        int iTemp = 0;
                        // With MNS rows this ends up as 17; without them it is 15. It is the row
                        // after Zone5.
                        int nACRelayNonZoneEndRow = 0; // End row of the NAC section
                        iStartRange = 0;
                        iEndRange = 0;
                        // Facp9050 and FacpES50 export two NACs and all other types export four.
                        // The loop indexes nacs directly, so a shorter array throws and the method
                        // returns -1.
                        int iNacCount = 4;
                        if ((objFacp is Panel.Facp9050) || (objFacp is Panel.FacpES50))
                        {
                            iNacCount = 2;
                        }
                        int iRelayCount;
                        // Each pass moves one column to the right (B, C, ...) and writes that
                        // NAC's settings down from row 2, in label order.
                        for (int iNACCount = 0; iNACCount < iNacCount; iNACCount++)
                        {
                            ++iCol;
                         
                            // Every NAC column starts again at row 2.
                            iRow = 2;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].nACEnabled.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].oneminuteSilenceInhibit.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].SilenceInhibitTime.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].silenceable.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].autoSilence.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].coding.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].typeCode.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].synchronizationType.strFeatureValueDesc;
                            if (!(objFacp is Panel.Facp9050) && !(objFacp is Panel.FacpES50))
                            {
                                objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].nACMNSOverride.strFeatureValueDesc;
                                objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].nACMNSActivate.strFeatureValueDesc;
                            }
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].zone1.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].zone2.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].zone3.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].zone4.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.nacs[iNACCount].zone5.strFeatureValueDesc;
                            // After the loop iTemp holds the last NAC column: E (5) for four NACs,
                            // C (3) for two.
                            iTemp = iCol;
                            nACRelayNonZoneEndRow = iRow;
                        }

                        // Fixed alignment ranges that cover rows 2 to 13 of columns B and C only.
                        objExcelSheet.get_Range("B2","B13").HorizontalAlignment = Excel.Constants.xlLeft;
                        objExcelSheet.get_Range("C2", "C13").HorizontalAlignment = Excel.Constants.xlLeft;
                        iRow = 1;
                        iStartRange = iRow + 1;
                        // Writes one row per zone from row 2 downward. After the loop iRow holds
                        // the last zone row, which is zone.Length + 1.
                        for (int nZoneCount = 0; nZoneCount < objFacp.systemConfigData.inputOutput.zone.Length; nZoneCount++)
                        {
                            // Both branches give column G: 3 + 4 for a two-NAC panel and 5 + 2 for
                            // the others, which matches the ZoneNumber header.
                            if ((objFacp is Panel.Facp9050) || (objFacp is Panel.FacpES50))
                                iCol = iTemp + 4;
                            else
                                iCol = iTemp + 2;

                            iRow++;
                            objExcelSheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[nZoneCount].zoneNumber;
                            objExcelSheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[nZoneCount].zoneType.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[nZoneCount].zoneEnabled.strFeatureValueDesc;
                            if (!(objFacp is Panel.Facp9050))
                            {
                                objExcelSheet.Cells[iRow, iCol++] = objFacp.systemConfigData.inputOutput.zone[nZoneCount].zoneMessage.strFeatureValueDesc;
                            }
                           
                        }
                        if (!(objFacp is Panel.Facp9050) && objFacp.PanelRevisionId != 9)
                        {
                           
                                iEndRange = iRow;
                                objExcelSheet.get_Range("G" + iStartRange, "I" + iEndRange).Interior.ColorIndex = 15;
                                objExcelSheet.get_Range("G" + iStartRange, "I" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                            
                        }
                        
                        iCol = 2;
                        iRelayCount = 0;
                        // Two rows past the end of the NAC section lands on the "Relay1 Type"
                        // label, 17 + 2 = 19 (or 15 + 2 = 17 without MNS rows).
                        iRow = nACRelayNonZoneEndRow + 2;
                        for (int iRelay = 0; iRelay < objFacp.systemConfigData.inputOutput.relays.Length; iRelay++)
                        {
                            objExcelSheet.get_Range("B" + iRow, Type.Missing).Interior.ColorIndex = 15;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.relays[iRelay].relayType.strFeatureValueDesc;
                            // Records the row after the relay just written. After three relays at
                            // rows 19–21 it holds 22.
                            iRelayCount = iRow;
                        }

                        iCol = 2;
                        // 22 + 2 = 24, the first special-zone label row, which skips the blank row
                        // and the "Special Zones" header.
                        iRow = iRelayCount + 2;
                        iStartRange = iRow;
                        // A missing NonAlarmZone description becomes "False", and that value is
                        // stored into the panel object.
                        if (objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc == null)
                            objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc = "False";
                        // The six special-zone values always go in this fixed order, whatever
                        // panel type chose the labels above. Facp9900 has no suite silence or CO
                        // active rows, so those two are skipped for it.
                        if (!(objFacp is Panel.Facp9900))
                        {
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureValueDesc;
                            objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone95COActiveZone.strFeatureValueDesc;
                        }
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone98PreSignal.strFeatureValueDesc;
                        objExcelSheet.Cells[iRow++, iCol] = objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc;

                        // The shaded range ends on the last special-zone row written: six rows, or
                        // four for Facp9900.
                        iEndRange = iRow - 1;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                        objExcelSheet.get_Range("B" + iStartRange, "B" + iEndRange).HorizontalAlignment = Excel.Constants.xlLeft;
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips AutoFit, and everything already written stays on
                        // the sheet.
                        return -1;
                    }
                    objExcelSheet.Columns.AutoFit();
                }
            }
            return 1;
        }
    }
}
