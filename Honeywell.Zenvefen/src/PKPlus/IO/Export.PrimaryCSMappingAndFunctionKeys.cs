/*
 * Writes a FACP object's settings into an Excel workbook through Office Interop, with one
 * worksheet per page. ExportToExcel sets per-model flags on the shared Export state and opens the
 * workbook. It then calls each page exporter in a fixed order and keeps a failure code for any
 * page that does not return 1. At the end it activates the CustomerInfo sheet and saves.
 * ExportPrimaryCSMapping lists configured detectors and input modules with their central station
 * address and the primary central station event code chosen from the device type.
 * ExportFunctionKeyConfiguration and PopulateFunctionKeyHeaderInformation share the zoneCount
 * field to lay out matching label and value columns for four function keys.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        #region Export Data into Excel File

        /// <summary>
        /// To Export the CentralStation Mapping into Excel File
        /// </summary>
        /// <param name="objFacp">To get FACP panel values</param>
        /// <returns>1- Successfull, <0 - Unsuccessfull</returns>
        int ExportPrimaryCSMapping(Panel.FACP objFacp)
        {
            // Any exception raised while building the sheet, such as a failed integer conversion
            // or an out-of-range event code index, makes the method return -1, and any rows
            // already written stay on the sheet.
            try
            {

                bool bTest;
                Excel.Worksheet worksheet = null;
                // getWorkSheet fills worksheet by reference, and its result goes into the shared
                // iRetVal field, which this method also returns at the end; a negative result
                // stops the method before any cell is written.
                iRetVal = getWorkSheet(ref worksheet);

                if (iRetVal < 0)
                    return -1;

                if (worksheet != null)
                {

                    worksheet.Name = "Primary Central Station";

                    // Create a CentralStationSettings Table heading 

                    worksheet.Range["A1", "A1"].Interior.ColorIndex = 33;
                    // Row 1 holds the sheet title and row 2 holds the communication format label
                    // in A2, with its value written into B2 further down; row 3 is left blank.
                    worksheet.Range["A1", "A1"].Font.Size = 13;
                    worksheet.Cells[1, 1] = "Primary Central Station";
                    worksheet.Range["A1", "A2"].Font.Bold = true;
                    worksheet.Range["A2", "A2"].Font.Color = 0x00000064;
                    worksheet.Range["A2", "A2"].Interior.ColorIndex = 40;


                    worksheet.Cells[2, 1] = "Communication Format";// by Default

                    // The header occupies row 4, columns A to H; every device branch increments
                    // iRow before writing, so the first data row is 5 and the header is never
                    // overwritten.
                    int iCol = 1;
                    int iRow = 4;

                    worksheet.Cells[iRow, iCol++] = "Loop";
                    worksheet.Cells[iRow, iCol++] = "Address";
                    worksheet.Cells[iRow, iCol++] = "CS Address";
                    worksheet.Cells[iRow, iCol++] = "Detector/Module";
                    worksheet.Cells[iRow, iCol++] = "Type";
                    worksheet.Cells[iRow, iCol++] = "CustomLabel";
                    worksheet.Cells[iRow, iCol++] = "Active/Value";
                    worksheet.Cells[iRow, iCol++] = "Restoral";

                    worksheet.Range["A4", "H4"].Font.Bold = true;
                    worksheet.Range["A4", "H4"].Font.Color = 0x00000064;
                    worksheet.Range["A4", "H4"].Interior.ColorIndex = 40;
                    // iDeviceType is the index into primaryCentralStation.eventCodes used for the
                    // Active/Value column; for most devices it is simply the numeric device type.
                    int iDeviceType = -1;
                    worksheet.Cells[2, 2] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
                    // Detector Details

                    for (int i = 0; i < objFacp.deviceConfigData.detector.Length; i++)
                    {
                        // iCol is reset for each detector so that every row starts in column A.
                        iCol = 1;
                        // Detectors with a null or empty type are not listed; a non-empty type
                        // must parse as an integer, or Convert.ToInt32 throws and the whole sheet
                        // export returns -1.
                        if (objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != "")
                        {
                            iStartRange = iRow;
                            bTest = true;
                            iDeviceType = Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);

                            // Types 26 to 29 can give up to three rows, one for each enabled
                            // element, and each row has its own type suffix and fixed event code
                            // index. For example, a type 27 detector with CO and Photo enabled but
                            // Heat disabled gives two rows, and one with none enabled gives no row
                            // at all.
                            if (Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 26 ||
                                Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 27 ||
                                    Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 28 ||
                                        Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 29)
                            {
                                //Photo - Fire - CO
                                if (objFacp.deviceConfigData.detector[i].fireCO.CO.COEnable.strFeatureValue == "1")
                                {
                                    // The row is advanced before writing, so consecutive rows from
                                    // the same detector stack directly below one another.
                                    iRow++;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
                                    // The CS Address column is computed from the device address
                                    // description and loop ID, both parsed as integers, together
                                    // with the "Detector" kind.
                                    worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
                                    worksheet.Cells[iRow, iCol++] = "Detector";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--CO";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;


                                    // A CO event description of exactly "Alarm" selects event code
                                    // index 14; any other value, including null, falls through to
                                    // index 20.
                                    if (objFacp.deviceConfigData.detector[i].fireCO.CO.COEvent.strFeatureValueDesc == "Alarm")
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[14].Active.strFeatureValue;// CO-Alarm
                                    else
                                        worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[20].Active.strFeatureValue;//CO-Alert
                                }

                                if (objFacp.deviceConfigData.detector[i].fireCO.Heat.HeatEnable.strFeatureValue == "1")
                                {
                                    // iCol must be reset here because a preceding CO row leaves it
                                    // at 8, which would push this row's cells past column H.
                                    iRow++;
                                    iCol = 1;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
                                    worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
                                    worksheet.Cells[iRow, iCol++] = "Detector";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--Heat";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].Active.strFeatureValue;//Heat
                                }

                                if (objFacp.deviceConfigData.detector[i].fireCO.Photo.PhotoEnable.strFeatureValue == "1")
                                {
                                    // As in the Heat branch, the column is reset so the Photo row
                                    // starts in column A even after CO or Heat rows.
                                    iCol = 1;
                                    iRow++;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
                                    worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
                                    worksheet.Cells[iRow, iCol++] = "Detector";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--Photo";
                                    worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
                                    worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[22].Active.strFeatureValue;//Photo
                                }
                            }
                            else
                            {
                                // Every other detector type gives exactly one row, and its
                                // Active/Value comes from eventCodes at the type number itself.
                                // For example, type 5 reads eventCodes[5]; a type at or beyond the
                                // array length throws, and the method returns -1.
                                iRow++;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
                                worksheet.Cells[iRow, iCol++] = "Detector";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;

                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceType].Active.strFeatureValue;
                            }
                        }
                    }

                    // Module Details
                    for (int i = 0; i < objFacp.deviceConfigData.module.Length; i++)
                    {
                        // Each module row restarts at column A.
                        iCol = 1;
                        if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "")
                        {
                            bTest = true;
                            // The module type numbering depends on the revision: revision 4 uses
                            // the string comparisons in the else branch, and every other revision
                            // uses the integer checks below.
                            if (objFacp.intRevisionID != 4)
                            {
                                // Modules whose type is in this list produce no row on this sheet;
                                // continue skips the row increment, so no blank row is left
                                // behind.
                                if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 69 ||
                                    Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 70 ||
                                        Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 71 ||
                                            Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 73 ||
                                                Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 74 ||
                                                    Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 79 ||
                                                            Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 80 ||
                                                                Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 81 ||
                                                                    Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 82 ||
                                                                        Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 83 ||
                                                                            Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 84 ||
                                                                                    Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 85 ||
                                                                                    Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 87 ||
                                                                                      Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 86 ||
                                                                                       Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 76)// CimarrOn || Redzone || CO Device || FirePhone
                                                    continue;
                                // Types 75 and 72 both map to event code index 76. For example, a
                                // type 72 module reads eventCodes[76].Active rather than
                                // eventCodes[72].
                                if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 75 || Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 72)//latcotemp,holtemp
                                {
                                    iRow++;
                                    iDeviceType = 76; //Remote Supervisory status
                                }
                                else if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 67)//CO2GASSENSOR
                                {
                                    iRow++;
                                    iDeviceType = 71; //CO2GASSENSOR
                                }
                                else if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "63" && objFacp is Facp9200)
                                {
                                    //Supervisory Audible Hush
                                    iRow++;
                                    iDeviceType = 108;
                                }
                                else if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "63" && objFacp is Facp9600)//Flexput input
                                {
                                    iRow++;
                                    iDeviceType = 111;
                                }
                                else
                                {
                                    // In the default case the module's own type number is the
                                    // event code index, as with detectors.
                                    iRow++;
                                    iDeviceType = Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
                                }
                                // All input-module branches converge here, so iRow has already
                                // been advanced exactly once for this module.
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[i].LoopId.strFeatureValue), "Module");
                                // Every module written here is labelled "Module(Input)", whatever
                                // its type description says.
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceType].Active.strFeatureValue;
                            }
                            else
                            {
                                // For revision 4 the raw type strings are compared, so only exact
                                // text matches are skipped; as in the other revision, a skipped
                                // module consumes no row.
                                if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "55" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "56" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "57" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "59" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "60" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "66" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "67" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "68" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "69" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "70" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "71" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "72" ||
                                    objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "73")
                                    continue;

                                // Type "61" maps to event code index 58, and every other type uses
                                // its own number. For example, a type "62" module reads
                                // eventCodes[62].
                                if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "61")
                                {
                                    iRow++;
                                    iDeviceType = 58; // Remote Supervisory Status
                                }
                                else
                                {
                                    iRow++;
                                    iDeviceType = Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
                                }
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].LoopId.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[i].LoopId.strFeatureValue), "Module");
                                worksheet.Cells[iRow, iCol++] = "Module(Input)";
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                worksheet.Cells[iRow, iCol++] = objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
                                worksheet.Cells[iRow, iCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[iDeviceType].Active.strFeatureValue;
                            }
                        }
                    }
                    // Left alignment covers the header row 4 down to the last written row; when no
                    // device rows were written, iRow is still 4 and only the header row is
                    // affected.
                    worksheet.Range["A" + 4, "G" + iRow].HorizontalAlignment = Excel.Constants.xlLeft;
                    // AutoFit runs after all values are in place, so the column widths fit the
                    // longest cell text.
                    worksheet.Columns.AutoFit();
                }
                // This returns the iRetVal field, which this method last set from getWorkSheet.
                return iRetVal;
            }
            catch (Exception ex)
            {
                // Any failure during the export collapses to -1, whatever the exception type.
                return -1;
            }
        }

        /// <summary>
        /// To Export Data to Excel. The settings will be divided in to page-wise export. The following are the pages created in Excel:
        /// 1. Customer Information
        /// 2. Detectors
        /// 3. Modules
        /// 4. Communicator Settings
        /// 5. Event Codes
        /// 6. Input/Output Devices
        /// 7. General System Settings
        /// 8. Annunciator's 
        /// </summary>
        /// <param name="strExcelPath">Path of the Excel file to be written</param>
        /// <returns>1 - Successful, <0 - Unsuccessful</returns>
        public int ExportToExcel(string strExcelPath, ref Panel.FACP objFacp)
        {
            // Only the first matching panel class sets its flag. These flags are shared fields of
            // Export, so they stay set for the rest of this object's use.
            if (objFacp is Facp9050)
                boolFacp_9050 = true;
            else if (objFacp is FacpES50)
                bFACP_ES50 = true;
            else if (objFacp is Facp9900)
                bFACP_9900 = true;
            else if (objFacp is FacpES200)
                bFACP_ES200 = true;
            else if (objFacp is FacpES1000)
                bFACP_ES1000 = true;


            // Revisions 5 and 6 both set boolV4, and only revision 5 also sets bFACP_9600. For
            // example, a revision 6 panel gets boolV4 true and leaves bFACP_9600 unchanged.
            if (objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 6)      //if Panel is 9200 / 9600 then set flags accordingly
            {
                boolV4 = true;
                if (objFacp.PanelRevisionId == 5)
                {
                    bFACP_9600 = true;
                }
            }

            // This local iRetVal shadows the iRetVal field that exporters such as
            // ExportFunctionKeyConfiguration store getWorkSheet results in; here it only holds
            // each call's return value.
            int iRetVal = 0;
            // iExportErr starts at 1 and is overwritten by each failing page, so it stays 1 only
            // if every page returns 1.
            int iExportErr = 1;
            // Anything other than exactly 1 from CreateAndOpenWorkBook returns -9 at once, before
            // any page is exported.
            iRetVal = CreateAndOpenWorkBook(strExcelPath);
            //Initializes a Worksheet with FACP Online Editor settings.
            if (iRetVal != 1)
                return -9;

            //======================Page 1. Customer Information=======

            iRetVal = ExportCustomerInfo(strExcelPath, objFacp);
            // Each failed step records its own failure code. If the save succeeds, the last
            // recorded failure code is returned.
            if (iRetVal != 1)
                iExportErr = -1;
            

            //======================Page 2. Detectors==================

            iRetVal = ExportDetectors(objFacp);
            // The detector page failure code -2 is shared with the multi-criteria detector export
            // below, so -2 alone does not say which of the two failed.
            if (iRetVal != 1)
                iExportErr = -2;

            // ExportMultiCriteriaDetectors runs even if ExportDetectors failed; every page is
            // attempted regardless of earlier failures.
            iRetVal = ExportMultiCriteriaDetectors(objFacp);
            if (iRetVal != 1)
                iExportErr = -2;

            //======================Page 3. Modules====================

            iRetVal = ExportModules(objFacp);
            // The modules page reports -3 when it fails.
            if (iRetVal != 1)
                iExportErr = -3;

            //======================Page 4. Communicator Settings======

            iRetVal = ExportCommunicatorSettings(objFacp);
            // The communicator settings page reports -4 when it fails.
            if (iRetVal != 1)
                iExportErr = -4;

            //======================Page 5. Event Codes================

            iRetVal = ExportEventCodes(objFacp);
            // The event codes page reports -5 when it fails.
            if (iRetVal != 1)
                iExportErr = -5;

            //======================Page 6. Input/Output Modules=======

            iRetVal = ExportInputOutputDevices(objFacp);
            // The input/output devices page reports -6 when it fails.
            if (iRetVal != 1)
                iExportErr = -6;

            //======================Page 7. General System Settings====

            iRetVal = ExportGeneralSystemSettings(objFacp);
            // The general system settings page reports -7 when it fails.
            if (iRetVal != 1)
                iExportErr = -7;

            // A Facp9050 gets only the ANN bus page, while a revision 5 or 6 panel gets both the
            // annunciators page and the ANN bus page.
            if (objFacp is Facp9050 || objFacp.PanelRevisionId == 5 || objFacp.PanelRevisionId == 6)
            {
                //======================Page 8. Annunciator's==============

                if (!(objFacp is Facp9050))
                {
                    // The annunciator export is excluded for Facp9050 by the inner check, even
                    // though that class enters this block.
                    iRetVal = ExportAnnunciators(objFacp);
                    if (iRetVal != 1)
                        iExportErr = -8;
                }

                // The ANN bus export runs for every panel that enters this block, including
                // Facp9050.
                iRetVal = ExportANNBus(objFacp);
                if (iRetVal != 1)
                    iExportErr = -8;
            }

            // These four panel classes get the ANN bus page here; a panel that also has revision 5
            // or 6 would export the ANN bus page a second time.
            if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is FacpES1000)
            {
                iRetVal = ExportANNBus(objFacp);
                if (iRetVal != 1)
                    iExportErr = -8;
            }

            // Function keys are exported only for these four classes, and their failure also maps
            // to -8, so -8 can come from the annunciators, ANN bus or function key pages.
            if (objFacp is Facp9900 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is FacpES1000)
            {
                iRetVal = ExportFunctionKeyConfiguration(objFacp);
                if (iRetVal != 1)
                    iExportErr = -8;
            }
            // The CustomerInfo sheet is looked up by name in excelSheets and activated before
            // saving, so the workbook is saved with that sheet active.
            Excel.Worksheet worksheet = (Excel.Worksheet)excelSheets["CustomerInfo"];
            worksheet.Activate();
            // The save result takes precedence over page failures. For example, if Modules returns
            // -3 and Event Codes returns -5 and the save returns 1, the method returns -5; any
            // other save result is returned as is.
            iRetVal = SaveAndClose(strExcelPath);
            if (iRetVal == 1)
                iRetVal = iExportErr;

            return iRetVal;
        }

        /// <summary>
        /// This method builds the Function Keys sheet. It returns -1 when getWorkSheet fails and 1
        /// otherwise; it has no try/catch, so Interop or indexing exceptions reach its caller.
        /// </summary>
        private int ExportFunctionKeyConfiguration(Panel.FACP objFacp)
        {
            Excel.Worksheet worksheet = null;
            iRetVal = getWorkSheet(ref worksheet);

            if (iRetVal < 0)
                return -1;

            if (worksheet != null)
            {
                worksheet.Name = "Function Keys";

                // The sheet formatting is applied through formatFunctionKeySettings before any
                // labels or values are written.
                formatFunctionKeySettings(ref worksheet);

                int iCol = 1;
                int iRow = 1;
                // zoneCount is a field read by PopulateFunctionKeyHeaderInformation, so it must be
                // set before the header loop below. Panel classes other than these four keep
                // whatever value zoneCount already held.
                if (objFacp is Facp9900 || objFacp is FacpES1000)
                    zoneCount = 256;
                else if (objFacp is FacpES50)
                    zoneCount = 50;
                else if (objFacp is FacpES200)
                    zoneCount = 100;

                // The key titles go in row 1 at columns 1, 4, 7 and 10, which are A, D, G and J.
                worksheet.Cells[iRow, iCol] = "F1";
                iCol += 3;
                worksheet.Cells[iRow, iCol] = "F2";
                iCol += 3;
                worksheet.Cells[iRow, iCol] = "F3";
                iCol += 3;
                worksheet.Cells[iRow, iCol] = "F4";

                // Exactly four label blocks are written, each three columns apart. Each key's
                // labels go in column iCol, its values in the next column, and the third column is
                // left empty as a gap. For example, F2's labels are in D, its values in E, and F
                // is empty.
                int iFunCount = 4;
                iCol = 1;
                iRow = 2;
                while (iFunCount > 0)
                {
                    // The helper receives iRow by value, so its row increments do not move this
                    // loop's iRow.
                    iRetVal = PopulateFunctionKeyHeaderInformation(ref worksheet, iRow, iCol, ref objFacp);
                    iCol += 3;
                    iRow = 2;
                    iFunCount--;
                }

                // Values start one column to the right of the first label block, at row 2, so each
                // value sits beside its label.
                iCol = 2;
                iRow = 2;
                // A key that is not enabled writes nothing, but the column still advances, so the
                // keys after it keep their alignment with F1 to F4.
                for (int i = 0; i < objFacp.systemConfigData.functionKeys.Count; i++)
                {
                    if (objFacp.systemConfigData.functionKeys[i].FunctionKeyEnable.strFeatureValueDesc == "True")
                    {
                        // KeyOperations[3] drives the Remote Sync row; a null description is shown
                        // as Disabled.
                        if (objFacp.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValueDesc != null)
                            worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].KeyOperations[3].strFeatureValueDesc.ToString() == "True" ? "Enabled" : "Disabled";
                        else
                            worksheet.Cells[iRow++, iCol] = "Disabled";

                        // KeyOperations[2] gates the NAC rows: when it is "True" each NAC flag is
                        // shown, and otherwise every NAC row reads Disabled. ES50 panels get two
                        // NAC rows and the other panels get four, matching the label rows so that
                        // the zone values below stay in line.
                        if (objFacp.systemConfigData.functionKeys[i].KeyOperations[2].strFeatureValueDesc != null)
                        {
                            if (objFacp.systemConfigData.functionKeys[i].KeyOperations[2].strFeatureValueDesc == "True")
                            {
                                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].NAC1.strFeatureValueDesc == "True" ? "Enabled" : "Disabled";
                                worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].NAC2.strFeatureValueDesc == "True" ? "Enabled" : "Disabled";
                                if (!(objFacp is FacpES50))
                                {
                                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].NAC3.strFeatureValueDesc == "True" ? "Enabled" : "Disabled";
                                    worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].NAC4.strFeatureValueDesc == "True" ? "Enabled" : "Disabled";
                                }
                            }
                            else
                            {
                                if (!(objFacp is FacpES50))
                                {
                                    worksheet.Cells[iRow++, iCol] ="Disabled";
                                    worksheet.Cells[iRow++, iCol] = "Disabled";
                                    worksheet.Cells[iRow++, iCol] = "Disabled";
                                    worksheet.Cells[iRow++, iCol] = "Disabled";
                                }
                                else
                                {
                                    worksheet.Cells[iRow++, iCol] ="Disabled";
                                    worksheet.Cells[iRow++, iCol] = "Disabled";
                                }
                            }
                        }
                        else
                        {
                            if (!(objFacp is FacpES50))
                            {
                                worksheet.Cells[iRow++, iCol] ="Disabled";
                                worksheet.Cells[iRow++, iCol] = "Disabled";
                                worksheet.Cells[iRow++, iCol] = "Disabled";
                                worksheet.Cells[iRow++, iCol] = "Disabled";
                            }
                            else
                            {
                                worksheet.Cells[iRow++, iCol] = "Disabled";
                                worksheet.Cells[iRow++, iCol] = "Disabled";
                            }
                        }

                        // Zones start at index 1, matching the labels, which start at Zone 1, so
                        // ZonesFeatureMaps[0] is not shown. For a non-ES50 panel,
                        // ZonesFeatureMaps[1] lands in row 7 beside "Zone 1".
                        for (int j = 1; j < objFacp.systemConfigData.functionKeys[i].ZonesFeatureMaps.Count; j++)
                        {
                            worksheet.Cells[iRow++, iCol] = objFacp.systemConfigData.functionKeys[i].ZonesFeatureMaps[j].strFeatureValueDesc == "True" ? "Enabled" : "Disabled";
                        }

                    }
                    // Each enabled or disabled key moves three columns right, and the row is reset
                    // to 2 for the next key's values.
                    iCol += 3;
                    iRow = 2;
                }
                worksheet.Columns.AutoFit();
            }
            // A null worksheet from getWorkSheet still returns 1, without writing anything.
            return 1;
        }

        /// <summary>
        /// This helper writes one key's label column starting at iRow. Its row order must stay
        /// identical to the value rows written in ExportFunctionKeyConfiguration, and it always
        /// returns 1.
        /// </summary>
        private int PopulateFunctionKeyHeaderInformation(ref Excel.Worksheet worksheet, int iRow, int iCol, ref Panel.FACP objFacp)
        {
            worksheet.Cells[iRow++, iCol] = "Remote Sync";
            worksheet.Cells[iRow++, iCol] = "NAC 1";
            worksheet.Cells[iRow++, iCol] = "NAC 2";
            // ES50 panels get only two NAC label rows, so their zone labels start at row 5 instead
            // of row 7.
            if (!(objFacp is FacpES50))
            {
                worksheet.Cells[iRow++, iCol] = "NAC 3";
                worksheet.Cells[iRow++, iCol] = "NAC 4";
            }
            // Zone labels run from 1 to zoneCount - 1. For example, ES200 with a zoneCount of 100
            // gets labels Zone 1 to Zone 99, occupying rows 7 to 105 on a non-ES50 panel.
            for (int i = 1; i < zoneCount; i++)
            {
                worksheet.Cells[iRow++, iCol] = "Zone " + i.ToString();
            }
            return 1;
        }
        #endregion
    }
}
