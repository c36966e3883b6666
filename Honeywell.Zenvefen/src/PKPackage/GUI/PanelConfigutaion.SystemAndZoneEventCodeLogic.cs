/*
 * Fills the event-code cells of the panel configuration form's grids when a cell is enabled or
 * disabled for a central station. In the setters, station 1 selects the primary grids and any
 * other value selects the secondary ones. setSystemsCodeForContactID writes fixed per-row codes
 * into the system-event grids and then calls checkSystemCodes. setEventCodeLogicForZoneEvents
 * reads the station's communication format from the static udtFACPForDataPopulation and sends zone
 * cells to setZoneEventCodeForAdemco when the format is "2", otherwise to setZoneCodeForContactID,
 * which then calls changeStateOfEventCodeForZones. Enabling a cell turns it white and writes a
 * code, and disabling turns it khaki and writes zeros. Each method swallows its own exceptions, so
 * a failing cell can be left half updated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;



namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {

        /// <summary>
        /// Public DataGridView object for system events
        /// </summary>
        public DataGridView gridSystemEvents;
        /// <summary>
        /// Public DataGridView object for secondary system events
        /// </summary>
        public DataGridView gridSystemEventsSecondary;
        
        /// <summary>
        /// Public DataGridView object for secondary polling events
        /// </summary>
        public DataGridView gridSecondaryEvents;
        /// <summary>
        /// Public DataGridView object for zone events
        /// </summary>
        public DataGridView gridZoneEventsOnPrimary;
        /// <summary>
        /// Public FACP structre object for Data Population
        /// </summary>
        public static FACP udtFACPForDataPopulation = new FACP();

        /// <summary>
        /// This subroutine will set system code.
        /// 
        /// Variables
        ///  
        ///
        /// Arguments
        ///  intRowNumber, intColumnNumber, intCentralStation, boolState
        /// 
        /// Return
        /// 
        /// </summary>
        private void setSystemsCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Exceptions, including out-of-range cell indexes, are swallowed. checkSystemCodes is
            // then skipped for that cell.
            try
            {
                // Only station 1 selects gridSystemEvents; every other value writes to
                // gridSystemEventsSecondary.
                if (intCentralStation == 1)
                {
                    // boolState true means the cell is being enabled, and a code is written from
                    // the tables below. False takes the else branch, which shades and zeroes the
                    // cell. The restyle switch and the value switch are independent, so a row can
                    // get a new value without being restyled.
                    if (boolState == true)
                    {
                        // Rows 9, 13, 21, 22 and 23 keep whatever styling they already have when
                        // enabled; only their value is rewritten. The empty cases and the extra
                        // test on 22 and 23 together exclude those five rows.
                        switch (intRowNumber)
                        {
                            // Each empty case only leaves this style switch. Control then
                            // continues to the value switch below, so these rows still have their
                            // value rewritten even though their colours are not touched.
                            case 9:
                                break;
                            case 13:
                                break;
                            case 21:
                                break;
                            default:
                                // Rows 22 and 23 reach the default section and are filtered by
                                // this test rather than by cases of their own. A row above 23, if
                                // the grid has one, passes this test and is restyled white,
                                // although no value case below matches it.
                                if (intRowNumber != 22 && intRowNumber != 23)
                                {
                                    // Cells are indexed as [column, row], the DataGridView order,
                                    // which is the reverse of this method's parameter order. These
                                    // four properties are the same ones the disable branch sets,
                                    // so toggling a cell fully replaces the khaki look with white
                                    // on black and a highlighted selection.
                                    gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                                    gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                                    gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                                }
                                break;
                        }
                        // Only columns 1 and 2 carry codes. An enabled cell in any other column is
                        // restyled but keeps its old value.
                        switch (intColumnNumber)
                        {
                            // Columns 1 and 2 hold parallel tables keyed by row, and each row has
                            // an entry in both. Adding a row therefore means adding a case to both
                            // switches here and to both switches in the secondary block.
                            case 1:
                                // Rows above 23 match no case, so an enabled cell in such a row
                                // keeps its previous value, and checkSystemCodes still runs for it
                                // afterwards.
                                switch (intRowNumber)
                                {

                                    // Rows 9, 13 and 21 to 23 always get the all-zero value even
                                    // when enabled, matching the rows left unstyled above.
                                    case 0:
                                        // The cell's Value is replaced outright, so anything typed
                                        // into this cell earlier is lost when the cell is enabled
                                        // again.
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET38";
                                        break;
                                    case 1:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT1";
                                        break;
                                    case 2:
                                        // Rows 2 and 3 receive the same code in this column, and
                                        // again in column 2, so the two rows cannot be told apart
                                        // by their values alone.
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0";
                                        break;
                                    case 3:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YT0";
                                        break;
                                    case 4:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ET";
                                        break;
                                    case 5:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AT";
                                        break;
                                    case 6:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC1";
                                        break;
                                    case 7:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YC2";
                                        break;
                                    case 8:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YS";
                                        break;
                                    case 9:
                                        // Trace for row 9: after a disable the cell is khaki and
                                        // holds "00000". Enabling it skips the restyle and writes
                                        // "00000" again, so the cell looks and reads exactly as it
                                        // did while disabled.
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 10:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YF";
                                        break;
                                    case 11:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OU";
                                        break;
                                    case 12:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LB";
                                        break;
                                    case 13:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 14:
                                        // Row 14 gets the same code in both columns, and so does
                                        // row 15, whereas most other rows have different codes in
                                        // columns 1 and 2.
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP";
                                        break;
                                    case 15:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99";
                                        break;
                                    case 16:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LT2";
                                        break;
                                    case 17:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YP";
                                        break;
                                    case 18:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VT";
                                        break;
                                    case 19:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ET61";
                                        break;
                                    case 20:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000F1";
                                        break;
                                    case 21:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 22:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 23:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        // Row 23 is the last case, so the tables cover rows 0 to
                                        // 23, twenty-four rows in all.
                                        break;
                                }
                                // This break ends the column-1 section. C# requires every
                                // non-empty switch section to end in a jump, so control cannot
                                // fall into the column-2 table.
                                break;
                            // Column 2 supplies the counterpart code for each row, with one case
                            // per row that mirrors column 1. Rows 9, 13 and 21 to 23 are zeroed
                            // here as well.
                            case 2:
                                switch (intRowNumber)
                                {
                                    case 0:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER38";
                                        break;
                                    case 1:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR1";
                                        break;
                                    case 2:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "OOYR0";
                                        break;
                                    case 3:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "OOYR0";
                                        break;
                                    case 4:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000ER";
                                        break;
                                    case 5:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000AR";
                                        break;
                                    case 6:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK1";
                                        break;
                                    case 7:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00YK2";
                                        break;
                                    case 8:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK";
                                        break;
                                    case 9:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 10:
                                        // Row 10 writes the same column-2 code as row 8, while
                                        // their column-1 codes differ. Editing one row's entry
                                        // here leaves the other unchanged.
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YK";
                                        break;
                                    case 11:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000OV";
                                        break;
                                    case 12:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000LX";
                                        break;
                                    case 13:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 14:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000RP";
                                        break;
                                    case 15:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0RP99";
                                        break;
                                    case 16:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00LR2";
                                        break;
                                    case 17:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000YQ";
                                        break;
                                    case 18:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000VR";
                                        break;
                                    case 19:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "0ER61";
                                        break;
                                    case 20:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "000FK";
                                        break;
                                    case 21:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 22:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 23:
                                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Disabling shades the cell khaki and zeroes it for every row, including
                        // those that are never restyled when enabled.
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        // The selection colours match the normal ones, so a disabled cell looks
                        // the same whether or not it is selected. An enabled cell, by contrast,
                        // switches to the highlight colour when selected.
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // Disabling ignores the column, so a cell outside columns 1 and 2 is
                        // zeroed here too, even though enabling that cell never gives it a code.
                        gridSystemEvents[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    // This block mirrors the primary block above on gridSystemEventsSecondary, and
                    // the two must be kept in step when a code changes.
                    if (boolState == true)
                    {
                        // The same five rows, 9, 13, 21, 22 and 23, keep their existing styling
                        // here.
                        switch (intRowNumber)
                        {
                            // These row checks are repeated rather than shared with the primary
                            // block. Changing which rows skip restyling means editing both style
                            // switches.
                            case 9:
                                break;
                            case 13:
                                break;
                            case 21:
                                break;
                            default:
                                if (intRowNumber != 22 && intRowNumber != 23)
                                {
                                    // These four writes match the primary grid's. A style change
                                    // made in one block and not the other would make enabled cells
                                    // look different on the two stations.
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                                    gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                                }
                                break;
                        }
                        // The secondary tables are literal copies of the primary ones, checked row
                        // by row. Both stations therefore end up with the same code for a given
                        // row and column, and this method has no station-specific value.
                        switch (intColumnNumber)
                        {
                            case 1:
                                switch (intRowNumber)
                                {

                                    case 0:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET38";
                                        break;
                                    case 1:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT1";
                                        break;
                                    case 2:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0";
                                        break;
                                    case 3:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YT0";
                                        break;
                                    case 4:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ET";
                                        break;
                                    case 5:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AT";
                                        break;
                                    case 6:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC1";
                                        break;
                                    case 7:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YC2";
                                        break;
                                    case 8:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YS";
                                        break;
                                    case 9:
                                        // Row 9 is zeroed and left unstyled here as on the primary
                                        // grid. Enabling it on the secondary grid after a disable
                                        // leaves it khaki with five zeros.
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 10:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YF";
                                        break;
                                    case 11:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OU";
                                        break;
                                    case 12:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LB";
                                        break;
                                    case 13:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 14:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP";
                                        break;
                                    case 15:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99";
                                        break;
                                    case 16:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LT2";
                                        break;
                                    case 17:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YP";
                                        break;
                                    case 18:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VT";
                                        break;
                                    case 19:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ET61";
                                        break;
                                    case 20:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000F1";
                                        break;
                                    case 21:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 22:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 23:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                }
                                break;
                            case 2:
                                switch (intRowNumber)
                                {
                                    case 0:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER38";
                                        break;
                                    case 1:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR1";
                                        break;
                                    case 2:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "OOYR0";
                                        break;
                                    case 3:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "OOYR0";
                                        break;
                                    case 4:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000ER";
                                        break;
                                    case 5:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000AR";
                                        break;
                                    case 6:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK1";
                                        break;
                                    case 7:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00YK2";
                                        break;
                                    case 8:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK";
                                        break;
                                    case 9:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 10:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YK";
                                        break;
                                    case 11:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000OV";
                                        break;
                                    case 12:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000LX";
                                        break;
                                    case 13:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 14:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000RP";
                                        break;
                                    case 15:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0RP99";
                                        break;
                                    case 16:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00LR2";
                                        break;
                                    case 17:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000YQ";
                                        break;
                                    case 18:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000VR";
                                        break;
                                    case 19:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "0ER61";
                                        break;
                                    case 20:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "000FK";
                                        break;
                                    case 21:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 22:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                    case 23:
                                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // After this zeroing, checkSystemCodes receives the original
                        // intCentralStation. A value such as 0 or 3 reaches it unchanged even
                        // though this method treated it as the secondary station.
                        gridSystemEventsSecondary[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                // Runs after the value is written, so it sees the new code. It is skipped if any
                // write above throws.
                checkSystemCodes(intColumnNumber, intRowNumber, intCentralStation);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This subroutine will set event code.
        /// 
        /// Variables
        ///  
        ///
        /// Arguments
        ///  intRownumber, intColumnNumber, intCentralStation, boolState
        /// 
        /// Return
        /// 
        /// </summary>
        private void setEventCodeLogicForZoneEvents(int intRownumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // This try guards the reads of udtFACPForDataPopulation. The two called methods catch
            // everything inside their own bodies, so exceptions raised inside them never reach
            // this catch.
            try
            {
                // Station values other than 1 or 2 match no branch, so the call does nothing.
                if (intCentralStation == 1)
                {
                    // udtFACPForDataPopulation is static, so every form instance reads the same
                    // configuration. It must be assigned before any cell is set, or the null
                    // dereference is swallowed below.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // A format value of exactly "2" selects setZoneEventCodeForAdemco. Any
                        // other string, including null, goes to setZoneCodeForContactID. The
                        // comparison is an exact ordinal match, so " 2" or "02" take the Contact
                        // ID path.
                        setZoneEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                        setZoneCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                }
                else if (intCentralStation == 2)
                {
                    // Station 2 reads the secondary phone's format instead of the primary's. The
                    // two stations can therefore use different formats and get differently shaped
                    // codes in their grids.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // intCentralStation is passed on as 2. The called methods treat any value
                        // other than 1 as the secondary station.
                        setZoneEventCodeForAdemco(intRownumber, intColumnNumber, intCentralStation, boolState);
                    }
                    else
                        setZoneCodeForContactID(intRownumber, intColumnNumber, intCentralStation, boolState);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This subroutine will set Zone event codes for Ademco format.
        /// 
        /// Variables
        ///  
        ///
        /// Arguments
        ///  intRownumber, intColumnNumber, intCentralStation, boolState
        /// 
        /// Return
        /// 
        /// </summary>
        private void setZoneEventCodeForAdemco(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Any exception in this method, such as an unset udtFACPForDataPopulation or a row
            // beyond the zone array, is swallowed. The cell may then be styled without its code
            // being written.
            try
            {
                //Alarm restored events are caming in another cell which has to be ignore.
                if (intColumnNumber == 3)
                {
                    // Columns 3, 5, 7 and 9 are each folded onto the column to their left before
                    // anything is written. A call for an odd column therefore restyles and writes
                    // its even neighbour instead. For example, column 5 becomes 4, turns white and
                    // gets "570".
                    intColumnNumber = 2;
                }
                if (intColumnNumber == 5)
                {
                    intColumnNumber = 4;
                }
                if (intColumnNumber == 7)
                {
                    intColumnNumber = 6;
                }
                // Only these four odd columns are folded. Column 0, column 1 and any column from
                // 10 up pass through unchanged. The odd cells 3, 5, 7 and 9 are never written by
                // this method.
                if (intColumnNumber == 9)
                {
                    intColumnNumber = 8;
                }
                //End Alarm restored events are caming in another cell which has to be ignore.

                if (intCentralStation == 1)
                {
                    // The grid depends only on intCentralStation: 1 selects
                    // gridZoneEventsOnPrimary and anything else selects gridSecondaryEvents. The
                    // zone configuration read below is the same for both stations.
                    if (boolState == true)
                    {
                        // Styling is applied before the switch, so a folded column outside 2 to 8
                        // still turns white but gets no code.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // After the fold, only even columns 2, 4, 6 and 8 reach a case, and they
                        // cover every column the fold produces in that range.
                        switch (intColumnNumber)
                        {
                            case 2://alarm events
                                // The alarm code depends on the zone's function, read from the
                                // zone at the same index as the grid row. The grid rows must
                                // therefore stay in zone order.
                                string strAlarmCode = null;
                                // getAlarmCodeAdemco fills strAlarmCode through its ref parameter
                                // from the zone function string. Unlike getAlarmCode on the
                                // Contact ID path, it receives no zone number. Whatever it leaves
                                // in strAlarmCode, null included, is stored in the cell.
                                getAlarmCodeAdemco(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue);
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4://Supervisory Alarm
                                // The supervisory and trouble columns get fixed three-digit codes
                                // that do not depend on the row. Every zone shows the same value
                                // in these columns.
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "570";
                                break;
                            case 6://Trouble Alarm
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "380";
                                break;
                            case 8://Trouble Alarm
                                // Column 8, which also receives calls meant for column 9, gets the
                                // same trouble code as column 6.
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        // A disabled cell is shaded khaki and reset to "000", three digits, while
                        // the Contact ID paths reset to "00000".
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // Because the fold runs first, a disable call for column 3 shades and
                        // zeroes the alarm cell in column 2. This clears an alarm code that was
                        // enabled separately.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "000";
                    }
                }
                else
                {
                    // This branch repeats the primary one on gridSecondaryEvents, with the same
                    // fold, styling and codes. The two branches have to be changed together.
                    if (boolState == true)
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        switch (intColumnNumber)
                        {

                            case 2://alarm events
                                string strAlarmCode = null;
                                // The secondary grid's alarm code comes from the same zone entry
                                // as the primary grid's. Both stations show the same alarm code
                                // for a zone on this path.
                                getAlarmCodeAdemco(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4://Supervisory Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "570";
                                break;
                            case 6://Trouble Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "380";
                                break;
                            case 8://Trouble Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "380";
                                break;
                        }
                    }
                    else
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // Disabling writes no row-dependent value and does not read
                        // udtFACPForDataPopulation. It can therefore succeed even when that
                        // configuration has not been filled in.
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "000";
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// This subroutine will set Zone event codes for Contact ID format.
        /// 
        /// Variables
        ///  
        ///
        /// Arguments
        ///  intRownumber, intColumnNumber, intCentralStation, boolState
        /// 
        /// Return
        /// 
        /// </summary>
        private void setZoneCodeForContactID(int intRowNumber, int intColumnNumber, int intCentralStation, bool boolState)
        {
            // Any exception is swallowed here as well. changeStateOfEventCodeForZones then does
            // not run for that cell.
            try
            {
                // Unlike setZoneEventCodeForAdemco, this method folds no columns. Each of columns
                // 2 to 9 gets its own code, and the odd columns carry restoral codes.
                if (intCentralStation == 1)
                {
                    if (boolState == true)
                    {
                        // Styling happens before the column switch. Columns 0, 1 and any above 9
                        // are turned white but keep their previous value.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        switch (intColumnNumber)
                        {

                            case 2://alarm events
                                string strAlarmCode = null;
                                // The zone number passed on is 1-based, so row 0 is zone 1.
                                getAlarmCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                // strAlarmCode holds whatever getAlarmCode left in it. If that
                                // call leaves it null, null is stored in the cell.
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4://Supervisory Alarm
                                // The suffix is the 1-based zone number with no padding. Row 0
                                // gives "00FB1" and row 11 gives "00FB12", so codes for zones from
                                // 10 up are one character longer.
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                                break;
                            case 6://Trouble Alarm
                                // The parentheses make the addition happen before the
                                // concatenation. Row 4 gives "00FT5"; without them the result
                                // would be "00FT41".
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            // Columns 8 and 9 repeat the codes of columns 6 and 7, so both trouble
                            // columns of a zone report the same value.
                            case 8://Trouble Alarm
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;

                            // Unlike the Ademco path, restoral columns keep their own cells and
                            // get their own codes here.
                            case 3:
                                string strAlarmRestoralCode = null;
                                // getAlarmRestoralCode receives the same zone function and 1-based
                                // zone number as getAlarmCode. A zone's alarm and restoral cells
                                // are derived from the same zone entry.
                                getAlarmRestoralCode(ref strAlarmRestoralCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = strAlarmRestoralCode;
                                break;
                            case 5:
                                // Column 5 is the counterpart of column 4 and uses the "00FU"
                                // prefix. Row 0 gives "00FU1".
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                                break;
                            case 7://Trouble restoral Alarm
                                // Columns 7 and 9 both use the "00FJ" prefix, just as columns 6
                                // and 8 both use "00FT".
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                            case 9://Trouble restoral Alarm
                                gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                        }
                    }
                    else
                    {
                        // Disabling shades the cell khaki and zeroes it whatever the column.
                        // Styling and value are both reset, so re-enabling must rewrite both.
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        gridZoneEventsOnPrimary[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                else
                {
                    // Only station 1 selects the primary grid; any other value writes to
                    // gridSecondaryEvents.
                    if (boolState == true)
                    {
                        // The secondary grid gets the same styling as the primary grid, again
                        // applied before the column switch.
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = SystemColors.Highlight;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.White;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        switch (intColumnNumber)
                        {

                            case 2://alarm events
                                string strAlarmCode = null;
                                // The zone entry is read from the same shared configuration as on
                                // the primary branch. A zone's alarm code is therefore identical
                                // on both grids when both stations use this format.
                                getAlarmCode(ref strAlarmCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmCode;
                                break;
                            case 4://Supervisory Alarm
                                // The suffix is computed from the row index alone, so
                                // gridSecondaryEvents must also keep its rows in zone order.
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FB" + (intRowNumber + 1);
                                break;
                            case 6://Trouble Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;
                            case 8://Trouble Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FT" + (intRowNumber + 1);
                                break;

                            case 3:
                                string strAlarmRestoralCode = null;
                                getAlarmRestoralCode(ref strAlarmRestoralCode, udtFACPForDataPopulation.ConfigData.inputOutput.zone[intRowNumber].zoneFunction.strFeatureValue, intRowNumber + 1);
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = strAlarmRestoralCode;
                                break;
                            case 5:
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FU" + (intRowNumber + 1);
                                break;
                            case 7://Trouble restoral Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                            case 9://Trouble restoral Alarm
                                gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00FJ" + (intRowNumber + 1);
                                break;
                        }
                    }
                    else
                    {
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.BackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionBackColor = Color.Khaki;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.SelectionForeColor = Color.Black;
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Style.ForeColor = Color.Black;
                        // When this method is reached through setEventCodeLogicForZoneEvents, the
                        // station is 1 or 2. A direct caller can pass other values, which land in
                        // this branch and are handed on unchanged to
                        // changeStateOfEventCodeForZones.
                        gridSecondaryEvents[intColumnNumber, intRowNumber].Value = "00000";
                    }
                }
                // Runs only when the writes above succeed. The Ademco path never makes this call.
                changeStateOfEventCodeForZones(intColumnNumber, intRowNumber, intCentralStation);
            }
            catch (Exception)
            {
            }
        }
    }
}
