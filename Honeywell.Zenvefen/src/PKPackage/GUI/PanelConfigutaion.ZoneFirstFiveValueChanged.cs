/*
 * Keeps the zone settings held in udtFACPForDataPopulation in step with edits to the first-five
 * zones grid, and keeps each row's editable cells consistent with the zone's enable state, type
 * and custom label. An edit first passes the boolForFirstTimeLoading gate and a few checks that
 * can reset other cells. The row's zone section then stores the chosen display text and looks up
 * its code in udtDefault. Checks after the switch remap type text when bool_ULC_Required is set,
 * rebuild the description array and force zone messages. Cell writes made along the way re-enter
 * the handler, and each nested event finishes before the outer one continues.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// PanelConfigutaion: contins all the screens
    /// </summary>
    public partial class PanelConfigutaion : Form
    {
        /// <summary>
        /// the datagridviewer for the first five
        /// </summary>
        private void gridZoneFirstFive_CellValueChanged(Object sender,
            DataGridViewCellEventArgs e)
        {
            // Handles every value change in the first-five zones grid, whether the user typed it
            // or code set it. The column indexes are fixed: 1 enable, 2 zone type, 3 adjective, 4
            // noun, 5 custom label, 6 PAS/presignal delay, 7 alarm verification, 8 freeze
            // supervision, 9 zone message. The checks below mix these numbers with column names,
            // so reordering or inserting a grid column breaks the mapping. The row index doubles
            // as the zone index, so row 0 edits zone[0]. Several steps write a cell value from
            // inside this method. The grid raises this same handler again for that cell before the
            // assignment returns. Later steps rely on those nested calls to store the forced
            // values.
            try
            {


                // Nothing below runs unless boolForFirstTimeLoading is true. While it is false,
                // every change, including values that this method writes, leaves
                // udtFACPForDataPopulation and the cell read-only states untouched.
                if (boolForFirstTimeLoading)
                {
                    // intRow and e.RowIndex hold the same row index for the whole event. intRow is
                    // assigned again just before the switch, still from e.RowIndex. The code below
                    // uses the two names interchangeably, including as a zone index into
                    // udtFACPForDataPopulation.
                    int intRow;
                    intRow = e.RowIndex;
                    // The form is marked as changed as soon as an event gets past the flag check,
                    // even if the custom label check below then rejects the input.
                    boolValueUpdated = true;
                    // strZoneTypeValue is used only by the column 2 verification step just below.
                    // It holds the grid text for the new type, because the model still has the
                    // previous type until the switch stores it. Any change to that step has to
                    // keep reading the grid, not the model, to see the user's new choice.
                    string strZoneTypeValue;
                    // Everything after the flag check sits in this try, and its catch is empty.
                    // Any exception raised outside a zone section ends the event quietly. For
                    // example, a null Enable cell throws in the enable branch, so the zone section
                    // for that column never runs and the model keeps its earlier values, with no
                    // message to the user.
                    try
                    {
                        // Runs before the switch stores the new type, so the verification check
                        // reads the zone's current verification code. For any type other than
                        // 2-Wire Det or N O Contact, a stored verification of "1" is turned off by
                        // writing "Disable" to column 7. That write raises this handler for column
                        // 7, which stores the matching verification code. A null type cell makes
                        // ToString throw, and the catch at the end of this block then drops the
                        // whole event without a message.
                        if (e.ColumnIndex == 2)
                        {
                            // Unlike the custom label check below, this read has no null guard.
                            // The text read here is already the new selection, because this
                            // handler runs after the grid has committed the cell value.
                            strZoneTypeValue = gridZoneFirstFive[2, e.RowIndex].Value.ToString();
                            // These two types are the same two for which the read-only rules
                            // further down leave ColumnAlarmVerification editable. For every other
                            // type that cell is locked, and this step changes its value before
                            // that happens. At this point the new type is in the grid but not yet
                            // in the model.
                            if (strZoneTypeValue != "2-Wire Det" && strZoneTypeValue != "N O Contact")
                            {
                                // Compares the stored code rather than the display text, so this
                                // only fires when zoneVerification.strFeatureValue is exactly "1".
                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneVerification.strFeatureValue == "1")
                                {
                                    // Writing the display text rather than a code lets the nested
                                    // column 7 call run the normal text-to-code lookup, so the
                                    // stored code comes from udtDefault and not from a literal
                                    // here. If no udtDefault entry has the description Disable,
                                    // the nested call stores the text but leaves the code at 1.
                                    gridZoneFirstFive[7, e.RowIndex].Value = "Disable";
                                }
                            }
                        }
                        // A null label cell skips validation here and is treated later as an empty
                        // label.
                        if (e.ColumnIndex == 5 && gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value != null)
                        {
                            string strCustomLabel;
                            // The null check in the condition above is what keeps this ToString
                            // call from throwing. Example: a cell holding " Lobby " reaches the
                            // validator as "Lobby". If it passes, the zone section later keeps the
                            // spaces.
                            strCustomLabel = gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                            bool boolValidLabel;
                            // The label is validated after Trim, but the value stored later into
                            // zoneDescription is the untrimmed cell text.
                            boolValidLabel = gridFirstFiveValidationsForCustomLabel(strCustomLabel);
                            // gridFirstFiveValidationsForCustomLabel is the only check on label
                            // content here. This method acts only on its true or false result, and
                            // it shows the same fixed warning for every kind of rejection.
                            if (!boolValidLabel)
                            {
                                // MessageBox.Show is modal. The cell is cleared, and the nested
                                // event that the clear raises runs, only after the user closes the
                                // warning. The warning can appear for any row index, because this
                                // check runs before the switch that limits storage to rows 0 to 4.
                                System.Windows.Forms.MessageBox.Show("Invalid input found please enter valid value.",
                                                        "Custom Label",
                                                            MessageBoxButtons.OK,
                                                               MessageBoxIcon.Warning);
                                // Clearing the cell raises this handler again for column 5 before
                                // the return below runs. The nested call decides what the zone
                                // stores for the empty label. The return only keeps this call from
                                // storing the rejected text.
                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "";
                                // Returning here also skips every step after the switch for this
                                // outer call. The rejected text therefore never reaches
                                // loadArrayZoneDescription from this call. Only the nested call
                                // raised by the clear can get that far.
                                return;
                            }

                        }
                        // boolValueUpdated is already true from the step before the try, so this
                        // second assignment leaves the state unchanged. Nothing in this method
                        // sets it back to false.
                        boolValueUpdated = true;
                        // strZoneType holds a type description read back from the model. The
                        // enable branch and each zone section assign it before use. They read it
                        // again after steps that may have changed the stored type.
                        string strZoneType;
                        // Enable column. Value.ToString() throws on a null cell. The surrounding
                        // catch then drops the rest of the event, including the store in the
                        // switch.
                        if (e.ColumnIndex == 1)
                        {
                            // Only the exact text Disable, with this case and no spaces, takes the
                            // locking branch. Any other text takes the re-enable branch, including
                            // Enable and any value that matches no option, so an unknown enable
                            // text unlocks the row.
                            if (gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Disable")
                            {
                                // A disabled zone greys out every setting column and makes it
                                // read-only, so the user cannot edit settings that would be
                                // ignored.
                                gridZoneFirstFive["ColumnType", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnType", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                // ColumnEnable stays editable in the disabled state so the zone
                                // can be switched back on.
                                gridZoneFirstFive["ColumnEnable", e.RowIndex].ReadOnly = false;
                                // For ColFreeze and ColZoneMesage the colour is set before
                                // ReadOnly, the reverse of the order used for the other columns.
                                // The two properties are independent, so the order does not change
                                // the resulting cell state.
                                gridZoneFirstFive["ColFreeze", e.RowIndex].Style.ForeColor =
                                 System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColFreeze", e.RowIndex].ReadOnly = true;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Gray;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].ReadOnly = true;
                            }
                            else
                            {
                                // Re-enabling first unlocks every column. The steps below then
                                // lock again whatever the custom label or the zone type does not
                                // allow. Keep this order: unlock first, restrict afterwards.
                                gridZoneFirstFive["ColumnType", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnType", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColumnAlarmVerification", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                // ColumnEnable is made editable in both branches of the enable
                                // check, and this method never locks it. A row can therefore be
                                // switched between Disable and another value whatever state its
                                // other cells are in.
                                gridZoneFirstFive["ColumnEnable", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColFreeze", e.RowIndex].Style.ForeColor =
                                 System.Drawing.Color.Black;
                                gridZoneFirstFive["ColFreeze", e.RowIndex].ReadOnly = false;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].Style.ForeColor =
                                    System.Drawing.Color.Black;
                                gridZoneFirstFive["ColZoneMesage", e.RowIndex].ReadOnly = false;
                                // A non-blank custom label replaces noun and adjective, so those
                                // two are locked while a label exists. A null or whitespace-only
                                // label leaves them editable.
                                if (gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Value != null)
                                {
                                    if (gridZoneFirstFive["ColumnCustomlabel", e.RowIndex].Value.ToString().Trim().
                                        Length == 0)
                                    {
                                        // These unlock writes repeat the state that the unlock
                                        // step above already set. Only the locking branch below
                                        // actually changes these two cells.
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor =
                                            System.Drawing.Color.Black;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor =
                                            System.Drawing.Color.Black;
                                    }
                                    else
                                    {
                                        // Locking changes only ReadOnly and the colour. The cells
                                        // keep whatever noun and adjective text they hold. The N/A
                                        // text is written only by the custom label branch inside
                                        // the zone sections.
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = true;
                                        gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor =
                                            System.Drawing.Color.Gray;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = true;
                                        gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor =
                                            System.Drawing.Color.Gray;
                                    }
                                }
                                else
                                {
                                    gridZoneFirstFive["ColumnNoun", e.RowIndex].ReadOnly = false;
                                    gridZoneFirstFive["ColumnNoun", e.RowIndex].Style.ForeColor =
                                        System.Drawing.Color.Black;
                                    gridZoneFirstFive["ColumnAdjective", e.RowIndex].ReadOnly = false;
                                    gridZoneFirstFive["ColumnAdjective", e.RowIndex].Style.ForeColor =
                                        System.Drawing.Color.Black;
                                }
                                // Reads the grid text for the type. 2-Wire Det and N O Contact
                                // allow both the delay and the verification columns, and every
                                // other type locks both. A null type cell throws here and ends the
                                // event through the catch below.
                                if (gridZoneFirstFive["ColumnType", e.RowIndex].Value.ToString() == "2-Wire Det" ||
                                  gridZoneFirstFive["ColumnType", e.RowIndex].Value.ToString() == "N O Contact")
                                {
                                    // Rows[e.RowIndex].Cells[name] reaches the same cell as
                                    // gridZoneFirstFive[name, e.RowIndex]. The method mixes both
                                    // indexer forms, and either form can be used when editing
                                    // these rules.
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                        ForeColor = System.Drawing.Color.Black;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                        ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    // For every setting column, ReadOnly and the colour are set as
                                    // a pair in this method. The grey or black text in the grid
                                    // therefore shows whether the user can edit that cell.
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                        ForeColor = System.Drawing.Color.Gray;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                        ForeColor = System.Drawing.Color.Gray;
                                }
                                // This second check reads the stored type rather than the grid
                                // text, and it overrides only the delay column. Pull Station and
                                // Fire therefore end with the delay editable and verification
                                // locked. For example, a zone stored as "Fire" gets
                                // ColumnPassPreDelay black and editable and
                                // ColumnAlarmVerification grey and read-only. If the stored type
                                // and the grid text differ, this check decides the delay column.
                                strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.
                                zone[e.RowIndex].zoneFunction.strFeatureValueDesc;
                                if (strZoneType == "2-Wire Det" || strZoneType == "Pull Station" ||
                                    strZoneType == "N O Contact" || strZoneType == "Fire")
                                {
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = false;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                        ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly = true;
                                    gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                        ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                        }
                        // The switch below uses intRow to choose the zone section, so rows 0 to 4
                        // map to zones 1 to 5. Each section then mostly writes its own fixed zone
                        // index rather than intRow.
                        intRow = e.RowIndex;
                        // Every lookup loop in the switch shares intLoop. Each loop starts it at
                        // 0, so no value carries over between loops, and nothing reads it after a
                        // loop ends.
                        int intLoop;
                        // Each case stores the edited column for one zone and hard-codes that
                        // zone's index. The five sections run the same steps in the same order, so
                        // a change to one section has to be repeated in the other four. A row
                        // index above 4 has no case and stores nothing here, but the checks after
                        // the switch still run for it.
                        switch (intRow)
                        {
                            #region Section for zone 1

                            // Zone 1, row 0. The whole section sits inside a try, so any
                            // exception, such as a null cell Value, abandons the rest of the
                            // section silently. The checks after the switch still run.
                            case 0:
                                try
                                {
                                    // Each section tests the columns with separate if statements,
                                    // not else-if. Only the branch matching e.ColumnIndex runs, so
                                    // one branch handles each event. A nested event raised inside
                                    // a branch is handled by a fresh call of this method, not by a
                                    // later if in this call.
                                    if (e.ColumnIndex == 1)
                                    {
                                        // The grid shows display text, and the panel uses codes.
                                        // Each udtDefault entry pairs a display text (strDesc)
                                        // with a code (strVal). The description is stored first,
                                        // and the loop below turns it into the matching code.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", intRow].Value.ToString();

                                        // The first entry whose strDesc matches wins, so a
                                        // duplicated description always maps to the earlier code.
                                        // If no entry matches, strFeatureValue keeps its previous
                                        // code while strFeatureValueDesc already holds the new
                                        // text. Example: if udtDefault[1].strDesc equals the
                                        // chosen text, strFeatureValue becomes
                                        // udtDefault[1].strVal and the loop stops there.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length;
                                            intLoop++)
                                        {
                                            // The match is an exact, case-sensitive string
                                            // comparison. Example: a strDesc of "Enable" matches
                                            // only the text "Enable". The texts "enable" and
                                            // "Enable " with a trailing space find no entry, so
                                            // the code stays as it was.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneEnabled.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneEnabled.strFeatureValueDesc)
                                            {
                                                // After a match, strFeatureValueDesc holds the grid
                                                // text and strFeatureValue holds its code from the
                                                // same udtDefault entry, so the two fields describe
                                                // the same choice.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneEnabled.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Freeze supervision uses the same text-to-code lookup, with
                                    // the same no-match rule.
                                    if (e.ColumnIndex == 8)
                                    {
                                        // A null ColFreeze cell throws here, before the
                                        // description is assigned. The freeze supervision entry
                                        // then keeps both its old text and its old code, and the
                                        // section's catch ends the work for this event.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.
                                            strFeatureValueDesc = gridZoneFirstFive["ColFreeze", intRow].Value.ToString();

                                        // Each zone has its own udtDefault array for every
                                        // setting, and this loop walks zone[0]'s freeze list. If
                                        // that list has no entries, the loop body never runs and
                                        // the code stays as it was.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneFreezeSupervision.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneFreezeSupervision.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFreezeSupervision.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Zone message lookup. The check after the switch may replace
                                    // this choice for some type codes.
                                    if (e.ColumnIndex == 9)
                                    {
                                        // A null message cell throws here and leaves zoneMessages
                                        // unchanged. When a forced No Msg Inactive write raises
                                        // this branch as a nested call, the text stored here is
                                        // that forced text.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.
                                            strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.udtDefault.
                                            Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneMessages.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneMessages.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneMessages.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Type change. The description is stored first because the
                                    // read-only rules, the PAS check and the code lookup below
                                    // read it back from the model, not from the grid.
                                    if (e.ColumnIndex == 2)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.
                                            strFeatureValueDesc = gridZoneFirstFive["ColumnType", intRow].Value.ToString();
                                        // Only an InvalidOperationException from the cell updates
                                        // is ignored, so the code lookup below still runs. Any
                                        // other exception leaves the section through its outer
                                        // catch.
                                        try
                                        {
                                            // This test compares the description stored one
                                            // statement earlier, which is the grid text for the
                                            // new type. It gives the same answer as the enable
                                            // branch's grid-text check would give for this row.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // Same two-step read-only rule as the enabled branch
                                            // above. Both checks see the type just stored, so Pull
                                            // Station and Fire keep the delay editable and
                                            // verification locked.
                                            strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[0].zoneFunction.strFeatureValueDesc;
                                            if (strZoneType == "2-Wire Det" || strZoneType == "Pull Station" ||
                                            strZoneType == "N O Contact" ||
                                            strZoneType == "Fire")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // A PAS delay is kept only for 2-Wire Det. Writing
                                            // "Immediate" raises this handler for column 6, and
                                            // that nested call stores the Immediate delay code.
                                            // The type code lookup below then runs as for any
                                            // other type change.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                // A null delay cell makes ToString throw a
                                                // NullReferenceException, not an
                                                // InvalidOperationException. That exception passes
                                                // the inner catch and ends the section through its
                                                // outer catch. The type description stays stored,
                                                // but the type code lookup below never runs.
                                                if (gridZoneFirstFive["ColumnPassPreDelay",
                                                    intRow].Value.ToString().Trim().ToUpper() ==
                                                        "POSITIVE ALARM SEQUENCE")
                                                {
                                                    // The test trims and upper-cases the text, so "
                                                    // positive alarm sequence " also triggers the reset
                                                    // to Immediate. The nested column 6 call sees
                                                    // Immediate, which is neither Presignal nor PAS, and
                                                    // stores the Immediate delay directly.
                                                    gridZoneFirstFive["ColumnPassPreDelay", e.RowIndex].Value =
                                                        "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        {
                                        }
                                        // The new type code is stored, and the alarm event codes
                                        // are updated, only when the description is found in
                                        // udtDefault. An unknown type text changes neither.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.udtDefault.
                                            Length; intLoop++)
                                        {
                                            // If this exact comparison finds no entry, the old
                                            // type code stays. The ULC check after the switch then
                                            // reads that old code, and so can swap the type text
                                            // based on the zone's earlier type.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneFunction.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneFunction.strFeatureValueDesc)
                                            {
                                                // The ULC remap and the message rule after the
                                                // switch read this code back through
                                                // zone[intRow].zoneFunction.strFeatureValue.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneFunction.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.
                                                        udtDefault[intLoop].strVal;
                                                // Receives the code just assigned, so this call has
                                                // to stay after the assignment above.
                                                changeAlarmEventCodes(e.RowIndex,
                                                   udtFACPForDataPopulation.
                                                       ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                        // For the listed switch types the message column is forced
                                        // to "No Msg Inactive". The write raises this handler for
                                        // column 9, which stores the matching message code and
                                        // then runs the message check after the switch.
                                        strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.
                                            strFeatureValueDesc;
                                        // This list names switch types by their description. The
                                        // message rule after the switch tests type codes 18 to 23
                                        // instead. The two tests are separate, so editing one list
                                        // does not change the other.
                                        if (strZoneType == "Ack Switch" || strZoneType == "Silence Switch AR"
                                            || strZoneType == "Drill Switch" || strZoneType == "Drill Switch AR"
                                            || strZoneType == "Reset Switch"
                                            || strZoneType == "PAS Bypass Switch AR")
                                        {
                                            // This write happens while the outer call is still
                                            // inside its type branch. The nested column 9 call,
                                            // including its own checks after the switch, finishes
                                            // before control returns here.
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }
                                    // The delay text is compared after Trim and upper-casing, so
                                    // case and surrounding spaces do not matter for the checks.
                                    // The description stored below keeps the cell text as it is.
                                    if (e.ColumnIndex == 6)
                                    {
                                        // "Presignal".ToUpper() is PRESIGNAL, so "presignal" and "
                                        // Presignal " both match after Trim and ToUpper. A
                                        // Presignal choice is accepted for any zone type. Only PAS
                                        // is checked against the type below.
                                        if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().
                                            Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            // The presignal and PAS flags are only ever set to
                                            // true in this method, never cleared, so they record
                                            // that the choice was made at some point.
                                            boolPreSetOnFirstFive = true;
                                        }

                                        else if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().
                                            Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                        {
                                            // The PAS flag is set before the type check, so it
                                            // stays true even when the PAS choice is rejected just
                                            // below.
                                            boolPasSetOnFirstFive = true;
                                            // Checks the stored type. A type change must already
                                            // have been stored by the column 2 branch for this
                                            // test to see it.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                // The warning appears for any stored type other than
                                                // 2-Wire Det, including an empty or null
                                                // description, because the test above is a plain
                                                // inequality.
                                                System.Windows.Forms.MessageBox.
                                                    Show("Positive Alarm Sequence is " +
                                                  "only applicable to zone type 2-Wire Det.",
                                                        "PAS/Presignal Delay",
                                                            MessageBoxButtons.OK,
                                                               MessageBoxIcon.Warning);
                                                // Writing "Immediate" raises this handler for column
                                                // 6, which stores the Immediate code. The return
                                                // keeps the rejected PAS text from being stored as
                                                // the zone delay.
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].
                                                    Value = "Immediate";
                                                // Leaving here also skips the checks after the
                                                // switch for this outer call. None of them act on
                                                // column 6, so nothing else is lost.
                                                return;
                                            }
                                        }
                                        // Reached only when the delay passed the checks above.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.
                                            strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.
                                            Length; intLoop++)
                                        {
                                            // The comparison uses the untrimmed cell text, while
                                            // the checks above used trimmed, upper-cased text. A
                                            // delay typed with extra spaces can pass those checks
                                            // and still find no udtDefault entry here, so the
                                            // earlier delay code stays.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneDelay.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneDelay.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Alarm verification uses the same text-to-code lookup.
                                    if (e.ColumnIndex == 7)
                                    {
                                        // This branch also serves the nested call raised when the
                                        // step before the switch writes Disable for a zone whose
                                        // new type no longer allows verification.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.
                                            strFeatureValueDesc = gridZoneFirstFive["ColumnAlarmVerification", intRow].
                                                Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneVerification.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneVerification.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneVerification.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun column. "N/A" is shown while a custom label exists. It
                                    // is stored as a run of spaces in both the value and the
                                    // description, not as an empty string or as the text "N/A".
                                    // Any other text is stored unchanged in both fields.
                                    if (e.ColumnIndex == 4)
                                    {
                                        // A null noun cell leaves the stored noun as it was.
                                        if (gridZoneFirstFive["ColumnNoun", intRow].Value != null)
                                        {
                                            // The comparison is exact and case-sensitive. Only the
                                            // literal N/A that the custom label branch writes
                                            // becomes blanks, and text such as "n/a" is stored as
                                            // typed.
                                            if (gridZoneFirstFive["ColumnNoun", intRow].Value.ToString() == "N/A")
                                            {
                                                // The same run of spaces goes into the value and the
                                                // description, and the adjective branch uses the
                                                // same literal. Code that reads a blank noun should
                                                // expect spaces rather than an empty string.
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[0].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                    zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                // Any other text goes into both fields unchanged.
                                                // After this branch the noun's code and its
                                                // description are the same string.
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[0].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].
                                                    zoneNoun.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective column, with the same "N/A" rule as the noun
                                    // column.
                                    if (e.ColumnIndex == 3)
                                    {
                                        // A null adjective cell leaves the stored adjective as it
                                        // was.
                                        if (gridZoneFirstFive["ColumnAdjective", intRow].Value != null)
                                        {
                                            // This is the same exact, case-sensitive N/A test as
                                            // for the noun. Only the text written by the custom
                                            // label branch becomes blanks.
                                            if (gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[0].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[0].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();

                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[0].zoneAdjective.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                    }

                                    // Custom label column. A non-blank label locks noun and
                                    // adjective, shows "N/A" in them and stores them as blanks. A
                                    // null or blank label unlocks them and resets them to the
                                    // defaults NORTH and BASEMENT. That reset replaces whatever
                                    // noun and adjective the user had chosen before.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // The label is read again from the cell here, not taken
                                        // from the trimmed text validated before the switch. The
                                        // tests below see the raw cell value.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Example: a label of two spaces has a trimmed length
                                            // of 0 and takes the reset branch. "Lobby" has a
                                            // length of 5 and takes the lock branch.
                                            if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString().Trim().
                                                Length > 0)
                                            {
                                                // ReadOnly only stops the user from editing a cell.
                                                // The code below can still set the Value of these
                                                // locked cells, and those writes still raise nested
                                                // events.
                                                gridZoneFirstFive["ColumnAdjective", intRow].
                                                    ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", intRow].
                                                    ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                // Each of these two writes raises this handler, for
                                                // column 3 and then column 4, during the assignment.
                                                // The nested calls store the blank adjective and
                                                // noun and run loadArrayZoneDescription. The four
                                                // lines below then store the same blanks again into
                                                // both fields.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "N/A";
                                                // These four writes use zone[intRow], while the rest
                                                // of the section uses zone[0]. This case runs only
                                                // when intRow is 0, so both address the same zone.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                // The cells are unlocked before the default writes
                                                // below, so they are already editable when NORTH and
                                                // BASEMENT appear.
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                                               System.Drawing.Color.Black;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Black;
                                                // These writes raise this handler for columns 3 and
                                                // 4, and the nested calls store both value and
                                                // description for the defaults. The lines below set
                                                // only strFeatureValue. strFeatureValueDesc for the
                                                // defaults comes from the nested calls.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                                // By this point the nested column 4 call has already
                                                // stored BASEMENT as the noun's value and
                                                // description. This assignment writes the same value
                                                // again.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                       zone[intRow].zoneNoun.strFeatureValue =
                                                       gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                       zone[intRow].zoneAdjective.strFeatureValue =
                                                       gridZoneFirstFive["ColumnAdjective", intRow].
                                                           Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // A null label cell is handled like a blank one: noun
                                            // and adjective are unlocked and reset to the
                                            // defaults.
                                            gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            // These writes raise the same nested column 3 and 4
                                            // calls as in the blank-label branch. Each nested call
                                            // stores both the value and the description for its
                                            // default.
                                            gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneNoun.strFeatureValue =
                                                gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneAdjective.strFeatureValue =
                                                gridZoneFirstFive["ColumnAdjective", intRow].
                                                    Value.ToString();
                                        }
                                        // The description keeps the untrimmed cell text. A null
                                        // cell stores an empty string in both fields.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Both fields receive the same label text, untrimmed.
                                            // A label made only of spaces is stored as those
                                            // spaces, not as an empty string.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneDescription.strFeatureValue =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].
                                                    Value.ToString();

                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneDescription.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].
                                                    Value.ToString();
                                        }
                                        else
                                        {
                                            // A null label leaves an empty string here. That
                                            // differs from the run of spaces used for blank nouns
                                            // and adjectives.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[0].zoneDescription.strFeatureValueDesc = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                break;

                            #endregion

                            #region Section for zone 2

                            // Zone 2, row 1. This section runs the same steps in the same order as
                            // the zone 1 section; only the zone index differs.
                            case 1:
                                try
                                {
                                    // Enable text for zone[1]. A null enable cell would already
                                    // have thrown in the enable branch before the switch, so this
                                    // branch only runs with a non-null cell.
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Same text-to-code lookup as in zone 1, with the same
                                        // no-match and first-match rules.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", intRow].Value.ToString();

                                        // Example for row 1: if the chosen text equals
                                        // zone[1].zoneEnabled.udtDefault[0].strDesc, the loop
                                        // matches when intLoop is 0. It then stores
                                        // udtDefault[0].strVal as zone[1]'s enable code and stops.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.udtDefault.Length;
                                            intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneEnabled.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneEnabled.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneEnabled.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze supervision for zone[1] uses the same text-to-code
                                    // lookup. A null cell throws before the description is
                                    // assigned and leaves the stored entry unchanged.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.
                                               strFeatureValueDesc = gridZoneFirstFive["ColFreeze", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneFreezeSupervision.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneFreezeSupervision.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFreezeSupervision.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // The nested call from this section's type branch also reaches
                                    // this branch when it forces No Msg Inactive for a switch type
                                    // on row 1.
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.
                                            strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                            zoneMessages.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneMessages.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneMessages.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneMessages.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 2)
                                    {
                                        // The type description is stored before the read-only
                                        // rules and the PAS check read it back.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[1].zoneFunction.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnType", intRow].Value.ToString();
                                        // This section ignores any exception from the cell updates
                                        // here, not only InvalidOperationException, and then
                                        // continues with the code lookup below.
                                        try
                                        {
                                            // This checks zone[1]'s stored description, which was
                                            // set from the grid one statement earlier.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // Reads the type again into strZoneType for the second
                                            // rule, which affects only the delay, and for the PAS
                                            // reset that follows it.
                                            strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneFunction.strFeatureValueDesc;
                                            if (strZoneType == "2-Wire Det" ||
                                                strZoneType == "Pull Station" || strZoneType == "N O Contact" ||
                                                strZoneType == "Fire")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // Same PAS reset as in zone 1. The nested column 6
                                            // call stores Immediate.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                // This section's catch takes every exception. A null
                                                // delay cell here is therefore swallowed, and the
                                                // type code lookup below still runs. In zone 1 the
                                                // same null cell ends the section before the lookup.
                                                if (gridZoneFirstFive["ColumnPassPreDelay",
                                                    intRow].Value.ToString().Trim().ToUpper() ==
                                                        "POSITIVE ALARM SEQUENCE")
                                                {
                                                    // The nested column 6 call sees Immediate, which is
                                                    // neither Presignal nor PAS. It goes straight to
                                                    // storing the Immediate description and code in
                                                    // zone[1].zoneDelay.
                                                    gridZoneFirstFive["ColumnPassPreDelay",
                                                        e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        // Looks up zone[1]'s type code. With a matching text it
                                        // stores the code and calls changeAlarmEventCodes for row
                                        // 1. Without a match neither happens.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[1].zoneFunction.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneFunction.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneFunction.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.
                                                        udtDefault[intLoop].strVal;
                                                // Gets the code assigned on the line above, so it
                                                // has to stay after that assignment.
                                                changeAlarmEventCodes(e.RowIndex,
                                                    udtFACPForDataPopulation.
                                                        ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                        strZoneType = udtFACPForDataPopulation.ConfigData.
                                            inputOutput.zone[1].zoneFunction.strFeatureValueDesc;
                                        // Switch types force "No Msg Inactive". The write stores
                                        // the message code through a nested column 9 call.
                                        if (strZoneType == "Ack Switch" || strZoneType == "Silence Switch AR"
                                            || strZoneType == "Drill Switch" || strZoneType == "Drill Switch AR"
                                            || strZoneType == "Reset Switch"
                                            || strZoneType == "PAS Bypass Switch AR")
                                        {
                                            // Example: choosing Reset Switch on row 1 stores its
                                            // type code. This write then raises a nested column 9
                                            // call that stores No Msg Inactive and its code in
                                            // zone[1].zoneMessages.
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }
                                    // Presignal and PAS flags, as in zone 1. The PAS flag is set
                                    // even when the choice is rejected below.
                                    if (e.ColumnIndex == 6)
                                    {
                                        // "Positive Alarm sequence".ToUpper() gives the same
                                        // POSITIVE ALARM SEQUENCE text that zone 1 writes as a
                                        // literal, so both sections accept the same inputs.
                                        if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            boolPasSetOnFirstFive = true;
                                            // Checks the stored type, which the column 2 branch
                                            // writes.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                // Example: when a row 1 zone stored as Fire is given
                                                // Positive Alarm Sequence, this warning appears and
                                                // boolPasSetOnFirstFive becomes true. The zone's
                                                // delay is then reset to Immediate.
                                                System.Windows.Forms.MessageBox.
                                                                      Show("Positive Alarm Sequence is " +
                                                                    "only applicable to zone type 2-Wire Det.",
                                                                          "PAS/Presignal Delay",
                                                                             MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                // The nested call for Immediate has already stored
                                                // zone[1]'s delay when this return runs, so the zone
                                                // ends with the Immediate code.
                                                return;
                                            }
                                        }
                                        // Presignal, Immediate or any other non-PAS text reaches
                                        // this store. PAS reaches it only for a zone whose stored
                                        // type is 2-Wire Det.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[1].zoneDelay.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[1].zoneDelay.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneDelay.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneDelay.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[1].zoneDelay.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone[1]. This branch also handles the
                                    // nested call raised when the step before the switch writes
                                    // Disable on row 1.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                            zoneVerification.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnAlarmVerification", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[0].zoneVerification.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneVerification.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneVerification.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[1].zoneVerification.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun and adjective for zone 2 follow the same "N/A" to blank
                                    // rule as in zone 1.
                                    if (e.ColumnIndex == 4)
                                    {
                                        // A null noun cell skips the store, so zone[1]'s noun
                                        // keeps both its previous value and its previous
                                        // description.
                                        if (gridZoneFirstFive["ColumnNoun",
                                            intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", intRow].Value.ToString() ==
                                                "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[1].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                // Example: a noun cell holding LOBBY stores LOBBY as
                                                // both the value and the description of
                                                // zone[1].zoneNoun.
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[1].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneNoun.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        // A null adjective cell leaves zone[1]'s adjective
                                        // unchanged, the same as for the noun.
                                        if (gridZoneFirstFive["ColumnAdjective", intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", intRow].
                                                Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[1].zoneAdjective.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].
                                                        Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label for zone 2. The writes to the noun and
                                    // adjective cells raise this handler for columns 3 and 4, and
                                    // those nested calls store the descriptions, as in zone 1.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // For zone[1] the label branch makes the same choice
                                        // between locking and resetting as zone 1. The outer call
                                        // goes on only after both nested noun and adjective calls
                                        // have finished.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Example: a label of " Hall " has a trimmed length of
                                            // 4, so noun and adjective are locked and blanked for
                                            // zone[1].
                                            if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString().Trim().
                                                Length > 0)
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].
                                                ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly =
                                                    true;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                // Each N/A write raises a nested call before the
                                                // next line runs. That call stores blanks for
                                                // zone[1]'s adjective or noun and runs
                                                // loadArrayZoneDescription.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value =
                                                    "N/A";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "N/A";
                                                // zone[intRow] is zone[1] here, because this case
                                                // runs only when intRow is 1.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                  zone[intRow].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].
                                                    ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                                               System.Drawing.Color.Black;
                                                gridZoneFirstFive["ColumnNoun", intRow].
                                                    ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Black;
                                                // Writing the defaults replaces any noun and
                                                // adjective the user had chosen for zone[1] before
                                                // the label was cleared.
                                                gridZoneFirstFive["ColumnAdjective", intRow].
                                                    Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                                // The nested calls have already stored BASEMENT and
                                                // NORTH for zone[1], so these two lines write the
                                                // same values again.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                       zone[intRow].zoneAdjective.strFeatureValue =
                                                       gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // A null label unlocks and resets noun and adjective
                                            // just as a blank label does.
                                            gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", intRow].
                                                Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneNoun.strFeatureValue =
                                                gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneAdjective.strFeatureValue =
                                                gridZoneFirstFive["ColumnAdjective",
                                                    intRow].Value.ToString();
                                        }
                                        // Untrimmed label text is stored, and a null cell stores
                                        // an empty description.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // The label text goes into zone[1]'s description
                                            // untrimmed, in both fields.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneDescription.strFeatureValue =
                                                gridZoneFirstFive["ColumnCustomlabel",
                                                    intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneDescription.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnCustomlabel",
                                                    intRow].Value.ToString();
                                        }
                                        else
                                        {
                                            // A null label stores an empty string for zone[1], not
                                            // spaces.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[1].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                                zoneDescription.strFeatureValueDesc = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // The break is reached whether the section finished or its catch
                                // swallowed a failure. Either way the checks after the switch run
                                // next.
                                break;

                            #endregion

                            #region section for Zone3

                            // Zone 3, row 2. Same steps and order as the zone 1 section.
                            case 2:
                                try
                                {
                                    // Enable text for zone[2]. This branch is reached only with a
                                    // non-null cell, because the enable branch before the switch
                                    // reads the same cell first.
                                    if (e.ColumnIndex == 1)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.udtDefault.Length;
                                            intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneEnabled.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneEnabled.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneEnabled.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze supervision for zone[2]. A null cell throws before
                                    // the description is assigned and leaves zone[2] unchanged.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.
                                               strFeatureValueDesc = gridZoneFirstFive["ColFreeze", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneFreezeSupervision.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneFreezeSupervision.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFreezeSupervision.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message for zone[2]. The forced No Msg Inactive writes from
                                    // the type branch and from the rule after the switch also
                                    // arrive here as nested calls.
                                    if (e.ColumnIndex == 9)
                                    {

                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.
                                            strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.udtDefault.
                                            Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneMessages.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneMessages.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneMessages.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 2)
                                    {
                                        // The type description is stored first so the rules below
                                        // read the new type.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[2].zoneFunction.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnType", intRow].Value.ToString();
                                        // Like zone 1's, this inner try ignores only
                                        // InvalidOperationException. A null delay cell ends
                                        // zone[2]'s section before the type code is looked up,
                                        // with only the description stored.
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneFunction.strFeatureValueDesc == "2-Wire Det"
                                            || udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // strZoneType takes zone[2]'s stored description for
                                            // the delay rule and the PAS reset.
                                            strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneFunction.strFeatureValueDesc;
                                            if (strZoneType == "2-Wire Det" || strZoneType == "Pull Station" ||
                                                strZoneType == "N O Contact" || strZoneType == "Fire")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // PAS reset for non-2-Wire Det types.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                // Example: a row 2 zone changed to Pull Station
                                                // while its delay reads Positive Alarm Sequence gets
                                                // its delay reset to Immediate. The second rule
                                                // above leaves that delay cell editable.
                                                if (gridZoneFirstFive["ColumnPassPreDelay",
                                                intRow].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                                {
                                                    gridZoneFirstFive["ColumnPassPreDelay",
                                                        e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        {
                                        }
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[0].zoneFunction.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneFunction.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneFunction.strFeatureValueDesc)
                                            {
                                                // The matched code becomes zone[2]'s type code and
                                                // is passed to changeAlarmEventCodes with row 2.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneFunction.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[2].zoneFunction.udtDefault[intLoop].strVal;
                                                // Follows the code assignment and passes the freshly
                                                // stored code.
                                                changeAlarmEventCodes(e.RowIndex,
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].
                                                        zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                        strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[2].zoneFunction.strFeatureValueDesc;
                                        // Switch types force "No Msg Inactive", stored by a nested
                                        // column 9 call.
                                        if (strZoneType == "Ack Switch" || strZoneType == "Silence Switch AR"
                                            || strZoneType == "Drill Switch" || strZoneType == "Drill Switch AR"
                                            || strZoneType == "Reset Switch"
                                            || strZoneType == "PAS Bypass Switch AR")
                                        {
                                            // Example: choosing Ack Switch on row 2 forces the
                                            // message cell to No Msg Inactive. The nested column 9
                                            // call stores that text and its code in
                                            // zone[2].zoneMessages.
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }
                                    if (e.ColumnIndex == 6)
                                    {
                                        // A Presignal choice on row 2 sets boolPreSetOnFirstFive.
                                        // This method never clears that flag.
                                        if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            // The PAS flag stays set even if the choice is
                                            // rejected just below.
                                            boolPasSetOnFirstFive = true;
                                            // zone[e.RowIndex] is zone[2] here, so the test reads
                                            // the type stored for this row.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                System.Windows.Forms.MessageBox.
                                                                      Show("Positive Alarm Sequence is " +
                                                                    "only applicable to zone type 2-Wire Det.",
                                                                          "PAS/Presignal Delay",
                                                                             MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
                                                // The nested column 6 call stores Immediate for
                                                // zone[2] before the return below leaves the
                                                // handler.
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }
                                        // Only a delay that was not rejected reaches this line,
                                        // and the stored description keeps the cell text as typed.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                            zoneDelay.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].
                                            zoneDelay.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneDelay.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                                zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneDelay.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[2].zoneDelay.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone[2]. It uses the same lookup, and the
                                    // nested Disable write from the step before the switch arrives
                                    // here too.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].
                                            zoneVerification.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnAlarmVerification", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[2].zoneVerification.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneVerification.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneVerification.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[2].zoneVerification.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun and adjective store "N/A" as blanks and any other text
                                    // unchanged.
                                    if (e.ColumnIndex == 4)
                                    {
                                        // A null noun cell leaves zone[2]'s noun unchanged.
                                        if (gridZoneFirstFive["ColumnNoun",
                                            intRow].Value != null)
                                        {
                                            // Only the exact text N/A becomes blanks, and other
                                            // text is stored as typed in both fields.
                                            if (gridZoneFirstFive["ColumnNoun", intRow].Value.
                                                ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[2].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[2].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneNoun.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        // A null adjective cell leaves zone[2]'s adjective
                                        // unchanged.
                                        if (gridZoneFirstFive["ColumnAdjective", intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", intRow].
                                                Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();

                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[2].zoneAdjective.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                    }

                                    // Custom label for zone 3. A non-blank label locks noun and
                                    // adjective and blanks them. A blank or null label resets them
                                    // to NORTH and BASEMENT.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // The label is read again from the cell. A null label
                                        // skips to the reset branch below.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Example: "Stairs" has a trimmed length of 6, so
                                            // zone[2]'s noun and adjective are locked, show N/A
                                            // and are stored as blanks.
                                            if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString().Trim().Length > 0)
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                // These writes re-enter the handler for columns 3
                                                // and 4 before the next line runs. Each nested call
                                                // stores blanks and rebuilds the description array.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "N/A";
                                                // zone[intRow] is zone[2] here, because this case
                                                // runs only when intRow is 2.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                                               System.Drawing.Color.Black;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Black;
                                                // The reset writes replace any noun and adjective
                                                // previously chosen for zone[2]. The nested calls
                                                // store both value and description.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                                // These assignments repeat the values the nested
                                                // calls have just stored.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // A null label on row 2 takes the same
                                            // unlock-and-reset path as a blank one.
                                            gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneNoun.strFeatureValue =
                                                gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneAdjective.strFeatureValue =
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                        }
                                        // Description takes the untrimmed label text, or an empty
                                        // string for a null cell.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // zone[2]'s description takes the untrimmed label in
                                            // both fields.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneDescription.strFeatureValue =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneDescription.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                        }
                                        else
                                        {
                                            // A null label stores an empty string for zone[2], not
                                            // spaces.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[2].zoneDescription.strFeatureValueDesc = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Any failure in zone[2]'s section is swallowed above, and the
                                // break leads to the checks after the switch.
                                break;

                            #endregion

                            #region section for Zone 4

                            // Zone 4, row 3. Same steps and order as the zone 1 section.
                            case 3:
                                try
                                {
                                    // Enable text for zone[3]. This branch runs only with a
                                    // non-null cell, because the enable branch before the switch
                                    // reads the same cell first.
                                    if (e.ColumnIndex == 1)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneEnabled.udtDefault.Length;
                                            intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneEnabled.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneEnabled.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneEnabled.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze supervision for zone[3]. A null cell throws before
                                    // the description is assigned, so zone[3] keeps its earlier
                                    // entry.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.
                                               strFeatureValueDesc = gridZoneFirstFive["ColFreeze", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneFreezeSupervision.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneFreezeSupervision.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFreezeSupervision.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message for zone[3]. The forced No Msg Inactive writes also
                                    // arrive here as nested calls.
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[3].zoneMessages.strFeatureValueDesc =
                                                gridZoneFirstFive["ColZoneMesage", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneMessages.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneMessages.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneMessages.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 2)
                                    {
                                        // The type description is stored before the read-only
                                        // rules and the PAS check read it.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[3].zoneFunction.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnType", intRow].Value.ToString();
                                        // This inner try ignores only InvalidOperationException.
                                        // Any other failure skips zone[3]'s type code lookup and
                                        // the changeAlarmEventCodes call.
                                        try
                                        {
                                            // Tests the description stored just above for zone[3],
                                            // which equals the new grid text.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = false;

                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // strZoneType takes zone[3]'s stored description for
                                            // the delay rule and the PAS reset.
                                            strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneFunction.strFeatureValueDesc;
                                            if (strZoneType == "2-Wire Det" || strZoneType == "Pull Station" ||
                                            strZoneType == "N O Contact" || strZoneType == "Fire")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                            = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                            = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // PAS reset for non-2-Wire Det types.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                if (gridZoneFirstFive["ColumnPassPreDelay",
                                                    intRow].Value.ToString().Trim().ToUpper() ==
                                                        "POSITIVE ALARM SEQUENCE")
                                                {
                                                    // The nested column 6 call stores Immediate as
                                                    // zone[3]'s delay before this branch continues.
                                                    gridZoneFirstFive["ColumnPassPreDelay",
                                                        e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        {
                                        }
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[3].zoneFunction.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.
                                                inputOutput.zone[3].zoneFunction.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneFunction.strFeatureValueDesc)
                                            {
                                                // The matched code becomes zone[3]'s type code, and
                                                // changeAlarmEventCodes receives it for row 3.
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[3].zoneFunction.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[3].zoneFunction.udtDefault[intLoop].strVal;
                                                // Uses the code just stored, so it stays after the
                                                // assignment.
                                                changeAlarmEventCodes(e.RowIndex,
                                                    udtFACPForDataPopulation.
                                                        ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                        strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                            zoneFunction.strFeatureValueDesc;
                                        // Switch types force "No Msg Inactive" through a nested
                                        // column 9 call.
                                        if (strZoneType == "Ack Switch" || strZoneType == "Silence Switch AR"
                                            || strZoneType == "Drill Switch" || strZoneType == "Drill Switch AR"
                                            || strZoneType == "Reset Switch"
                                            || strZoneType == "PAS Bypass Switch AR")
                                        {
                                            // Example: choosing Silence Switch AR on row 3 forces
                                            // No Msg Inactive, and the nested column 9 call stores
                                            // it for zone[3].
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                    }
                                    if (e.ColumnIndex == 6)
                                    {
                                        // A Presignal choice on row 3 sets boolPreSetOnFirstFive,
                                        // whatever the zone's type is.
                                        if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Positive alarm sequence".ToUpper())
                                        {
                                            // The PAS flag stays set even when the choice is
                                            // rejected below.
                                            boolPasSetOnFirstFive = true;
                                            // zone[e.RowIndex] is zone[3] here. A type change on
                                            // row 3 must already have been stored for this test to
                                            // see it.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                System.Windows.Forms.MessageBox.
                                                                      Show("Positive Alarm Sequence is " +
                                                                    "only applicable to zone type 2-Wire Det.",
                                                                          "PAS/Presignal Delay",
                                                                             MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
                                                // The nested call stores Immediate for zone[3]. The
                                                // return then keeps the PAS text from being stored
                                                // over it.
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }
                                        // The description keeps the cell text as typed, and only
                                        // the code lookup below depends on an exact match.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.
                                            strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                            zoneDelay.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneDelay.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].
                                                zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneDelay.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneDelay.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone[3], also reached by the nested Disable
                                    // write from the step before the switch.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[3].zoneVerification.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnAlarmVerification", intRow].Value.ToString();
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[3].zoneVerification.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneVerification.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneVerification.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[3].zoneVerification.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun and adjective store "N/A" as blanks and other text
                                    // unchanged.
                                    if (e.ColumnIndex == 4)
                                    {
                                        // A null noun cell leaves zone[3]'s noun unchanged.
                                        if (gridZoneFirstFive["ColumnNoun",
                                            intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", intRow].Value.ToString() ==
                                                "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[3].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[3].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneNoun.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        // A null adjective cell leaves zone[3]'s adjective
                                        // unchanged.
                                        if (gridZoneFirstFive["ColumnAdjective", intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", intRow].
                                                Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[3].zoneAdjective.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                    }

                                    // Custom label for zone 4. This block locks and blanks noun
                                    // and adjective, or resets them to NORTH and BASEMENT, through
                                    // nested column 3 and 4 calls.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // The label is read again from the cell. A null label goes
                                        // to the reset branch below.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Example: a label of three spaces has a trimmed
                                            // length of 0, so zone[3]'s noun and adjective are
                                            // unlocked and reset to the defaults.
                                            if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString().Trim().Length > 0)
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                // These writes re-enter the handler for columns 3
                                                // and 4. The nested calls store blanks for zone[3]
                                                // and rebuild the description array.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "N/A";
                                                // zone[intRow] is zone[3] here, because this case
                                                // runs only when intRow is 3.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                                               System.Drawing.Color.Black;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Black;
                                                // The defaults replace any noun and adjective
                                                // previously chosen for zone[3]. The nested calls
                                                // store both value and description.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // A null label on row 3 takes the same
                                            // unlock-and-reset path as a blank one.
                                            gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneNoun.strFeatureValue =
                                                gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneAdjective.strFeatureValue =
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                        }
                                        // Description takes the untrimmed label text, or an empty
                                        // string for a null cell.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // zone[3]'s description takes the untrimmed label in
                                            // both fields.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneDescription.strFeatureValue =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneDescription.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                        }
                                        else
                                        {
                                            // A null label stores an empty string for zone[3], not
                                            // spaces.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[3].zoneDescription.strFeatureValueDesc = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // Any failure in zone[3]'s section is swallowed above, and the
                                // break leads to the checks after the switch.
                                break;

                            #endregion

                            #region Section for Zone 5

                            // Zone 5, row 4. Same steps and order as the zone 1 section.
                            case 4:
                                try
                                {
                                    // Enable text for zone[4]. This branch runs only with a
                                    // non-null cell, because the enable branch before the switch
                                    // reads the same cell first.
                                    if (e.ColumnIndex == 1)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.strFeatureValueDesc = gridZoneFirstFive["ColumnEnable", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.udtDefault.Length;
                                            intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneEnabled.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneEnabled.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneEnabled.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Freeze supervision for zone[4]. A null cell throws before
                                    // the description is assigned, so zone[4] keeps its earlier
                                    // entry.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.
                                               strFeatureValueDesc = gridZoneFirstFive["ColFreeze", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneFreezeSupervision.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneFreezeSupervision.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFreezeSupervision.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Message for zone[4]. The forced No Msg Inactive writes also
                                    // arrive here as nested calls.
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.
                                            strFeatureValueDesc = gridZoneFirstFive["ColZoneMesage", intRow].Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.udtDefault.
                                            Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneMessages.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneMessages.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneMessages.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 2)
                                    {
                                        // The type description is stored before the read-only
                                        // rules and the PAS check read it.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[4].zoneFunction.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnType", intRow].Value.ToString();
                                        // Like zone 1's, this inner try ignores only
                                        // InvalidOperationException. A null delay cell ends
                                        // zone[4]'s section before the type code lookup.
                                        try
                                        {
                                            // Tests the description stored just above for zone[4],
                                            // which equals the new grid text.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneFunction.strFeatureValueDesc == "2-Wire Det" ||
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].
                                                    ReadOnly = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnAlarmVerification"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // strZoneType takes zone[4]'s stored description for
                                            // the delay rule and the PAS reset.
                                            strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneFunction.strFeatureValueDesc;
                                            if (strZoneType == "2-Wire Det" || strZoneType == "Pull Station" ||
                                            strZoneType == "N O Contact" || strZoneType == "Fire")
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = false;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].ReadOnly
                                                    = true;
                                                gridZoneFirstFive.Rows[e.RowIndex].Cells["ColumnPassPreDelay"].Style.
                                                    ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // PAS reset for non-2-Wire Det types.
                                            if (strZoneType != "2-Wire Det")
                                            {
                                                // The test trims and upper-cases the delay text, so
                                                // any casing of Positive Alarm Sequence triggers the
                                                // reset for a zone[4] type other than 2-Wire Det.
                                                if (gridZoneFirstFive["ColumnPassPreDelay",
                                                    intRow].Value.ToString().Trim().ToUpper() ==
                                                        "POSITIVE ALARM SEQUENCE")
                                                {
                                                    // The nested column 6 call stores Immediate as
                                                    // zone[4]'s delay before this branch continues.
                                                    gridZoneFirstFive["ColumnPassPreDelay",
                                                        e.RowIndex].Value = "Immediate";
                                                }
                                            }
                                        }
                                        catch (InvalidOperationException)
                                        {
                                        }
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneFunction.udtDefault[intLoop].strDesc ==
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneFunction.strFeatureValueDesc)
                                            {
                                                // The matched code becomes zone[4]'s type code, and
                                                // changeAlarmEventCodes receives it for row 4.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneFunction.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneFunction.
                                                        udtDefault[intLoop].strVal;
                                                // Uses the code just stored, so it stays after the
                                                // assignment.
                                                changeAlarmEventCodes(e.RowIndex,
                                                    udtFACPForDataPopulation.
                                                        ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }
                                        strZoneType = udtFACPForDataPopulation.ConfigData.inputOutput.
                                            zone[4].zoneFunction.strFeatureValueDesc;
                                        // Switch types force "No Msg Inactive" through a nested
                                        // column 9 call.
                                        if (strZoneType == "Ack Switch" || strZoneType == "Silence Switch AR"
                                            || strZoneType == "Drill Switch" || strZoneType == "Drill Switch AR"
                                            || strZoneType == "Reset Switch"
                                            || strZoneType == "PAS Bypass Switch AR")
                                        {
                                            // Example: choosing PAS Bypass Switch AR on row 4
                                            // forces No Msg Inactive, and the nested column 9 call
                                            // stores it for zone[4].
                                            gridZoneFirstFive["ColZoneMesage", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }
                                    if (e.ColumnIndex == 6)
                                    {
                                        // A Presignal choice on row 4 sets boolPreSetOnFirstFive,
                                        // whatever the zone's type is.
                                        if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Presignal".ToUpper())
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString().Trim().ToUpper() == "Positive Alarm sequence".ToUpper())
                                        {
                                            // The PAS flag stays set even when the choice is
                                            // rejected below.
                                            boolPasSetOnFirstFive = true;
                                            // zone[e.RowIndex] is zone[4] here, so the test reads
                                            // the type stored for row 4.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                System.Windows.Forms.MessageBox.
                                                                      Show("Positive Alarm Sequence is " +
                                                                    "only applicable to zone type 2-Wire Det.",
                                                                          "PAS/Presignal Delay",
                                                                             MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
                                                // The nested call stores Immediate for zone[4]. The
                                                // return then keeps the PAS text from being stored
                                                // over it.
                                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }
                                        }
                                        // Only a delay that was not rejected reaches this line,
                                        // and the stored description keeps the cell text as typed.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.
                                            strFeatureValueDesc = gridZoneFirstFive["ColumnPassPreDelay", intRow].Value.ToString();
                                        // The loop walks zone[4]'s delay list. An empty list, or
                                        // no exact match, leaves the earlier delay code.
                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.
                                            udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneDelay.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneDelay.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].zoneDelay.
                                                        udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone[4], also reached by the nested Disable
                                    // write from the step before the switch.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                            zoneVerification.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnAlarmVerification", intRow].
                                                    Value.ToString();

                                        for (intLoop = 0; intLoop <
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                            zoneVerification.udtDefault.Length; intLoop++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneVerification.udtDefault[intLoop].strDesc ==

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[4].
                                                zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneVerification.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.
                                                        zone[4].zoneVerification.udtDefault[intLoop].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun and adjective store "N/A" as blanks and other text
                                    // unchanged.
                                    if (e.ColumnIndex == 4)
                                    {
                                        // A null noun cell leaves zone[4]'s noun unchanged.
                                        if (gridZoneFirstFive["ColumnNoun",
                                            intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnNoun", intRow].Value.ToString() ==
                                                "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[4].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[4].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneNoun.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        // A null adjective cell leaves zone[4]'s adjective
                                        // unchanged.
                                        if (gridZoneFirstFive["ColumnAdjective", intRow].Value != null)
                                        {
                                            if (gridZoneFirstFive["ColumnAdjective", intRow].
                                                Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[4].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.
                                                    inputOutput.zone[4].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();

                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[4].zoneAdjective.strFeatureValueDesc =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                    }

                                    // Custom label for zone 5. This block locks and blanks noun
                                    // and adjective, or resets them to NORTH and BASEMENT, through
                                    // nested column 3 and 4 calls.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // The label is read again from the cell. A null label goes
                                        // to the reset branch below.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // Example: "Lab" has a trimmed length of 3, so
                                            // zone[4]'s noun and adjective are locked, show N/A
                                            // and are stored as blanks.
                                            if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString().Trim().Length > 0)
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = true;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Gray;
                                                // These writes re-enter the handler for columns 3
                                                // and 4. The nested calls store blanks for zone[4]
                                                // and rebuild the description array.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "N/A";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "N/A";
                                                // zone[intRow] is zone[4] here, because this case
                                                // runs only when intRow is 4.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                                               System.Drawing.Color.Black;
                                                gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                                gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                    System.Drawing.Color.Black;
                                                // The defaults replace any noun and adjective
                                                // previously chosen for zone[4]. The nested calls
                                                // store both value and description.
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                                gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                                // These assignments repeat the values the nested
                                                // calls have just stored.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneNoun.strFeatureValue =
                                                    gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.
                                                    zone[intRow].zoneAdjective.strFeatureValue =
                                                    gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            // A null label on row 4 takes the same
                                            // unlock-and-reset path as a blank one.
                                            gridZoneFirstFive["ColumnAdjective", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnNoun", intRow].ReadOnly = false;
                                            gridZoneFirstFive["ColumnNoun", intRow].Style.ForeColor =
                                                System.Drawing.Color.Black;
                                            gridZoneFirstFive["ColumnAdjective", intRow].Value = "NORTH";
                                            gridZoneFirstFive["ColumnNoun", intRow].Value = "BASEMENT";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneNoun.strFeatureValue =
                                                gridZoneFirstFive["ColumnNoun", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[intRow].zoneAdjective.strFeatureValue =
                                                gridZoneFirstFive["ColumnAdjective", intRow].Value.ToString();
                                        }
                                        // Description takes the untrimmed label text, or an empty
                                        // string for a null cell.
                                        if (gridZoneFirstFive["ColumnCustomlabel", intRow].Value != null)
                                        {
                                            // zone[4]'s description takes the untrimmed label in
                                            // both fields.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneDescription.strFeatureValue =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneDescription.strFeatureValueDesc =
                                                gridZoneFirstFive["ColumnCustomlabel", intRow].Value.ToString();
                                        }
                                        else
                                        {
                                            // A null label stores an empty string for zone[4], not
                                            // spaces.
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneDescription.strFeatureValue = "";
                                            udtFACPForDataPopulation.ConfigData.inputOutput.
                                                zone[4].zoneDescription.strFeatureValueDesc = "";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // This is the last section. A row index above 4 matches no case
                                // and falls through to the checks below without storing anything.
                                break;

                            #endregion
                        }

                        // Runs after the switch has stored the new type code. When
                        // bool_ULC_Required is set, the listed codes are shown under a different
                        // type text. Each write to column 2 raises this handler again for the same
                        // cell. That nested call stores the code that matches the replacement
                        // text. It also reruns the type read-only rules, changeAlarmEventCodes and
                        // this check for the new code.
                        if (e.ColumnIndex == 2)
                        {
                            // bool_ULC_Required is set outside this method. While it is false, the
                            // type text the user chose stays in the grid, and the stored code is
                            // whatever the lookup found.
                            if (bool_ULC_Required)

                            {
                                // Reads the code the switch just stored. If the type text matched
                                // no udtDefault entry, this is still the zone's earlier code.
                                string strGenericCode = udtFACPForDataPopulation.
                                        ConfigData.inputOutput.zone[intRow].zoneFunction.strFeatureValue;

                                // The codes are compared as exact strings, so a code with padding
                                // or leading zeros would not match.
                                if (strGenericCode == "16" || strGenericCode == "15"
                                    || strGenericCode == "13" || strGenericCode == "14" 
                                    || strGenericCode == "12" || strGenericCode == "11")
                                {
                                    // Example: with bool_ULC_Required set and a stored code of
                                    // "13", the type cell is rewritten to Supervisory. The nested
                                    // call then looks up Supervisory in the zone's udtDefault and
                                    // stores that entry's code in place of 13.
                                    gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "Supervisory";
                                }
                                // Each test is a separate if, but the codes listed in them differ,
                                // so each call makes at most one replacement. The nested call then
                                // decides again from the code it stores.
                                if (strGenericCode == "5")
                                {
                                    // Literal column 2 is the same cell as e.ColumnIndex in this
                                    // block.
                                    gridZoneFirstFive[2, e.RowIndex].Value = "Combo";
                                }
                                // Example: if the stored code is "23", the type cell shows Drill
                                // Switch. If udtDefault has that entry, the nested call stores its
                                // code and, because Drill Switch is in the section's switch-type
                                // list, also forces No Msg Inactive for the zone.
                                if (strGenericCode == "23")
                                {
                                    gridZoneFirstFive[2, e.RowIndex].Value = "Drill Switch";
                                }

                            }

                        }
                        // Rebuilds the zone description array after the switch has stored a new
                        // label, noun or adjective. The nested noun and adjective writes from the
                        // custom label branch also reach this call.
                        if (e.ColumnIndex == 5 || e.ColumnIndex == 4 || e.ColumnIndex == 3)
                        {
                            // When a custom label is accepted, this runs up to three times for one
                            // edit: in the nested adjective call, in the nested noun call and
                            // finally in the outer label call. A noun or adjective edit runs it
                            // once.
                            loadArrayZoneDescription();
                        }
                        // Runs after the switch has stored the message the user chose. For type
                        // codes "18" to "23" the message is forced back to "No Msg Inactive". The
                        // write raises this handler for column 9 again, and the nested call stores
                        // that message's code. The user's choice therefore does not stay for these
                        // types.
                        if (e.ColumnIndex == 9)
                        {
                            // Reads the stored type code, not the grid text, so the message rule
                            // follows the last type that was successfully looked up.
                            string strGenericCode = udtFACPForDataPopulation.
                                       ConfigData.inputOutput.zone[intRow].zoneFunction.strFeatureValue;

                            // Example: if a zone's stored type code is "20" and the user picks any
                            // message, the switch stores the user's choice first. This check then
                            // writes No Msg Inactive, and the nested column 9 call stores that
                            // message's code in its place.
                            if (strGenericCode == "18" || strGenericCode == "19"
                                || strGenericCode == "20" || strGenericCode == "21" 
                                || strGenericCode == "22" || strGenericCode == "23")
                            {
                                // e.ColumnIndex is 9 in this block, so the write targets the same
                                // message cell the user just changed.
                                gridZoneFirstFive[e.ColumnIndex, e.RowIndex].Value = "No Msg Inactive";
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (StackOverflowException)
            {
            }
        }
    }
}
