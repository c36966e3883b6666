/*
 * Fills the event-code cells of the NAC and system-event grids on the configuration form when a
 * code is enabled or disabled, for either the primary grid (station 1) or the secondary grid.
 * setNACsCodeForContactID writes fixed strings by row into columns 1 and 2 of a NAC grid, then
 * passes the cell to checkNACEventCodes. setEventCodeLogicForSystemEvents reads the chosen
 * station's communication format from udtFACPForDataPopulation and calls
 * setSystemsEventCodeForAdemco when it equals "2", otherwise setSystemsCodeForContactID. Enabled
 * cells are restyled white, with the system highlight for selection; disabled cells turn khaki and
 * are reset to a string of zeros. Each method wraps its work in a try block whose catch discards
 * any exception.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;

using ApplicationNFPA;


//ENGINEERING COMMENTS :- WHERE EVER BACK COLOR STYLE IS USED FOR DATGRIDVIEW, ROW HEADER BACK COLOR USUALLY NEEDS TO BE SET CUZ WINDOWS REFRESHES BACK COLOR QUITE OFTEN
//ENGINEERING COMMENTS:- IN ORDER TO ACCOUNT FOR CROSS COLUMN LOGIC THE ANALOG THRESHOLDS, FIRE SUPV POINT THRESHOLDS, AND FIRE ALRAM POINT THRESHOLDS ARE EXPLICITLY POPULATED

#endregion






namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {

        /// <summary>
        /// Row and column index the cell being changed. intCentralStation 1 targets gridNacEvents
        /// and any other value targets gridNacEventsSecondary. boolState true assigns the row's
        /// preset code and false blanks it. Example: row 3, column 2, station 1, true gives
        /// gridNacEvents[2,3] a white style and the value 0ER33; the same call with false gives a
        /// khaki cell holding 00000. After either branch, checkNACEventCodes runs with the column
        /// before the row, which is the reverse of this method's own parameter order.
        /// </summary>
        private void setNACsCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {

            // Any exception from the grid indexer, such as a row or column outside the grid, is
            // caught and dropped. In that case checkNACEventCodes is not reached for that call,
            // and the cell keeps whatever style changes were made before the throw.
            try
            {

                // Only the value 1 selects the primary grid. Values 2, 0 or any other number fall
                // to the else branch and edit the secondary grid.
                if (intCentralStation == 1)
                {
                    if (boolState)
                    {

                        // The DataGridView indexer takes the column first, then the row. Selection
                        // colors are reset along with the normal ones, so a selected cell that was
                        // disabled earlier shows the system highlight again instead of khaki.
                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        //RENDERING COLOR FOR DIFFERENTIATION PURPOSES PURPOSES ONLY

                        if (intColumnNumber == 1)
                        {

                            // Rows 0 to 7 each map to one string. Even rows take the ET10x form
                            // and odd rows the 0ET3x form, with the digit rising by one every two
                            // rows, so row 4 gives ET103 and row 5 gives 0ET34. A row above 7
                            // matches no case and keeps its old value, although its style has
                            // already turned white.
                            switch (intRowNumber)
                            {

                                case 0:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ET101");
                                    break;

                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ET32");
                                    break;

                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ET102");
                                    break;

                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ET33");
                                    break;

                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ET103");
                                    break;

                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ET34");
                                    break;

                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ET104");
                                    break;

                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ET35");
                                    break;
                            }
                                            //ENGINEERING COMMENTS:- EVENT CODE NUMBERS HAVE BEEN DEFINED NUMERICALLY NOT SEQUENTIALLY IN THE FEILD  DUE TO PRE-DEFINED EVENT CODE SEQUENCE

                        }
                        else if (intColumnNumber == 2)
                        {

                            // Column 2 follows the same row pattern as column 1, with ER in place
                            // of ET; for example, row 6 gives ER104. Any column other than 1 or 2
                            // is restyled but gets no new value.
                            switch (intRowNumber)
                            {

                                case 0:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ER101");
                                    break;

                                case 1:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ER32");
                                    break;

                                case 2:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ER102");
                                    break;

                                case 3:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ER33");
                                    break;

                                case 4:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ER103");
                                    break;

                                case 5:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ER34");
                                    break;

                                case 6:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("ER104");
                                    break;

                                case 7:
                                    gridNacEvents[intColumnNumber, intRowNumber].Value = ("0ER35");
                                    break;
                            }
                        }


                    }
                    else
                    {

                        // Disabling ignores the column and row, so any cell passed in turns khaki
                        // with black text, both when selected and when not, including columns that
                        // have no preset code.
                        gridNacEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // The zero string replaces whatever code was there. Re-enabling later
                        // writes the preset from the switch above, not a value the cell held
                        // before it was disabled.
                        gridNacEvents[intColumnNumber, intRowNumber].Value = ("00000");

                    }
                }
                else
                {

                    // The secondary branch repeats the primary one cell for cell against
                    // gridNacEventsSecondary. Any change to the codes or colors above must be
                    // copied here to keep both stations alike.
                    if (boolState)
                    {

                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        //RENDERING COLOR FOR DIFFERENTIATION PURPOSES PURPOSES ONLY

                        if (intColumnNumber == 1)
                        {

                            // Uses the same row-to-code table as the primary column 1 switch; for
                            // example, station 2, row 1, column 1, enabled gives
                            // gridNacEventsSecondary[1,1] the value 0ET32.
                            switch (intRowNumber)
                            {

                                case 0:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ET101");
                                    break;

                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ET32");
                                    break;

                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ET102");
                                    break;

                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ET33");
                                    break;

                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ET103");
                                    break;

                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ET34");
                                    break;

                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ET104");
                                    break;

                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ET35");
                                    break;
                            }
                            //ENGINEERING COMMENTS:- EVENT CODE NUMBERS HAVE BEEN DEFINED NUMERICALLY NOT SEQUENTIALLY IN THE FEILD  DUE TO PRE-DEFINED EVENT CODE SEQUENCE

                        }
                        else if (intColumnNumber == 2)
                        {

                            // Column 2 of the secondary grid gets the ER strings, matching the
                            // primary grid row for row; for example, row 0 gives ER101.
                            switch (intRowNumber)
                            {

                                case 0:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ER101");
                                    break;

                                case 1:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ER32");
                                    break;

                                case 2:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ER102");
                                    break;

                                case 3:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ER33");
                                    break;

                                case 4:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ER103");
                                    break;

                                case 5:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ER34");
                                    break;

                                case 6:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("ER104");
                                    break;

                                case 7:
                                    gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("0ER35");
                                    break;
                            }
                        }

                    }
                    else
                    {

                        // Disabled secondary cells are reset the same way as primary ones: khaki
                        // background and selection, black text, and 00000 as the value.
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridNacEventsSecondary[intColumnNumber, intRowNumber].Value = ("00000");

                    }

                }

                //ENGINEERING COMMENTS(UNRELATED):- COLOR FOR THIS VALUE CAN'T BE SET WIN FORMS UNKNOWN EXCEPTION, SETTING UP STYLE BACK COLOR SOLVED THE PROBLEM

                checkNACEventCodes(intColumnNumber, intRowNumber, intCentralStation);

            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Sends a system-event cell change to the routine for the chosen station's communication
        /// format. The format comes from the primaryPhone setting for station 1 and the
        /// secondaryPhone setting for station 2. A string equal to "2" sends the call to
        /// setSystemsEventCodeForAdemco, and any other value goes to setSystemsCodeForContactID,
        /// with all four arguments passed through unchanged. A station number other than 1 or 2
        /// matches neither branch, so the call does nothing.
        /// </summary>
        private void setEventCodeLogicForSystemEvents(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {

            // A null anywhere along the udtFACPForDataPopulation chain raises an exception that
            // the catch swallows, so no code is written. A null strFeatureValue itself only
            // compares unequal to "2" and takes the setSystemsCodeForContactID path.
            try
            {
                if (intCentralStation == 1)
                {

                    // The format check is an exact string comparison, so values such as " 2" or
                    // "02" do not match and fall to the else branch.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {

                        setSystemsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);

                    }
                    else
                    {

                        setSystemsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                        //ENGINEERING COMMENTS:- THIS FUNCTION ONLY SETS SYSTEM EVENTS

                    }

                }
                else if(intCentralStation == 2)
                {

                    // Station 2 reads its own format from secondaryPhone, so the two stations can
                    // be routed to different routines at the same time.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue  == "2")
                    {

                        setSystemsEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation,boolState);

                    }
                    else
                    {

                        // Reached for every station 2 format value except "2", including an empty
                        // string.
                        setSystemsCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                        //ENGINEERING COMMENTS:- THIS FUNCTION ONLY SETS SYSTEM EVENTS

                    }


                }//END ELSE

                

                
            }
            catch (Exception)
            {

            }
        }






        /// <summary>
        /// Sets or clears a system-event code in column 1 of gridSystemEvents (station 1) or
        /// gridSystemEventsSecondary (any other station number). When enabled, rows 0 to 23 each
        /// receive a fixed three-digit string; when disabled, the cell is restyled khaki and set to
        /// 000. Example: station 1, row 5, enabled gives gridSystemEvents[1,5] white styling and
        /// the value 301. Row 9, enabled, keeps its previous style and receives 000.
        /// </summary>
        private void setSystemsEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {

            // An exception inside the try, such as a row index past the end of the grid, is caught
            // and ignored, leaving the cell in whatever state it had reached.
            try
            {
                // Unlike setEventCodeLogicForSystemEvents, this test treats every value other than
                // 1 as the secondary station, so a station number of 0 or 3 edits
                // gridSystemEventsSecondary.
                if (intCentralStation == 1)
                {

                    if (boolState)
                    {
                        #region wip
                        // Rows 8, 9, 13, 21, 22 and 23 are excluded from the white enabled style.
                        // They keep whatever style they already had, for instance khaki from an
                        // earlier disable, while the switch below still writes 000 into them.
                        if ((intRowNumber != 8) &&
                           (intRowNumber != 9)  &&
                           (intRowNumber != 13) &&
                           (intRowNumber != 21) &&
                           (intRowNumber != 22) &&
                           (intRowNumber != 23)) // presignaling and pas disabled
                        {

                            // Selection colors are set together with the normal ones. Without
                            // this, a cell that was disabled before would still show khaki when
                            // selected.
                            gridSystemEvents[1, intRowNumber].Style.BackColor = Color.White;
                            gridSystemEvents[1, intRowNumber].Style.SelectionForeColor = Color.White;
                            gridSystemEvents[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSystemEvents[1, intRowNumber].Style.ForeColor = Color.Black;


                        }//END IF

                        // Each row from 0 to 23 has a case. A row above 23 receives no value but,
                        // because it is not in the exclusion list, still gets the white style.
                        // Some strings appear on more than one row, for example rows 11 and 17
                        // both get 300, so a value alone does not identify its row.
                        switch (intRowNumber)
                        {

                            case 0:
                                gridSystemEvents[1, intRowNumber].Value = "310"; // earthfault
                                break;

                            case 1:
                                gridSystemEvents[1, intRowNumber].Value = "351"; // earthfault restore
                                break;

                            case 2:
                                gridSystemEvents[1, intRowNumber].Value = "311"; // earthfault verified
                                break;

                            case 3:
                                gridSystemEvents[1, intRowNumber].Value = "302"; // lowBatt
                                break;

                            case 4:
                                gridSystemEvents[1, intRowNumber].Value = "333"; // lowBatt restored
                                break;

                            case 5:
                                gridSystemEvents[1, intRowNumber].Value = "301"; // ACFail
                                break;

                            case 6:
                                gridSystemEvents[1, intRowNumber].Value = "354"; // ACRestored
                                break;

                            case 7:
                                gridSystemEvents[1, intRowNumber].Value = "354"; //NACFault
                                break;

                            // The excluded rows 8, 9, 13, 21, 22 and 23 are given 000 even when
                            // enabled, the same value the disable branch writes.
                            case 8:
                                gridSystemEvents[1, intRowNumber].Value = "000"; //NAC Disbaled
                                break;


                            case 9:
                                gridSystemEvents[1, intRowNumber].Value = "000"; //smoker disabled
                                break;


                            case 10:
                                gridSystemEvents[1, intRowNumber].Value = "304"; // battery trouble
                                break;

                            case 11:
                                gridSystemEvents[1, intRowNumber].Value = "300"; // system trouble
                                break;

                            case 12:
                                gridSystemEvents[1, intRowNumber].Value = "308"; // acummulative system trouble
                                break;

                            case 13:
                                gridSystemEvents[1, intRowNumber].Value = "000"; // presignalling disabled
                                break;

                            case 14:
                                gridSystemEvents[1, intRowNumber].Value = "602"; // periodic test exitation
                                break;

                            case 15:
                                gridSystemEvents[1, intRowNumber].Value = "608"; // sys test in progress
                                break;

                            case 16:
                                gridSystemEvents[1, intRowNumber].Value = "352"; // telephone fault
                                break;

                            case 17:
                                gridSystemEvents[1, intRowNumber].Value = "300"; // power supply trouble
                                break;

                            case 18:
                                gridSystemEvents[1, intRowNumber].Value = "336"; // power supply trouble restored
                                break;

                            case 19:
                                gridSystemEvents[1, intRowNumber].Value = "330"; // power supply trouble verified
                                break;

                            case 20:
                                gridSystemEvents[1, intRowNumber].Value = "604"; // evac sys test in progress
                                break;

                            case 21:
                                gridSystemEvents[1, intRowNumber].Value = "000"; // NAC fault counter
                                break;

                            case 22:
                                gridSystemEvents[1, intRowNumber].Value = "000"; // PS trouble dely
                                break;

                            case 23:
                                gridSystemEvents[1, intRowNumber].Value = "000"; // PAS disable
                                break;


                        }//END SWITCH
                        #endregion
                    }
                    else
                    {//ENGINEEIRNG COMMENTS:-INSIDE ELSE WE HAVE REVERT BACK THE COLOR AND OTHER CHANGES MADE IN THE ELSE CLAUSE IF
                        // The disable branch runs for any row, even those with no enabled code. It
                        // sets the selection colors to khaki and black, so a selected disabled
                        // cell looks the same as an unselected one.
                        gridSystemEvents[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSystemEvents[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEvents[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEvents[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridSystemEvents[1, intRowNumber].Value = ("000");
                    }
                }
                else
                {


                    // The secondary block mirrors the primary one line for line on
                    // gridSystemEventsSecondary. The exclusion list, the row table and the colors
                    // must stay identical in both blocks to give the two stations the same codes.
                    if (boolState)
                    {
                        #region wip
                        // Uses the same six excluded rows as the primary block; these rows are
                        // left with their current style when enabled.
                        if ((intRowNumber != 8) &&
                           (intRowNumber != 9) &&
                           (intRowNumber != 13) &&
                           (intRowNumber != 21) &&
                           (intRowNumber != 22) &&
                           (intRowNumber != 23)) // presignaling and pas disabled
                        {

                            gridSystemEventsSecondary[1, intRowNumber].Style.BackColor = Color.White;
                            gridSystemEventsSecondary[1, intRowNumber].Style.SelectionForeColor = Color.White;
                            gridSystemEventsSecondary[1, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                            gridSystemEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;


                        }//END IF

                        // Uses the same 24-row table as the primary switch; for example, station
                        // 2, row 14, enabled gives gridSystemEventsSecondary[1,14] the value 602.
                        switch (intRowNumber)
                        {

                            case 0:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "310"; // earthfault
                                break;

                            case 1:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "351"; // earthfault restore
                                break;

                            case 2:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "311"; // earthfault verified
                                break;

                            case 3:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "302"; // lowBatt
                                break;

                            case 4:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "333"; // lowBatt restored
                                break;

                            case 5:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "301"; // ACFail
                                break;

                            case 6:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "354"; // ACRestored
                                break;

                            case 7:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "354"; //NACFault
                                break;

                            case 8:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; //NAC Disbaled
                                break;


                            case 9:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; //smoker disabled
                                break;


                            case 10:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "304"; // battery trouble
                                break;

                            case 11:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "300"; // system trouble
                                break;

                            case 12:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "308"; // acummulative system trouble
                                break;

                            case 13:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; // presignalling disabled
                                break;

                            case 14:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "602"; // periodic test exitation
                                break;

                            case 15:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "608"; // sys test in progress
                                break;

                            case 16:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "352"; // telephone fault
                                break;

                            case 17:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "300"; // power supply trouble
                                break;

                            case 18:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "336"; // power supply trouble restored
                                break;

                            case 19:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "330"; // power supply trouble verified
                                break;

                            case 20:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "604"; // evac sys test in progress
                                break;

                            case 21:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; // NAC fault counter
                                break;

                            case 22:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; // PS trouble dely
                                break;

                            case 23:
                                gridSystemEventsSecondary[1, intRowNumber].Value = "000"; // PAS disable
                                break;


                        }//END SWITCH
                        #endregion
                    }
                    else
                    {//ENGINEEIRNG COMMENTS:-INSIDE ELSE WE HAVE REVERT BACK THE COLOR AND OTHER CHANGES MADE IN THE ELSE CLAUSE IF
                        // Disabled secondary cells get khaki styling and 000, matching the primary
                        // branch, whatever the row.
                        gridSystemEventsSecondary[1, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSystemEventsSecondary[1, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEventsSecondary[1, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEventsSecondary[1, intRowNumber].Style.ForeColor = Color.Black;
                        gridSystemEventsSecondary[1, intRowNumber].Value = ("000");
                    }

                }



            }
            catch (Exception)
            {

            }



        }

    }//END CLASS
}//END NAMESPACE
