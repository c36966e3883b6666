using exel = Microsoft.Office.Interop.Excel;

using System;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        /// <summary>
        /// Writes the primary Contact ID codes into columns A and B and the secondary SIA codes
        /// into E to G. The padding below is done on copies, so the panel object keeps its codes.
        /// </summary>
        private int ExportEventCodes(FACP objFacp)
        {
            exel.Worksheet aWorkSheet = null;
            iRetVal = getWorkSheet(ref aWorkSheet);

            if (iRetVal < 0)
                return -1; //Excel is not installed properly!
            if (aWorkSheet != null)
            {
                aWorkSheet.Name = "EventCodes";
                formatEventCodes(ref aWorkSheet);
                int iLoopCol = 1;
                int iLoopRow = 1;

                aWorkSheet.Cells[iLoopRow, iLoopCol++] = "ADEMCO CONTACT ID Event Codes";
                aWorkSheet.Cells[iLoopRow, iLoopCol++] = "Active/Value";
                // Leaves column C empty between the two tables.
                iLoopCol++;
                aWorkSheet.Cells[iLoopRow, iLoopCol++] = "SIA 8/SIA 20 Event Codes";
                aWorkSheet.Cells[iLoopRow, iLoopCol++] = "Active/Value";
                aWorkSheet.Cells[iLoopRow, iLoopCol++] = "Restoral";
                try
                {
                    iLoopRow = 1;
                    int Temp = 0;
                    iStartRange = iLoopRow;
                    for (int LoopCnt = 0; LoopCnt < objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; LoopCnt++)
                    {
                        iLoopCol = 1;
                        iLoopRow++;
                        aWorkSheet.Cells[iLoopRow, iLoopCol++] = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[LoopCnt].EventDescription.strFeatureValueDesc;
                        // Contact ID values are brought to three characters on the sheet only: a
                        // leading character is dropped from four, and zeros are added in front of
                        // one or two. For example "7" becomes "007" and "1234" becomes "234". Any
                        // other length is kept as it is.
                        string strActive = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[LoopCnt].Active.strFeatureValue;
                        if (strActive.Length == 4)
                        {
                            strActive = strActive.Substring(1);
                        }
                        else if (strActive.Length == 1)
                        {
                            strActive = strActive.Insert(0, "00");
                        }
                        else if (strActive.Length == 2)
                        {
                            strActive = strActive.Insert(0, "0");
                        }
                        aWorkSheet.Cells[iLoopRow, iLoopCol++] = strActive;
                    }

                    iEndRange = iLoopRow;
                    aWorkSheet.get_Range("A" + iStartRange, "C" + iEndRange).HorizontalAlignment = exel.Constants.xlLeft; //Horizontal Align on Left
                    // After the first loop the column counter stands at 3, so Temp is 4 and column
                    // D holds the secondary descriptions. If there are no primary codes, Temp is
                    // 2.
                    Temp = iLoopCol + 1;
                    iLoopRow = 1;
                    iStartRange = iLoopRow;
                    for (int LoopCnt = 0; LoopCnt < objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; LoopCnt++)
                    {
                        iLoopCol = Temp;
                        iLoopRow++;
                        aWorkSheet.Cells[iLoopRow, iLoopCol++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[LoopCnt].EventDescription.strFeatureValueDesc;
                        // SIA active and restoral values with a single character get one leading
                        // zero on the sheet, for example "5" becomes "05".
                        string strSiaActive = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[LoopCnt].Active.strFeatureValue;
                        string strSiaRestoral = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[LoopCnt].Restoral.strFeatureValue;
                        if (strSiaActive.Length == 1)
                        {
                            strSiaActive = strSiaActive.Insert(0, "0");
                        }
                        if (strSiaRestoral.Length == 1)
                        {
                            strSiaRestoral = strSiaRestoral.Insert(0, "0");
                        }
                        // For indexes 147 to 151 the restoral value is written in the Active/Value
                        // column and the active value in the Restoral column.
                        if (LoopCnt >= 147 && LoopCnt < 152)
                        {
                            aWorkSheet.Cells[iLoopRow, iLoopCol++] = strSiaRestoral;
                            aWorkSheet.Cells[iLoopRow, iLoopCol++] = strSiaActive;
                        }
                        else
                        {
                            aWorkSheet.Cells[iLoopRow, iLoopCol++] = strSiaActive;
                            aWorkSheet.Cells[iLoopRow, iLoopCol++] = strSiaRestoral;

                        }
                    }
                    iEndRange = iLoopRow;
                    // The alignment range is E to G even though the secondary table starts at
                    // column D.
                    aWorkSheet.get_Range("E" + iStartRange, "G" + iEndRange).HorizontalAlignment = exel.Constants.xlLeft; //Horizontal Align on Left

                    return 1;
                }

                catch (Exception)
                {
                    return -1;
                }
                
            }
            return 1;
        }
    }
}
