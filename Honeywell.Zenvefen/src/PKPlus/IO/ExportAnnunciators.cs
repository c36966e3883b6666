/*
 * Fills an Excel worksheet named "Annunciators" from the panel's optional-module settings. Labels
 * go in column A, and the three module flag descriptions go in column B rows 2 to 4. After that,
 * each annunciator gets one row holding its address and installed state. The sheet comes from
 * getWorkSheet, and the shared iRetVal, iStartRange and iEndRange fields are overwritten here.
 * Returns -1 if the sheet cannot be obtained or any write throws, otherwise 1.
 */
using exel = Microsoft.Office.Interop.Excel;

using System;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        private int ExportAnnunciators(FACP objFacp)
        {
            exel.Worksheet aWorkSheet = null;
            iRetVal = getWorkSheet(ref aWorkSheet);

            if (iRetVal < 0)
                return -1; //Excel is not installed properly!

            if (aWorkSheet != null)
            {
                aWorkSheet.Name = "Annunciators";
                formatAnnunciators(ref aWorkSheet);
                int iLoopCol = 1;
                int iLoopRow = 1;

                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "OptionalModules";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "EIA-485 Terminal Mode Enabled";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "UDACT-F Communicator Installed";
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "ACS Installed";
                // Rows 1 to 4 leave iLoopRow at 5, so skipping two leaves rows 5 and 6 blank, puts
                // "ACS Annunciator Installed" on row 7 and the column headers on row 8.
                iLoopRow += 2;
                aWorkSheet.Cells[iLoopRow++, iLoopCol] = "ACS Annunciator Installed";
                aWorkSheet.Cells[iLoopRow, iLoopCol] = "Address Number";
                aWorkSheet.Cells[iLoopRow, iLoopCol + 1] = "Installed";

                //1 ** *Values* **
                iLoopCol = 2;
                iLoopRow = 2;
                try
                {
                    iStartRange = iLoopRow;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValueDesc;
                    aWorkSheet.Cells[iLoopRow++, iLoopCol] = objFacp.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc;
                    iEndRange = iLoopRow - 1;

                    aWorkSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;

                    // iLoopRow is 5 after the three values, so this makes it 8. The header row
                    // starts the shaded range, and since the loop increments before writing, the
                    // first annunciator lands on row 9.
                    iLoopRow += 3;
                    iStartRange = iLoopRow;
                    for (int LoopCnt = 0; LoopCnt < objFacp.systemConfigData.optionalModules.annunciators.Length; LoopCnt++)
                    {
                        // Entries 12 through 18 and entry 31 are not written and take no row, so
                        // the written rows stay contiguous.
                        if (LoopCnt >= 12 && LoopCnt <= 18) { continue; }
                        if (LoopCnt == 31)
                            continue;
                        iLoopRow++;
                        iLoopCol = 1;
                        aWorkSheet.Cells[iLoopRow, iLoopCol++] = objFacp.systemConfigData.optionalModules.annunciators[LoopCnt].annAddress.strFeatureValueDesc;
                        aWorkSheet.Cells[iLoopRow, iLoopCol] = objFacp.systemConfigData.optionalModules.annunciators[LoopCnt].installed.strFeatureValueDesc;

                    }
                    
                    // With an empty array or every entry skipped this stays 8, so only the header
                    // row is aligned and shaded.
                    iEndRange = iLoopRow;
                    aWorkSheet.get_Range("A" + iStartRange, "A" + iEndRange).HorizontalAlignment = exel.Constants.xlLeft; //Horizontal Align on Left
                    aWorkSheet.get_Range("A" + iStartRange, "A" + iEndRange).Interior.ColorIndex = 40;
                    aWorkSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;



                }

                catch (Exception)
                {
                    // The sheet is left partly filled and is not auto-fitted.
                    return -1; //Framework error
                }

                aWorkSheet.Columns.AutoFit();

            }

            return 1;
        }
    }
}
