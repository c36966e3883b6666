/*
 * Writes a panel's communicator settings into an Excel workbook through COM automation, with one
 * worksheet per section. ExportCSToExcel is the entry point: it records flags about the panel's
 * type and revision, opens the workbook, then runs the customer-info, central-station mapping and
 * system-event-code exporters in a fixed order, activates the CustomerInfo sheet and saves. The
 * system-event-code exporters each get a worksheet from getWorkSheet, name it, write a title in A1
 * and a header in row 3, and fill data rows from row 4 down. The constructors start the Excel
 * instance this work uses and take snapshots of running Excel processes around its start.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        #region Class Level Variables
   
        /// <summary>
        /// Excel processes running just before the automation instance is created. Paired with
        /// pAfterExcelProcess, any process id in the later snapshot but not in this one belongs to
        /// this object's instance.
        /// </summary>
        Process[] pInitialProcess = null;
        /// <summary>
        /// Excel processes running just after the automation instance is created; see
        /// pInitialProcess.
        /// </summary>
        Process[] pAfterExcelProcess = null;

        int zoneCount;
        /// <summary>
        /// Event codes whose description text contains this string are skipped by the event-code
        /// exporters and leave no row and no gap in the sheet.
        /// </summary>
        String strNotUsed = "Not Used";
      
        /// <summary>
        /// Maps each Excel process id to its position in the latest snapshot. CheckExcellProcesses
        /// replaces the whole table on each call rather than adding to it.
        /// </summary>
        Hashtable htExcelProcess = new Hashtable();
        String strExcelName = "";

        /// <summary>
        /// Set by ExportCSToExcel when the panel object is a Facp9050. That method only sets the
        /// panel flags to true and never clears them.
        /// </summary>
        bool boolFacp_9050 = false;
        /// <summary>
        /// True for both the V4 and the V4_Limited panel revisions; bFACP_9600 below is set for V4
        /// alone.
        /// </summary>
        bool boolV4 = false;

        /// <summary>
        /// Excel automation instance created by the constructors. The Export(int) constructor
        /// leaves it null for any type other than 1.
        /// </summary>
        private Excel.ApplicationClass excel = null;
        private Excel.Workbook workbook = null;
        /// <summary>
        /// Worksheet collection of the open workbook; ExportCSToExcel looks up the "CustomerInfo"
        /// sheet in it by name.
        /// </summary>
        private Excel.Sheets excelSheets = null;
        private int sheet_count = 0;
        int iEndRange = 0;
        bool bFACP_9600 = false;
        int iStartRange = 0;
        int iRetVal = 0;
        bool bFACP_9900 = false;
        bool bFACP_ES200 = false;
        bool bFACP_ES50 = false;
        bool bFACP_ES1000 = false;

        #endregion

        #region constructor
        

        /// <summary>
        /// Constructor.
        /// </summary>
        public Export()
        {
            // The two process snapshots must be taken immediately around the ApplicationClass
            // creation so that only the new instance's process falls between them.
            this.pInitialProcess = Process.GetProcessesByName("Excel");
            this.excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            this.pAfterExcelProcess = Process.GetProcessesByName("Excel");
        }
        /// <summary>
        /// Creates the Excel instance only when iExportType is 1. Any other value leaves excel and
        /// both process snapshots null, so the workbook methods have no application to work with.
        /// </summary>
        public Export(int iExportType)
        {
            if (iExportType == 1)
            {
                this.pInitialProcess = Process.GetProcessesByName("Excel");
                this.excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                this.pAfterExcelProcess = Process.GetProcessesByName("Excel");
            }
        }


        /// <summary>
        /// Builds a fresh snapshot of Excel processes keyed by process id, with values 0, 1, 2… in
        /// the order GetProcessesByName returns them. For example, processes with ids 4120 and 5332
        /// become 4120→0 and 5332→1.
        /// </summary>
        private void CheckExcellProcesses()
        {
            Process[] pAfterExcelProcess1 = Process.GetProcessesByName("excel");
            htExcelProcess = new Hashtable();
            int count = 0;
            foreach (Process p in pAfterExcelProcess1)
            {
                // Hashtable.Add throws on a duplicate key, but ids within a single snapshot are
                // distinct.
                htExcelProcess.Add(p.Id, count);
                count++;
            }
        }


        #endregion

        /// <summary>
        /// This method is used to export FACP data to excel.
        /// In order to export, excel must be installed on the system.
        /// </summary>
        /// <param name="strExcelPath"></param>
        /// <param name="objFacp"></param>
        /// <returns></returns>
        public int ExportCSToExcel(String strExcelPath, ref Panel.FACP objFacp)
        {
            // The type and revision flags are set before any sheet is written, so the exporters
            // can read them while they run.
            if (objFacp is Panel.Facp9050)
                boolFacp_9050 = true;

            // PanelRevisionId is checked here; the event-code exporters branch on intRevisionID
            // instead.
            if ((objFacp.PanelRevisionId == PanelRevision.V4) || (objFacp.PanelRevisionId == PanelRevision.V4_Limited))
            {
                boolV4 = true;
                if (objFacp.PanelRevisionId == PanelRevision.V4)
                {
                    bFACP_9600 = true;
                }
            }
            if (objFacp is Panel.Facp9900)
            {
                bFACP_9900 = true;
            }

            if (objFacp is Panel.FacpES200)
            {
                bFACP_ES200 = true;
            }
            if (objFacp is Panel.FacpES50)
            {
                bFACP_ES50 = true;
            }
            if (objFacp is Panel.FacpES1000)
            {
                bFACP_ES1000 = true;
            }

            int iResult = 0;
            int iError = 0;
            // CreateAndOpenWorkBook must return exactly 1. Any other value ends the export with -9
            // before any sheet is written or any save is attempted.
            iResult = CreateAndOpenWorkBook(strExcelPath);
            if (iResult != 1)
            {
                return -9;
            }

            // A failing sheet does not stop the export. The first failing sheet's code (-1 to -5)
            // is kept and returned after saving; otherwise the caller gets SaveAndClose's result.
            iResult = ExportCustomerInfo(strExcelPath, objFacp);
            // Sheets are written in this order: customer info, then primary and secondary mapping,
            // then primary and secondary event codes. Each exporter gets its worksheet in turn, so
            // this order decides the order of sheets.
            if (iResult != 1)
            {
                if (iError == 0) iError = -1;
            }

            iResult = ExportPrimaryCSMapping(objFacp);
            if (iResult != 1)
            {
                if (iError == 0) iError = -2;
            }

            iResult = ExportSecondaryCSMapping(objFacp);
            if (iResult != 1)
            {
                if (iError == 0) iError = -3;
            }

            iResult = ExportPrimarySysEvtCodes(objFacp);
            if (iResult != 1)
            {
                if (iError == 0) iError = -4;
            }

            iResult = ExportSecondarySysEvtCodes(objFacp);
            if (iResult != 1)
            {
                if (iError == 0) iError = -5;
            }


            ////Once done, save the file as default and close that instance of excel.
            Excel.Worksheet ws = (Excel.Worksheet)excelSheets["CustomerInfo"];
            // Makes CustomerInfo the active sheet at save time, so the saved workbook opens on it.
            // The name lookup on the line above is outside any try block, so if no sheet has that
            // exact name the exception leaves this method and the save never happens.
            ws.Activate();

            iResult = SaveAndClose(strExcelPath);

            // Example: if the primary mapping returns 0 and the secondary event codes return -1,
            // iError stays -2 from the first failure, and -2 is returned even if SaveAndClose
            // succeeded.
            return (iError != 0) ? iError : iResult;
        }//end of method ExportCSToExcel().


        #region ExportSecondarySysEvtCodes
        /// <summary>
        /// Writes the secondary central station's event codes to a new sheet as one row per used
        /// code, with description, active value and restoral value. The method returns -1 when
        /// getWorkSheet fails or anything throws. Otherwise it passes on getWorkSheet's
        /// non-negative result, which ExportCSToExcel counts as success only when it is 1.
        /// </summary>
        private int ExportSecondarySysEvtCodes(Panel.FACP objFacp)
        {
            try
            {
                int iResult = 0;
                Excel.Worksheet ws = null;
                iResult = getWorkSheet(ref ws);
                // A negative result from getWorkSheet means no sheet is available, so nothing is
                // written.
                if (iResult < 0)
                {
                    return -1;
                }

                if (ws != null)
                {
                    ws.Name = "Secondary System Event Codes";

                    //add title
                    ws.get_Range("A1", "A1").Interior.ColorIndex = 33;
                    ws.get_Range("A1", "A1").Font.Size = 13;
                    ws.Cells[1, 1] = "Secondary System Event Codes";
                    ws.get_Range("A1", "A2").Font.Bold = true;

                    // iCellAlpha is the 1-based column and iCellNum the 1-based row. The
                    // post-increments write the header to A3, B3 and C3.
                    int iCellAlpha = 1;
                    int iCellNum = 3;

                    ws.Cells[iCellNum, iCellAlpha++] = "Event Description";
                    ws.Cells[iCellNum, iCellAlpha++] = "Active/Value";
                    ws.Cells[iCellNum, iCellAlpha++] = "Restoral";

                    ws.get_Range("A3", "C3").Font.Bold = true;
                    ws.get_Range("A3", "C3").Font.Color = 100;
                    ws.get_Range("A3", "C3").Interior.ColorIndex = 40;

                    //fill in all of the event codes
                    if (!((objFacp.intRevisionID != 6) && (objFacp.intRevisionID != 7) && (objFacp.intRevisionID != 8) && (objFacp.intRevisionID != 9)) || objFacp.intRevisionID == 10)
                    {
                        // Revisions 6 to 10 export every index from 0 and copy the active and
                        // restoral values unchanged. The loop bound is taken from the primary
                        // station's array, and the rows are read from the secondary station's
                        // array.
                        for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            // The row number is advanced only after the "Not Used" check, so
                            // skipped codes leave no empty rows and the first written code lands
                            // in row 4.
                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                        }
                    }
                    else if (objFacp.intRevisionID == 5)
                    {
                        // Revision 5 starts at index 65. For example, with 100 codes, only indices
                        // 65 to 99 are considered, giving at most 35 rows.
                        for (int i = 65; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            // Convert.ToInt32 throws FormatException on non-numeric format text;
                            // the catch turns that into a return of -1 and the sheet stays partly
                            // filled.
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) == true)
                            {
                                // For a one-character format, a two-character active value is cut
                                // to its first character, and the restoral value is cut the same
                                // way. For example, "3A" becomes "3". Values of any other length
                                // are copied as they are.
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 2)
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1);
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                            else
                            {
                                // Format value "14" writes the active value and leaves the
                                // restoral cell empty.
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = "";
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                        }
                    }
                    else if (objFacp.intRevisionID == 4)
                    {
                        // Revision 4 follows the same rules as revision 5 for this station,
                        // including the start at index 65.
                        for (int i = 65; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)) == true)
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 2)
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1);
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = "";
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                        }
                    }

                    // Left-aligns columns A to G from row 4 down to the last written row. AutoFit
                    // then sizes every column to the text written above.
                    ws.get_Range("A" + 4, "G" + iCellNum).HorizontalAlignment = Excel.Constants.xlLeft;
                    ws.Columns.AutoFit();
                    return iResult;
                }
                // Reached only when getWorkSheet gave a non-negative result with a null sheet.
                // Nothing is written, and that result goes back to the caller.
                return iResult;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region ExportPrimarySysEvtCodes

        /// <summary>
        /// Writes the primary central station's event codes to a new sheet, following the same
        /// layout and revision branches as the secondary exporter, with two differences. For
        /// revisions 6 to 10 the restoral column is always left empty. For revision 4 the restoral
        /// is also blanked when the format value is "2". Return values follow the same rules: -1 on
        /// a missing sheet or any exception, otherwise getWorkSheet's result.
        /// </summary>
        private int ExportPrimarySysEvtCodes(Panel.FACP objFacp)
        {
            try
            {
                int iResult = 0;

                Excel.Worksheet ws = null;
                iResult = getWorkSheet(ref ws);
                if (iResult < 0)
                {
                    return -1;
                }

                if (ws != null)
                {
                    ws.Name = "Primary System Event Codes";

                    //add title
                    ws.get_Range("A1", "A1").Interior.ColorIndex = 33;
                    ws.get_Range("A1", "A1").Font.Size = 13;
                    ws.Cells[1, 1] = "Primary System Event Codes";
                    ws.get_Range("A1", "A2").Font.Bold = true;
                    // Unlike the secondary sheet, this one also sets a font color on A2, although
                    // nothing is written to A2 here.
                    ws.get_Range("A2", "A2").Font.Color = 100;

                    int iCellAlpha = 1;
                    int iCellNum = 3;

                    ws.Cells[iCellNum, iCellAlpha++] = "Event Description";
                    ws.Cells[iCellNum, iCellAlpha++] = "Active/Value";
                    ws.Cells[iCellNum, iCellAlpha++] = "Restoral";

                    ws.get_Range("A3", "C3").Font.Bold = true;
                    ws.get_Range("A3", "C3").Font.Color = 100;
                    ws.get_Range("A3", "C3").Interior.ColorIndex = 40;

                    //fill in all of the event codes
                    if (!((objFacp.intRevisionID != 6) && (objFacp.intRevisionID != 7) && (objFacp.intRevisionID != 8) && (objFacp.intRevisionID != 9)) || objFacp.intRevisionID == 10)
                    {
                        // Only the description and active value are filled for revisions 6 to 10.
                        // The third column is written as an empty string, so no restoral value
                        // reaches the sheet.
                        for (int i = 0; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                            ws.Cells[iCellNum, iCellAlpha++] = "";
                        }
                    }
                    else if (objFacp.intRevisionID == 5)
                    {
                        // Revision 5 skips the first 65 entries and applies the one-character
                        // truncation and the format "14" rule, as on the secondary sheet.
                        for (int i = 65; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            // The primary station's own format value decides truncation here,
                            // independent of the secondary station's format.
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) == true)
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 2)
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1);
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                            else
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14")
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = "";
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                        }
                    }
                    else if (objFacp.intRevisionID == 4)
                    {
                        // Revision 4 matches revision 5 except at the format check below, where
                        // format "2" joins "14" in leaving the restoral empty.
                        for (int i = 65; i < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i++)
                        {
                            iCellAlpha = 1;

                            if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString().Contains(strNotUsed))
                                continue;

                            iCellNum++;
                            ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].EventDescription.strFeatureValueDesc.ToString();
                            if (IsOneCharFormat(Convert.ToInt32(objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)) == true)
                            {
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Length == 2)
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Remove(1);
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue.Remove(1);
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                            else
                            {
                                // For revision 4 on the primary station, format values "14" and
                                // "2" both write the active value alone. Any other format that is
                                // not one-character writes both values unchanged.
                                if (objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "14" || objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == "2")
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = "";
                                }
                                else
                                {
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                                    ws.Cells[iCellNum, iCellAlpha++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                                }
                            }
                        }
                    }

                    // If no code was written, iCellNum is still 3. The range then spans from row 4
                    // back up to row 3, so the header row is left-aligned too.
                    ws.get_Range("A" + 4, "G" + iCellNum).HorizontalAlignment = Excel.Constants.xlLeft;

                    ws.Columns.AutoFit();
                }
                return iResult;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
