using System;
using Excel = Microsoft.Office.Interop.Excel;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
    /// <summary>
    /// This class exports settings from SLC model CFE files to excel.
    /// </summary>
    public partial class Export
    {
        #region Private Methods

        /// <summary>
        /// This function exports Lite Connect settings to excel.
        /// </summary>
        /// <param name="objFacp">Facp object which holds fct file data in memory.</param>
        private int ExportLiteConnect(FACP objFacp)
        {
            // Returns the getWorkSheet result on success and -1 on any exception, so callers treat
            // any negative value as failure.
            try
            {
                Excel.Worksheet worksheet = null;

                // getWorkSheet supplies the sheet by reference. A negative return code stops the
                // export with -1 before anything is written.
                iRetVal = getWorkSheet(ref worksheet);

                if (iRetVal < 0)
                {
                    return -1;
                }

                // A non-negative return with a null sheet skips all writing, and that return code
                // is passed back unchanged.
                if (worksheet != null)
                {
                    worksheet.Name = "Lite Connect";

                    #region Keys Mapping

                    // The label layout below uses fixed rows: Lite Connect at 1-2, Class A at 4-5,
                    // Hub Mode at 7-8, the settings title at 10 and the hub table headers at 11.
                    // The formatting ranges and the value rows in the Keys List region rely on
                    // these rows, so moving a label means moving both.
                    int iColumn = 1;
                    int iRow = 1;

                    try
                    {
                        // The post-increment writes each label and then moves down one row. The
                        // bare iRow++ lines leave a blank spacer row between bands.
                        worksheet.Cells[iRow++, iColumn] = "Lite Connect";
                        worksheet.Cells[iRow++, iColumn] = "Lite Connect Enabled";
                        iRow++;
                        worksheet.Cells[iRow++, iColumn] = "Class A";
                        worksheet.Cells[iRow++, iColumn] = "Class A Enabled";
                        iRow++;
                        worksheet.Cells[iRow++, iColumn] = "Hub Mode";
                        worksheet.Cells[iRow++, iColumn] = "Hub Mode Enabled";
                        iRow++;
                        // iRow is not incremented here, so the four column headers that follow sit
                        // on the same row, row 11.
                        worksheet.Cells[iRow++, iColumn] = "Hub Mode Settings";

                        worksheet.Cells[iRow, iColumn] = "Address Number";
                        worksheet.Cells[iRow, iColumn + 1] = "Panel Type";
                        worksheet.Cells[iRow, iColumn + 2] = "Central Station 1 Account Code (0-9,A-F)";
                        worksheet.Cells[iRow, iColumn + 3] = "Central Station 2 Account Code (0-9,A-F)";

                        iRow += 11;
                        // Row 1 overwrites the iRow value set just above, so the Node Mode block
                        // starts at row 1 in column D, beside the Lite Connect band. The column is
                        // set to 4 to match the literal column used on the next line.
                        iRow = 1;
                        iColumn = 4;

                        worksheet.Cells[iRow++, 4] = "Node Mode";
                        worksheet.Cells[iRow++, iColumn] = "Node Mode Enabled";
                        worksheet.Cells[iRow++, iColumn] = "Node Address";

                        // let's do some formating
                        // make main title bigger
                        worksheet.get_Range("A1", "A1").Font.Size = 13;
                        // band title (Lite Connect)
                        worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;
                        // Lite Connect titles
                        worksheet.get_Range("A1", "A2").Font.Bold = true;

                        // bands title (Node Mode)
                        worksheet.get_Range("D1", "D1").Font.Size = 11;
                        worksheet.get_Range("D1", "E1").Interior.ColorIndex = 33;
                        // titles
                        worksheet.get_Range("D1", "D3").Font.Bold = true;

                        // band title (Class A)
                        worksheet.get_Range("A4", "A4").Font.Size = 11;
                        worksheet.get_Range("A4", "B4").Interior.ColorIndex = 33;
                        // Class A titles
                        worksheet.get_Range("A4", "A5").Font.Bold = true;

                        // band title (Hub Mode)
                        worksheet.get_Range("A7", "A7").Font.Size = 11;
                        worksheet.get_Range("A7", "B7").Interior.ColorIndex = 33;
                        // Hub Mode title
                        worksheet.get_Range("A7", "A9").Font.Bold = true;

                        // titles
                        worksheet.get_Range("A9", "D9").Font.Bold = true;
                        worksheet.get_Range("A10", "A10").Font.Bold = true;
                        worksheet.get_Range("A11", "D11").Font.Bold = true;

                        // titles
                        worksheet.get_Range("A10", "D10").Interior.ColorIndex = 33;

                        // boxes
                        worksheet.get_Range("B2", "B2").Interior.ColorIndex = 15;
                        worksheet.get_Range("E2", "E3").Interior.ColorIndex = 15;

                        worksheet.get_Range("B5", "B5").Interior.ColorIndex = 15;

                        worksheet.get_Range("B8", "B8").Interior.ColorIndex = 15;

                        // Lite Connect title
                        worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                        // Class A title
                        worksheet.get_Range("A5", "A5").Interior.ColorIndex = 40;

                        // Node Mode title
                        worksheet.get_Range("D2", "D3").Interior.ColorIndex = 40;

                        // Hub Mode title
                        worksheet.get_Range("A8", "A8").Interior.ColorIndex = 40;

                        // Address, Panel Type, CS Accounts, Hub titles
                        worksheet.get_Range("A11", "D11").Interior.ColorIndex = 40;
                        #endregion Keys Mapping

                        #region Keys List

                        // The values go in column B, next to the key labels written in column A.
                        // Node Mode values go three columns further right, in column E, next to
                        // the Node Mode labels in column D.
                        iColumn = 2;
                        iRow = 2;
                        // iStartRange is a class field, so this assignment changes shared state
                        // that other export code can read.
                        iStartRange = iRow;

                        worksheet.Cells[iRow, iColumn] = objFacp.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc;
                        worksheet.Cells[iRow, iColumn + 3] = objFacp.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc;
                        worksheet.Cells[iRow + 1, iColumn + 3] = objFacp.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc;

                        // Steps from row 2 to row 5, the Class A Enabled label row. Each band is a
                        // title row, a value row and a blank spacer row.
                        iRow += 3;
                        worksheet.Cells[iRow, iColumn] = objFacp.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc;

                        // Steps from row 5 to row 8, the Hub Mode Enabled label row.
                        iRow += 3;
                        worksheet.Cells[iRow, iColumn] = objFacp.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc;

                        // Steps from row 8 to row 12, the first data row below the hub table
                        // headers written at row 11.
                        iRow += 4;
                        iColumn = 1;

                        // Writes one row per hub node from row 12 down. The loop stops two entries
                        // short of the array length, so the last two hubNodeAddress entries are
                        // never written. The address shown is the index plus 2; an array of 10
                        // gives rows 12 to 19, holding addresses 2 to 9.
                        for (int i = 0; i < objFacp.systemConfigData.liteConnect.hubNodeAddress.Length - 2; i++)
                        {
                            worksheet.Cells[iRow, iColumn++] = i + 2;
                            worksheet.Cells[iRow, iColumn++] = objFacp.systemConfigData.liteConnect.hubNodeAddress[i].panelType.strFeatureValueDesc;
                            // The leading apostrophe makes Excel store the account code as text.
                            // Without it, a code such as 0123 loses its leading zero, and a hex
                            // code that looks like a number or an exponent gets converted.
                            worksheet.Cells[iRow, iColumn++] = "'" + objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation1AccountCode.strFeatureValue;
                            worksheet.Cells[iRow, iColumn++] = "'" + objFacp.systemConfigData.liteConnect.hubNodeAddress[i].centralStation2AccountCode.strFeatureValue;
                            iRow++;
                            iColumn = 1;
                        }

                        #endregion Keys List
                    }
                    catch (Exception ex)
                    {
                        // Any failure while writing or formatting cells returns -1. The column
                        // AutoFit below is then skipped.
                        return -1;
                    }

                    // Runs after all values are written, so the column widths fit the longest
                    // label or value.
                    worksheet.Columns.AutoFit();
                }

                return iRetVal;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// This function does the formatting of excel sheet for function key settings.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatFunctionKeySettings(ref Excel.Worksheet worksheet)
        {
            #region Formatting for ES1000 And FACP-9900
            // The ES1000 and 9900 key lists share the 263-row layout and are checked first. ES200
            // uses 105 rows. Every other model falls through to the 53-row layout.
            if (this.bFACP_9900 || this.bFACP_ES1000)
            {
                // Bold headers
                worksheet.get_Range("A1", "B1").Font.Bold = true;
                // Font.Color here is a raw colour number, not a ColorIndex, so 2 is a near-black
                // colour value and not palette entry 2.
                worksheet.get_Range("A1", "A263").Font.Color = 2;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;

                // Make font size bigger on first 
                // Header Set -1
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("A2", "A263").Interior.ColorIndex = 40;

                // Header Set -2
                worksheet.get_Range("D1", "E1").Font.Bold = true;
                worksheet.get_Range("D1", "D263").Font.Color = 2;
                worksheet.get_Range("D1", "E1").Interior.ColorIndex = 33;
                // Make font size bigger on second 
                // Header Set -2
                worksheet.get_Range("D1", "D1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("D2", "D263").Interior.ColorIndex = 40;

                // Header Set -3
                worksheet.get_Range("G1", "H1").Font.Bold = true;
                // Only this third set colours both the key and value columns, G and H. The other
                // sets colour the key column alone.
                worksheet.get_Range("G1", "H263").Font.Color = 2;
                worksheet.get_Range("G1", "H1").Interior.ColorIndex = 33;
                // Make font size bigger on third 
                // Header Set -3
                worksheet.get_Range("G1", "G1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("G2", "G263").Interior.ColorIndex = 40;

                // Header Set -4
                worksheet.get_Range("J1", "K1").Font.Bold = true;
                worksheet.get_Range("J1", "J263").Font.Color = 2;
                worksheet.get_Range("J1", "K1").Interior.ColorIndex = 33;
                // Make font size bigger on forth 
                // Header Set -4
                worksheet.get_Range("J1", "J1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("J2", "J263").Interior.ColorIndex = 40;
            } // Formatting for ES200
            #endregion	#region Formatting for ES1000 And FACP-9900

            #region Formatting for ES200
            else if (this.bFACP_ES200)
            {
                // Bold headers
                worksheet.get_Range("A1", "B1").Font.Bold = true;
                // The last row, 105, has to match the number of key rows the export writes for
                // ES200. If it is too low, the last keys are left unformatted.
                worksheet.get_Range("A1", "A105").Font.Color = 2;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;

                // Make font size bigger on first 
                // Header Set -1
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("A2", "A105").Interior.ColorIndex = 40;

                // Header Set -2
                worksheet.get_Range("D1", "E1").Font.Bold = true;
                worksheet.get_Range("D1", "D105").Font.Color = 2;
                worksheet.get_Range("D1", "E1").Interior.ColorIndex = 33;
                // Make font size bigger on second 
                // Header Set -2
                worksheet.get_Range("D1", "D1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("D2", "D105").Interior.ColorIndex = 40;

                // Header Set -3
                worksheet.get_Range("G1", "H1").Font.Bold = true;
                worksheet.get_Range("G1", "H105").Font.Color = 2;
                worksheet.get_Range("G1", "H1").Interior.ColorIndex = 33;
                // Make font size bigger on third 
                // Header Set -3
                worksheet.get_Range("G1", "G1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("G2", "G105").Interior.ColorIndex = 40;

                // Header Set -4
                worksheet.get_Range("J1", "K1").Font.Bold = true;
                worksheet.get_Range("J1", "J105").Font.Color = 2;
                worksheet.get_Range("J1", "K1").Interior.ColorIndex = 33;
                // Make font size bigger on forth 
                // Header Set -4
                worksheet.get_Range("J1", "J1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("J2", "J105").Interior.ColorIndex = 40;
            } // Formatting for LCD50
            #endregion	#region Formatting for ES200

            #region Formatting for LCD50
            else
            {
                // Bold headers
                worksheet.get_Range("A1", "B1").Font.Bold = true;
                // This row bound also applies to any model flag not tested above, not only LCD50.
                worksheet.get_Range("A1", "A53").Font.Color = 2;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;

                // Make font size bigger on first 
                // Header Set -1
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("A2", "A53").Interior.ColorIndex = 40;

                // Header Set -2
                worksheet.get_Range("D1", "E1").Font.Bold = true;
                worksheet.get_Range("D1", "D53").Font.Color = 2;
                worksheet.get_Range("D1", "E1").Interior.ColorIndex = 33;
                // Make font size bigger on second 
                // Header Set -2
                worksheet.get_Range("D1", "D1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("D2", "D53").Interior.ColorIndex = 40;

                // Header Set -3
                worksheet.get_Range("G1", "H1").Font.Bold = true;
                worksheet.get_Range("G1", "H53").Font.Color = 2;
                worksheet.get_Range("G1", "H1").Interior.ColorIndex = 33;
                // Make font size bigger on third 
                // Header Set -3
                worksheet.get_Range("G1", "G1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("G2", "G53").Interior.ColorIndex = 40;

                // Header Set -4
                worksheet.get_Range("J1", "K1").Font.Bold = true;
                worksheet.get_Range("J1", "J53").Font.Color = 2;
                worksheet.get_Range("J1", "K1").Interior.ColorIndex = 33;
                // Make font size bigger on forth 
                // Header Set -4
                worksheet.get_Range("J1", "J1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("J2", "J53").Interior.ColorIndex = 40;
            }
            #endregion #region Formatting for LCD50
        }

        /// <summary>
        /// This function does the formatting of excel sheet for Communicator settings.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatCommunicatorSettings(ref Excel.Worksheet worksheet)
        {
            // The 9050 has its own three-block communicator layout, so it skips all of the generic
            // ranges below.
            if (this.boolFacp_9050 == true)
            {
                formatCommunicatorSettings_9050(ref worksheet);
            }
            else
            {
                // Bold headers
                worksheet.get_Range("A1", "A22").Font.Bold = true;
                worksheet.get_Range("A1", "A22").Font.Color = 2;
                worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;

                // Make font size bigger on first 
                // Header Set -1
                worksheet.get_Range("A1", "A1").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("A2", "A22").Interior.ColorIndex = 40;

                // Bold headers
                worksheet.get_Range("A26", "A34").Font.Bold = true;
                worksheet.get_Range("A26", "A34").Font.Color = 2;
                // The second block's header sits at row 25, but its bold and colour formatting
                // starts at row 26. Rows 23 and 24 are left as a gap.
                worksheet.get_Range("A25", "B25").Interior.ColorIndex = 33;

                // Make font size bigger on second group
                // Header Set -1
                worksheet.get_Range("A25", "A25").Font.Size = 13;
                // Make background color grayish for keys set
                worksheet.get_Range("A26", "A31").Interior.ColorIndex = 40;

                // Bold headers
                worksheet.get_Range("A34", "A40").Font.Bold = true;
                // Row 34 is both the last row of the second block and the third block's header, so
                // the second block's formatting and this one overlap there.
                worksheet.get_Range("A34", "A40").Font.Color = 2;
                worksheet.get_Range("A35", "A40").Interior.ColorIndex = 40;
                worksheet.get_Range("A34", "B34").Interior.ColorIndex = 33;

                // Make font size bigger on second 
                // Header Set -1
                worksheet.get_Range("A34", "A34").Font.Size = 13;
            }
        }

        /// <summary>
        /// This function does the formatting of excel sheet for Communicator settings for FACP 9050.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatCommunicatorSettings_9050(ref Excel.Worksheet worksheet)
        {
            // Make font size bigger on first 
            // Header Set -1
            worksheet.get_Range("A1", "A1").Font.Size = 13;
            // The three blocks start at rows 1, 10 and 19. Each is a header plus six key rows,
            // with two blank rows between blocks.
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;
            // Bold headers
            worksheet.get_Range("A1", "A7").Font.Bold = true;

            // Make font size bigger on first 
            // Header Set -1
            worksheet.get_Range("A10", "A10").Font.Size = 13;
            worksheet.get_Range("A10", "B10").Interior.ColorIndex = 33;
            // Bold headers
            worksheet.get_Range("A10", "A16").Font.Bold = true;

            // Make font size bigger on first 
            // Header Set -1
            worksheet.get_Range("A19", "A19").Font.Size = 13;
            worksheet.get_Range("A19", "B19").Interior.ColorIndex = 33;
            // Bold headers
            worksheet.get_Range("A19", "A25").Font.Bold = true;

            // Make background color grayish for keys set
            worksheet.get_Range("A2", "A7").Interior.ColorIndex = 40;
            worksheet.get_Range("A11", "A16").Interior.ColorIndex = 40;
            worksheet.get_Range("A20", "A25").Interior.ColorIndex = 40;
        }

        /// <summary>
        /// This function does the formatting of excel sheet for inut/output settings.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatInputoutput(ref Excel.Worksheet worksheet)
        {
            // The ES50 shares the 9050 input/output layout.
            if ((this.boolFacp_9050 == true) || (this.bFACP_ES50 == true))
            {
                formatInputoutput_9050(ref worksheet);
            }
            else
            {
                // Bold headers
                worksheet.get_Range("A1", "E1").Font.Bold = true;

                worksheet.get_Range("A1", "E1").Font.Size = 13;

                // Make background color grayish for headers
                worksheet.get_Range("A1", "E1").Interior.ColorIndex = 33;

                // V4 sheets have one key row fewer, A2 to A15 against A2 to A16, so every range
                // below shifts up by one row.
                if (this.boolV4 == false)
                {
                    // Bold headers
                    worksheet.get_Range("A2", "A16").Font.Bold = true;
                    // A raw colour value, not a palette index.
                    worksheet.get_Range("A2", "A16").Font.Color = 140;

                    worksheet.get_Range("A2", "A16").Interior.ColorIndex = 40;
                }
                else
                {
                    // Bold headers
                    worksheet.get_Range("A2", "A15").Font.Bold = true;
                    worksheet.get_Range("A2", "A15").Font.Color = 140;
                    worksheet.get_Range("A2", "A15").Interior.ColorIndex = 40;
                }

                // Bold headers
                worksheet.get_Range("G1", "J1").Font.Bold = true;

                // Make background color grayish for headers
                worksheet.get_Range("G1", "J1").Interior.ColorIndex = 33;
                // Shades the value columns G to J from row 2 to row 101, which gives 100 data
                // rows.
                worksheet.get_Range("J2", "J101").Interior.ColorIndex = 15;
                worksheet.get_Range("G2", "G101").Interior.ColorIndex = 15;
                worksheet.get_Range("H2", "H101").Interior.ColorIndex = 15;
                worksheet.get_Range("I2", "I101").Interior.ColorIndex = 15;

                if (this.boolV4 == true)
                {
                    // Passing Type.Missing as the second corner makes the range the single cell
                    // A17.
                    worksheet.get_Range("A17", System.Type.Missing).Font.Size = 13;
                    worksheet.get_Range("A17", "A20").Font.Bold = true;
                    worksheet.get_Range("A18", "A20").Font.Color = 140;
                    worksheet.get_Range("A18", "A20").Interior.ColorIndex = 40;
                    worksheet.get_Range("A17", "B17").Interior.ColorIndex = 33;

                    worksheet.get_Range("A22", System.Type.Missing).Font.Size = 13;
                    worksheet.get_Range("A22", "A25").Font.Bold = true;
                    worksheet.get_Range("A23", "A25").Font.Color = 140;
                    worksheet.get_Range("A23", "A25").Interior.ColorIndex = 40;
                    worksheet.get_Range("A22", "B22").Interior.ColorIndex = 33;

                    // Group buttons
                    worksheet.get_Range("B2", "E15").Interior.ColorIndex = 15;
                    worksheet.get_Range("B2", "E15").HorizontalAlignment = Excel.Constants.xlLeft;
                }
                else
                {
                    worksheet.get_Range("A18", System.Type.Missing).Font.Size = 13;
                    worksheet.get_Range("A18", "A21").Font.Bold = true;
                    worksheet.get_Range("A18", "A21").Font.Color = 140;
                    worksheet.get_Range("A18", "A21").Interior.ColorIndex = 40;
                    worksheet.get_Range("A18", "B18").Interior.ColorIndex = 33;

                    worksheet.get_Range("A23", System.Type.Missing).Font.Size = 13;
                    worksheet.get_Range("A23", "A29").Font.Bold = true;
                    worksheet.get_Range("A23", "A29").Font.Color = 140;
                    worksheet.get_Range("A23", "A29").Interior.ColorIndex = 40;
                    // The band colour here is at row 22, while the matching group's bold and font
                    // size start at row 23.
                    worksheet.get_Range("A22", "B22").Interior.ColorIndex = 33;

                    // Group buttons
                    worksheet.get_Range("B2", "E16").Interior.ColorIndex = 15;
                    worksheet.get_Range("B2", "E16").HorizontalAlignment = Excel.Constants.xlLeft;
                }
            }
        }

        /// <summary>
        /// This function does the formatting of excel sheet for inut/output settings for FACP 9050.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatInputoutput_9050(ref Excel.Worksheet worksheet)
        {
            // Bold headers
            worksheet.get_Range("A1", "C1").Font.Bold = true;

            worksheet.get_Range("A1", "C1").Font.Size = 13;

            // Make background color grayish for headers
            worksheet.get_Range("A1", "C1").Interior.ColorIndex = 33;

            // Bold headers
            worksheet.get_Range("A2", "A14").Font.Bold = true;
            worksheet.get_Range("A2", "A14").Font.Color = 140;

            worksheet.get_Range("A2", "A14").Interior.ColorIndex = 40;
            worksheet.get_Range("B2", "B14").Interior.ColorIndex = 15;
            worksheet.get_Range("C2", "C14").Interior.ColorIndex = 15;

            // Bold headers
            worksheet.get_Range("G1", "J1").Font.Bold = true;

            // Make background color grayish for headers
            worksheet.get_Range("G1", "J1").Interior.ColorIndex = 33;
            // The 9050 and ES50 layout shades 50 data rows, rows 2 to 51, in columns G to J.
            worksheet.get_Range("G2", "G51").Interior.ColorIndex = 15;
            worksheet.get_Range("H2", "H51").Interior.ColorIndex = 15;
            worksheet.get_Range("I2", "I51").Interior.ColorIndex = 15;
            worksheet.get_Range("J2", "J51").Interior.ColorIndex = 15;

            worksheet.get_Range("A16", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A16", "A19").Font.Bold = true;
            worksheet.get_Range("A17", "A19").Font.Color = 140;
            worksheet.get_Range("A17", "A19").Interior.ColorIndex = 40;
            worksheet.get_Range("A16", "B16").Interior.ColorIndex = 33;

            worksheet.get_Range("A21", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A21", "A27").Font.Bold = true;
            worksheet.get_Range("A22", "A27").Font.Color = 140;
            worksheet.get_Range("A22", "A27").Interior.ColorIndex = 40;
            // The band colour here is at row 20, while the group's font size and bold start at row
            // 21.
            worksheet.get_Range("A20", "B20").Interior.ColorIndex = 33;
        }

        /// <summary>
        /// This function does the formatting of excel sheet for event codes.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatEventCodes(ref Excel.Worksheet worksheet)
        {
            // Bold headers
            worksheet.get_Range("A1", "G1").Font.Bold = true;
            // Font.Color takes a raw colour value, so 20 here is not the same colour as ColorIndex
            // 20.
            worksheet.get_Range("A1", "B1").Font.Color = 20;
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 40;
            worksheet.get_Range("D1", "F1").Font.Color = 20;
            worksheet.get_Range("D1", "F1").Interior.ColorIndex = 40;

            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("D1", System.Type.Missing).Font.Size = 13;
        }

        /// <summary>
        /// This function does the formatting of excel sheet for general system settings.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatGeneralSystemSettings(ref Excel.Worksheet worksheet)
        {
            // Bold headers
            worksheet.get_Range("A1", "A32").Font.Bold = true;

            // Only 9050, V4 models other than 9600, and 9600 get a key font colour. All other
            // models keep the default font colour.
            if (this.boolFacp_9050 == true)
                worksheet.get_Range("A1", "A19").Font.Color = 180;

            else if (this.boolV4 == true && this.bFACP_9600 == false)
                worksheet.get_Range("A1", "A24").Font.Color = 180;

            else if (this.bFACP_9600 == true)
                worksheet.get_Range("A1", "A23").Font.Color = 180;

            // Make background color grayish for a1
            if (this.boolFacp_9050 == true)
                worksheet.get_Range("A2", "A19").Interior.ColorIndex = 40;

            else if (this.boolV4 == true && this.bFACP_9600 == false)
                worksheet.get_Range("A2", "A24").Interior.ColorIndex = 40;

            else if (this.bFACP_9600 == true)
                worksheet.get_Range("A2", "A23").Interior.ColorIndex = 40;

            else if (this.bFACP_9900 == true)
                worksheet.get_Range("A2", "A33").Interior.ColorIndex = 40;

            else if (this.bFACP_ES200 == true)
                worksheet.get_Range("A2", "A31").Interior.ColorIndex = 40;

            else if (this.bFACP_ES50 == true)
                worksheet.get_Range("A2", "A29").Interior.ColorIndex = 40;

            // The title size and band colour apply to every model.
            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 13;
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;
        }

        /// <summary>
        /// This function does the formatting of excel sheet for annunciators.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatAnnunciators(ref Excel.Worksheet worksheet)
        {
            // Bold headers
            worksheet.get_Range("A1", "A4").Font.Bold = true;
            worksheet.get_Range("A7", "A8").Font.Bold = true;
            worksheet.get_Range("B8", System.Type.Missing).Font.Bold = true;

            // This sets the font to a raw colour value of 40, not to the palette colour used for
            // the shading below.
            worksheet.get_Range("A1", "A18").Font.Color = 40;

            // Only the first group's keys, A2 to A4, are shaded.
            worksheet.get_Range("A2", "A4").Interior.ColorIndex = 40;
            worksheet.get_Range("B8", System.Type.Missing).Font.Color = 20;
            worksheet.get_Range("A7", "B7").Interior.ColorIndex = 33;
            worksheet.get_Range("A1", "B1").Interior.ColorIndex = 33;

            worksheet.get_Range("A7", System.Type.Missing).Font.Size = 12;
            worksheet.get_Range("A1", System.Type.Missing).Font.Size = 12;
        }

        /// <summary>
        /// This function does the formatting of excel sheet for customer info.
        /// </summary>
        /// <param name="worksheet">Handle to the worksheet object.</param>
        private void formatCustomerInfo(ref Excel.Worksheet worksheet)
        {
            worksheet.get_Range("A1", System.Type.Missing).Interior.ColorIndex = 33;
            // Rows 3 to 6 get the same band colour as the title cell. Row 2 is left plain.
            worksheet.get_Range("A3", "A6").Interior.ColorIndex = 33;
        }

        /// <summary>
        /// Function to check if the selected format type requires seperate CFE file for each view type - Normal, Reversed, Swapper
        /// </summary>
        /// <param name="iSelectedFormatType">View Type we are trying to edit.(Normal/Reversed/Swapper)</param>
        /// <returns>'true' : if format is single char view type format, else false.</returns>
        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            // Only these five single-character formats return true. Every other format value,
            // including values outside the enum, returns false.
            if (iSelectedFormatType == (int)(Honeywell.Zenvefen.PKPlus.Style.enumStyleFormat.x1CharLongDecimal)
                || iSelectedFormatType == (int)(Honeywell.Zenvefen.PKPlus.Style.enumStyleFormat.x1CharShortDecimal)
                || iSelectedFormatType == (int)(Honeywell.Zenvefen.PKPlus.Style.enumStyleFormat.x1CharSpanish)
                || iSelectedFormatType == (int)(Honeywell.Zenvefen.PKPlus.Style.enumStyleFormat.x1CharChinese)
                || iSelectedFormatType == (int)(Honeywell.Zenvefen.PKPlus.Style.enumStyleFormat.x1CharGeneral))
            {
                return true;
            }
            else
                return false;
        }

        #endregion Private Methods
    }
}
