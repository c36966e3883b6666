/*
 * Writes two worksheets of a panel export to Excel through Office interop: one row per
 * multi-criteria detector in the panel's detector list, and a small customer-information sheet of
 * label and value pairs. Both methods first obtain a sheet from getWorkSheet, name it, style a
 * header area, fill cells by moving row and column counters, and then auto-fit the columns. Each
 * returns -1 when no sheet can be obtained or when an exception is thrown while filling cells, and
 * 1 otherwise, including when the sheet comes back null. The shared class fields iRetVal,
 * iStartRange and iEndRange are overwritten here as scratch values and keep their last values
 * after the call.
 */
using System;
using System.Xml.Serialization;

using Excel = Microsoft.Office.Interop.Excel;

using Honeywell.Zenvefen.PKPlus.Panel;

using Microsoft.Win32;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        /// <summary>
        /// Builds the detector sheet for objFacp by scanning every entry of
        /// deviceConfigData.detector in array order, so sheet rows follow array order rather than
        /// loop or address order.
        /// </summary>
        private int ExportMultiCriteriaDetectors(FACP objFacp)
        {
            // Starts as null and is filled in by getWorkSheet through the ref argument.
            Excel.Worksheet workSheet = null;

            // The result is kept in the class field iRetVal, so later code reading that field sees
            // this call's status.
            iRetVal = getWorkSheet(ref workSheet);
            // A negative status means no usable sheet, and nothing is written.
            if (iRetVal < 0) return -1;

            // A null sheet with a non-negative status is not treated as a failure: the method
            // skips all writing and still returns 1.
            if (workSheet != null)
            {
                // Renaming happens outside the try block, so an error from Excel here, such as a
                // sheet with this name already in the workbook, is not turned into -1 and reaches
                // the caller.
                workSheet.Name = "MultiCriteria Detectors";

                //Get a range object that represents the color coded titles for a column. 
                workSheet.get_Range("A1", "AH1").Font.Bold = true;
                // The header styling covers A1 through AH1, which is 34 columns and matches the 34
                // titles written below (4 identity, 7 CO, 7 Heat, 7 Photo, 9 sounder base).
                workSheet.get_Range("A1", "AH1").Font.Color = 100;
                workSheet.get_Range("A1", "AH1").Interior.ColorIndex = 40;

                // Excel cell indexes are 1-based, so row 1, column 1 is cell A1, and the
                // post-increment on the column counter moves one cell right after each write.
                int iColCounter = 1;
                int iRowCounter = 1;

                //Write the column header.
                workSheet.Cells[iRowCounter, iColCounter++] = "Loop";
                // The order of these titles fixes the column layout, and the per-detector writes
                // below must keep exactly the same order, or values will sit under the wrong
                // heading.
                workSheet.Cells[iRowCounter, iColCounter++] = "Address";
                workSheet.Cells[iRowCounter, iColCounter++] = "Enable/Disable";
                workSheet.Cells[iRowCounter, iColCounter++] = "Type";
                workSheet.Cells[iRowCounter, iColCounter++] = "CO Enable";
                workSheet.Cells[iRowCounter, iColCounter++] = "CO Event";
                workSheet.Cells[iRowCounter, iColCounter++] = "COZone1";
                workSheet.Cells[iRowCounter, iColCounter++] = "COZone2";
                workSheet.Cells[iRowCounter, iColCounter++] = "COZone3";
                workSheet.Cells[iRowCounter, iColCounter++] = "COZone4";
                workSheet.Cells[iRowCounter, iColCounter++] = "COZone5";
                workSheet.Cells[iRowCounter, iColCounter++] = "Heat Enable";
                workSheet.Cells[iRowCounter, iColCounter++] = "Heat Event";
                workSheet.Cells[iRowCounter, iColCounter++] = "HeatZone1";
                workSheet.Cells[iRowCounter, iColCounter++] = "HeatZone2";
                workSheet.Cells[iRowCounter, iColCounter++] = "HeatZone3";
                workSheet.Cells[iRowCounter, iColCounter++] = "HeatZone4";
                workSheet.Cells[iRowCounter, iColCounter++] = "HeatZone5";
                workSheet.Cells[iRowCounter, iColCounter++] = "Photo Enable";
                workSheet.Cells[iRowCounter, iColCounter++] = "Photo Event";
                workSheet.Cells[iRowCounter, iColCounter++] = "PhotoZone1";
                workSheet.Cells[iRowCounter, iColCounter++] = "PhotoZone2";
                workSheet.Cells[iRowCounter, iColCounter++] = "PhotoZone3";
                workSheet.Cells[iRowCounter, iColCounter++] = "PhotoZone4";
                workSheet.Cells[iRowCounter, iColCounter++] = "PhotoZone5";
                // The sounder base group takes nine columns, AA through AI: installed,
                // silenceable, coding, volume and five zones, with the last zone landing in AH.
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseInstalled";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseSilencable";
                workSheet.Cells[iRowCounter, iColCounter++] = "Coding";
                workSheet.Cells[iRowCounter, iColCounter++] = "Volume";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseZone1";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseZone2";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseZone3";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseZone4";
                workSheet.Cells[iRowCounter, iColCounter++] = "SounderBaseZone5";

                // Only the data loop is guarded: a null deviceConfigData, detector array, detector
                // entry or sub-object raises an exception here that is caught and reported as -1,
                // leaving the sheet partly filled.
                try
                {
                    // Walks the full array; an empty array writes only the header row.
                    for (int iDeviceCounter = 0; iDeviceCounter < objFacp.deviceConfigData.detector.Length; iDeviceCounter++)
                    {
                        // Resets to column A for each detector, so every detector row starts at A
                        // regardless of how many cells the previous one wrote.
                        iColCounter = 1;

                        // Detectors whose address description is empty or null are skipped and
                        // take no row; the string equality operator handles null without throwing,
                        // so the order of the two checks does not matter.
                        if ((objFacp.deviceConfigData.detector[iDeviceCounter].DeviceAddress.strFeatureValueDesc != "") &&
                            (objFacp.deviceConfigData.detector[iDeviceCounter].DeviceAddress.strFeatureValueDesc != null))
                        {
                            // A row is claimed for every detector with an address, before the type
                            // test, so a detector whose type matches neither branch below leaves
                            // an empty row in the sheet.
                            iRowCounter++;
                            // Start and end of the range are stored in class fields, and both end
                            // up equal to the current row because each pass covers a single row.
                            iStartRange = iRowCounter;

                            //Loop through all detectors and export all Multocriteria detectors.
                            if ((objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValue == "26") ||
                                (objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValue == "27"))
                            {
                                // The first branch handles type values "26" and "27", writing 34
                                // cells in the same order as the header, from column A (loop) to
                                // column AH (sounder base zone 5).
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].LoopId.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceAddress.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Status.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValueDesc;

                                //Export the custom settings for CO 
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.COEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.COEvent.strFeatureValueDesc;
                                // Zone columns take the raw strFeatureValue, while enable and
                                // event columns take the descriptive strFeatureValueDesc text.
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone1.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone5.strFeatureValue;

                                //Export the custom settings for Heat 
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.HeatEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.HeatEvent.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone1.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone5.strFeatureValue;

                                //Export the custom settings for Photoetric
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone1.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone5.strFeatureValue;

                                //Export the sounder base
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
                                // The silenceable, coding and volume settings are read from the
                                // detector itself, not from its sounderBase object, although they
                                // are written inside the sounder base column group.
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceSilenceable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Coding.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Volume.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone1.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone2.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone3.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone4.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone5.strFeatureValueDesc;
                            }

                            // The second branch handles type values "28" and "29" and writes the
                            // same 34 columns from the same fields; the two type pairs are
                            // disjoint, so at most one branch runs per detector.
                            if ((objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValue == "28") ||
                                 (objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValue == "29"))
                            {
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].LoopId.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceAddress.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Status.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceTypeDescription.strFeatureValueDesc;

                                //Export the custom settings for CO 
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.COEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.COEvent.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone1.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.CO.Zone5.strFeatureValue;

                                //Export the custom settings for Heat 
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.HeatEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.HeatEvent.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone1.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Heat.Zone5.strFeatureValue;

                                //Export the custom settings for Photoetric
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone1.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone2.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone3.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone4.strFeatureValue;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].fireCO.Photo.Zone5.strFeatureValue;

                                //Export the sounder base
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].DeviceSilenceable.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Coding.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].Volume.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone1.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone2.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone3.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone4.strFeatureValueDesc;
                                workSheet.Cells[iRowCounter, iColCounter++] = objFacp.deviceConfigData.detector[iDeviceCounter].sounderBase.Zone5.strFeatureValueDesc;
                            }
                            // For example, the third detector with an address makes iStartRange
                            // and iEndRange both 4, so the alignment below applies to A4 through
                            // Q4.
                            iEndRange = iRowCounter;
                            // Left alignment is applied to columns A through Q of the current row,
                            // and it runs for empty rows too.
                            workSheet.get_Range("A" + iStartRange, "Q" + iEndRange).HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
                        } // Valid addresses
                    } //For loop
                }
                catch (Exception)
                {
                    // Any exception stops the export at the current detector and skips AutoFit, so
                    // the caller only gets -1 without the cause.
                    return -1;
                }

                // AutoFit runs after all rows are written, so column widths match the longest text
                // in each column, including the header.
                workSheet.Columns.AutoFit();
            }
            // Returns 1 both after a full export and when the sheet was null.
            return 1;
        }

        /// <summary>
        /// Fills a two-column customer sheet, with labels in column A and values in column B, for
        /// the given panel object; strPath is not read by the code here.
        /// </summary>
        private int ExportCustomerInfo(string strPath, FACP objFacp)
        {
    
            Excel.Worksheet workSheet = null;

            // Same status handling as the detector export: the result goes into the class field
            // iRetVal, and a negative value makes the method return -1 before any writing.
            iRetVal = getWorkSheet(ref workSheet);
            if (iRetVal < 0) return -1; 

            if (workSheet != null)
            {
                // The sheet is renamed outside the try block, so an Excel error raised by the
                // rename reaches the caller instead of becoming -1.
                workSheet.Name = "CustomerInfo";

               //Get a range object that represents the color coded titles for a column. 
                formatCustomerInfo(ref workSheet);
               
                //Print formatted system info
                int iColCounter = 1;
                // The labels are written before and outside the try block, so an interop error
                // while writing them is not caught here.
                int iRowCounter = 1;

                //Write the column header.
                workSheet.Cells[iRowCounter++, iColCounter] = "Device Types - Event Codes Mapping For Central Station";
                // Skips row 2, so the title is in A1 and the labels go to A3 (Name), A4 (Phone),
                // A5 (Address) and A6 (Panel Type).
                iRowCounter++;
                workSheet.Cells[iRowCounter++, iColCounter] = "Name";
                workSheet.Cells[iRowCounter++, iColCounter] = "Phone";
                workSheet.Cells[iRowCounter++, iColCounter] =  "Address";
                workSheet.Cells[iRowCounter++, iColCounter] = "Panel Type";
               
                try
                {
                     // Both counters restart so that the values line up beside their labels: B1
                     // pairs with the title, row 2 is skipped again, and B3 to B6 hold the values.
                     iColCounter = 2;
                     iRowCounter = 1;
                   
                      // B1 is set to an empty string, which leaves the cell beside the title
                      // blank.
                      workSheet.Cells[iRowCounter++, iColCounter] = "";
                      iRowCounter++;

                      // The customer name is written as-is with no null or empty check, unlike the
                      // phone and address below.
                      workSheet.Cells[iRowCounter++, iColCounter] = (objFacp.strCustomerName);
                      // A null or empty phone number shows "(None)"; otherwise a leading
                      // apostrophe makes Excel store the number as text, so it is not converted to
                      // a numeric value and leading zeros or a plus sign are kept.
                      if ((objFacp.strCustomerPhoneNumber == null) || (objFacp.strCustomerPhoneNumber.Length <= 0))
                          workSheet.Cells[iRowCounter++, iColCounter] = "(None)";
                      else
                          workSheet.Cells[iRowCounter++, iColCounter] = "'" + (objFacp.strCustomerPhoneNumber);

                      // A null or empty address also shows "(None)", so B5 is never left blank on
                      // purpose.
                      if ((objFacp.strAddress == "") || (objFacp.strAddress == null))
                          workSheet.Cells[iRowCounter++, iColCounter] = "(None)";
                      else
                          workSheet.Cells[iRowCounter++, iColCounter] = (objFacp.strAddress);
                      // The panel's runtime type picks a fixed capacity label for B6, and the
                      // first matching test in the chain wins; for example, a Facp9200 object and
                      // a FacpES200 object both get "198 Pt Addr.". A panel type outside this
                      // chain leaves B6 empty.
                      if (objFacp is Facp9600)
                          workSheet.Cells[iRowCounter++, iColCounter] = "636 Pt Addr.";
                      else if (objFacp is Facp9200)
                          workSheet.Cells[iRowCounter++, iColCounter] = "198 Pt Addr.";
                      else if (objFacp is Facp9050)
                          workSheet.Cells[iRowCounter++, iColCounter] = "50 Pt Addr.";
                      else if (objFacp is Facp9900)
                          workSheet.Cells[iRowCounter++, iColCounter] = "954 Pt Addr.";

                      else if (objFacp is FacpES200)

                          workSheet.Cells[iRowCounter++, iColCounter] = "198 Pt Addr.";
                      else if (objFacp is FacpES50)
                          workSheet.Cells[iRowCounter++, iColCounter] = "50 Pt Addr.";
                      else if (objFacp is FacpES1000)

                          workSheet.Cells[iRowCounter++, iColCounter] = "954 Pt Addr.";

                      
                      // AutoFit runs inside the try block, after all values are in place, so the
                      // label and value columns are sized to their contents.
                      workSheet.Columns.AutoFit();

                      //Horizontal Alighnment
                      workSheet.get_Range("B4", "B4").HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
                }
                catch (Exception)
                {
                    // Any exception during the value writes or formatting returns -1 without the
                    // cause, and the cells written before the error stay in the sheet.
                    return -1;
                }
            }
            // Returns 1 both after a full write and when the sheet was null.
            return 1;

        }

    }
}
