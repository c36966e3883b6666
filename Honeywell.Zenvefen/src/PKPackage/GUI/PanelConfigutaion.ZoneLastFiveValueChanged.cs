/*
 * Mirrors edits in a five-row zone grid into the shared udtFACPForDataPopulation configuration.
 * The text a cell shows is stored as a zone's description and matched against that field's
 * udtDefault list to find its code. The row's editable and grey cells are kept in line with its
 * enable state, type and custom label. Dependent cells are changed by assigning grid values, so
 * one user edit can run several nested calls of this same handler, each finishing its own
 * write-back before the assigning line goes on. changeAlarmEventCodes and loadArrayZoneDescription
 * refresh data after type and label-word changes, and three form flags record that edits or delay
 * choices happened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ApplicationNFPA;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
{
        /// <summary>
        /// Handles value changes in gridZoneLastFive. Row r maps to zone[r + 5], so row 0 is
        /// zone[5] and row 4 is zone[9]. Columns: 1 enable, 2 type, 3 adjective, 4 noun, 5 custom
        /// label, 6 delay (PassPreSignal), 7 alarm verification, 8 freeze supervision, 9 zone
        /// messages. The handler runs in three stages: grid read-only and colour rules, then the
        /// per-row write-back in the switch, then the steps after the switch (type remap,
        /// description reload, message reset). Many steps assign a cell's Value, and WinForms
        /// raises CellValueChanged again for that assignment. This handler therefore often
        /// re-enters itself for another column before the current call finishes.
        /// </summary>
        private void gridZoneLastFive_CellValueChanged(object sender,DataGridViewCellEventArgs e)
        {
            // Each nested call raised by a cell assignment has its own copy of this try. An
            // exception in a nested call is therefore reported by that nested call, and the
            // assigning line in the outer call then carries on with the rest of the outer edit. It
            // works with whatever the nested call had stored before it failed.
            try
            {
                // The body runs only while boolForFirstTimeLoading is true. While it is false,
                // grid changes are neither checked nor written to udtFACPForDataPopulation.
                if (boolForFirstTimeLoading)
                {
                    
                    // The catch paired with this try matches only StackOverflowException. Any
                    // other exception thrown by the steps below goes on to the handler-wide catch
                    // and its message box.
                    try
                    {
                        // Set before any check, so rejected or reverted edits also mark the data
                        // as updated.
                        boolValueUpdated = true;
                        // This pre-switch step runs while zoneFunction still holds the previous
                        // type, because the switch below is what stores the new one. The nested
                        // column 7 call it may cause therefore finishes before any of the new
                        // type's locking rules are applied to the row.
                        if (e.ColumnIndex == 2)
                        {
                            // For a Type edit only, rows past 4 leave here before any panel data
                            // is read, because only rows 0-4 map to zones 5-9.
                            if (e.RowIndex > 4)
                                return;
                            // A null Type cell makes ToString throw here. The outer catch then
                            // shows the exception text, and none of the write-back below runs.
                            string s = gridZoneLastFive[2, e.RowIndex].Value.ToString();
                            // Example: on row 1, picking Pull Station while zone[6] has
                            // verification code "1" turns the verification cell to Disable.
                            // Picking N O Contact, or any type while the stored code is something
                            // other than "1", leaves the verification cell as it was.
                            if (s != "2-Wire Det" && s != "N O Contact")
                            {
                                // Runs when a Type change in rows 0-4 picks a type other than 2-Wire
                                // Det or N O Contact, before the switch has stored the new zone
                                // function. When the stored verification value
                                // is "1", the verification cell is set to "Disable". That
                                // assignment re-enters for column 7, which writes the Disable
                                // description and its code to zoneVerification.
                                if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneVerification.strFeatureValue == "1")
                                {
                                    // The assignment takes effect whatever the cell's ReadOnly
                                    // state, because DataGridView's ReadOnly setting restricts
                                    // user editing, not values set in code.
                                    gridZoneLastFive[7, e.RowIndex].Value = "Disable";
                                }

                            }

                        }
                        // Custom label check. gridFirstFiveValidationsForCustomLabel decides
                        // validity from the trimmed text. The value later stored in
                        // zoneDescription is the untrimmed cell text.
                        if (e.ColumnIndex == 5 && gridZoneLastFive[e.ColumnIndex,e.RowIndex].Value != null)
                        {
                            // Trimmed only for validation. A null label skips this check and goes
                            // straight to the write-back.
                            string strval = gridZoneLastFive[e.ColumnIndex,e.RowIndex].Value.ToString().Trim();
                            // The initial true is replaced straight away by the validator's
                            // answer, so only gridFirstFiveValidationsForCustomLabel decides
                            // whether the label is accepted.
                            bool flag = true;

                            // The validator sees the trimmed text, so two labels that differ only
                            // in leading or trailing spaces always get the same answer. The spaces
                            // are still stored later if the label is accepted.
                            flag = gridFirstFiveValidationsForCustomLabel(strval);
                            // A rejected label leaves no mark on the configuration. Nothing below
                            // this point has run yet for this call, and boolValueUpdated is the
                            // only state already changed.
                            if (!flag)
                            {
                                // The warning is modal, so this call waits here until the user
                                // closes it. During that time the cell still shows the rejected
                                // text.
                                MessageBox.Show("Invalid input found please enter valid value", "Custom Label", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Clearing the cell passes the empty value through this handler
                                // again as a column 5 edit. The return below keeps the rejected
                                // text from reaching zoneDescription and stops the rest of this
                                // call.
                                gridZoneLastFive[e.ColumnIndex,e.RowIndex].Value = "";
                                // Because this call leaves before the after-switch steps,
                                // loadArrayZoneDescription does not run for the rejected text. The
                                // empty text set just above is handled by the nested call it
                                // raised, and that nested call's outcome depends on what the
                                // validator returns for an empty string.
                                return;
                            }
                        }

                        // Enable toggle. Disabling greys out and locks every dependent cell.
                        // Enabling unlocks everything first, and the later steps then re-lock
                        // cells in order: custom label, grid type, stored type. A later step
                        // overrides an earlier one, so keep this order.
                        if (e.ColumnIndex == 1)
                        {
                            // A null enable value throws here and is reported by the outer catch.
                            // The read-only state of the row is then left as it was.
                            if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Disable")
                            {
                                // ReadOnly is what blocks editing. The gray ForeColor only signals
                                // it. Each pair must change together or the look and the behaviour
                                // will disagree.
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                // The delay cell locks here whatever the zone type. The type-based
                                // rules for delay and verification are applied only when the row
                                // is enabled again.
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                // Locking the Type cell keeps the row's stored type as it is until
                                // the zone is enabled again. Nothing in this branch writes to
                                // zoneFunction.
                                gridZoneLastFive["TypeLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["TypeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                // The adjective and noun lock whether or not a custom label is
                                // set. On re-enable the label rule below decides them again.
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                // The custom label cell locks too, so zoneDescription keeps its
                                // last value while the row is disabled.
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                // The enable cell stays editable while every other cell is locked,
                                // so the zone can be switched back on.
                                gridZoneLastFive["EnableLastFive", e.RowIndex].ReadOnly = false;

                                // Freeze supervision and zone message cells keep the values they
                                // last wrote. For a column 1 edit the write-back below changes
                                // only zoneEnabled, not these settings.
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].ReadOnly = true;
                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                // Any enable text other than exactly "Disable" counts as enabled
                                // here, because the test above is a case-sensitive comparison with
                                // that one string.
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["AlarmVerficationLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // Delay and verification unlock here first. The two type rules
                                // further down then decide their final state for this row.
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // The Type cell has no later rule in this branch, so an enabled
                                // row can always have its type changed.
                                gridZoneLastFive["TypeLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["TypeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // The adjective and noun unlock here. The custom label rule just
                                // below may lock them again.
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // The custom label cell has no other rule in this branch, so it
                                // stays editable whenever the row is enabled.
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // The enable cell is made editable in both branches, so a row can
                                // always be toggled whatever state an earlier edit left it in.
                                gridZoneLastFive["EnableLastFive", e.RowIndex].ReadOnly = false;

                                // Freeze and message cells have no type-based rule further down in
                                // this branch, so they stay editable for every zone type once the
                                // row is enabled.
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["ColFreezeLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].ReadOnly = false;
                                gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                // A non-empty custom label replaces the adjective and noun words.
                                // Those two cells are re-locked even though the block above just
                                // unlocked them. A null label counts as empty.
                                if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value != null)
                                {
                                    // Example: a label of three spaces trims to length 0, so the
                                    // adjective and noun stay editable exactly as if the label
                                    // were null.
                                    if (gridZoneLastFive["CustomLabelLastFive", e.RowIndex].Value.ToString().Trim().Length == 0)
                                    {
                                        gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                        gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                                    }
                                    else
                                    {
                                        // A non-empty label wins over the unlock done a few steps
                                        // above for these two cells. They end grey and locked.
                                        gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = true;
                                        gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;

                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = true;
                                        gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Gray;
                                    }
                                }
                                else
                                {
                                    // A null label takes the same path as a blank one and leaves
                                    // the adjective and noun editable.
                                    gridZoneLastFive["NounLastFive", e.RowIndex].ReadOnly = false;
                                    gridZoneLastFive["NounLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;

                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].ReadOnly = false;
                                    gridZoneLastFive["AdjectiveLastFive", e.RowIndex].Style.ForeColor = System.Drawing.Color.Black;
                                }

                                // Uses the Type text shown in the grid. Only 2-Wire Det and N O
                                // Contact leave both delay and verification editable. Their colour
                                // was already set to black above, so only ReadOnly changes here.
                                if (gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString() == "2-Wire Det" || gridZoneLastFive["TypeLastFive", e.RowIndex].Value.ToString() == "N O Contact")
                                {
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                    // The verification cell follows the grid Type only in this
                                    // step. The stored-type list below does not touch it.
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                }
                                else
                                {
                                    // For every other grid type, both cells are locked and greyed
                                    // here. The stored-type rule that follows may still unlock the
                                    // delay cell again.
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                }

                                // The second rule reads the stored zoneFunction description rather
                                // than the grid cell, and it decides only the delay cell. For Pull
                                // Station and Fire the delay cell becomes editable again while
                                // verification stays locked from the step above.
                                string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValueDesc;
                                // If the grid shows N O Contact but the stored description is
                                // outside this list, the delay cell ends locked and grey while
                                // verification stays editable. This rule overrides only the delay
                                // cell that the grid rule set.
                                if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                {
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    // Any stored description outside the four listed, including a
                                    // null one, locks the delay cell, because == against a null
                                    // string is simply false.
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                    gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                }
                            }
                        }
                        // One case per row, 0-4, each writing to zone[row + 5]. The five cases
                        // repeat the same steps with a hard-coded zone index, so any change has to
                        // be made in all five. Any other row matches no case and writes nothing.
                        int n1 = e.RowIndex;
                        // n1 also selects the grid row read by column name in each case, while the
                        // zone index inside each case is a literal. The row and the zone therefore
                        // stay paired only through the case label.
                        switch (n1)
                        {
                            case 0:
                                // This catch has no type and an empty body. Any failure in this
                                // case, such as a null cell value reaching ToString, silently ends
                                // the write-back for this edit with no message.
                                try
                                {
                                    // Each case tests the column with separate ifs rather than
                                    // else-ifs. One event carries one column index and every test
                                    // names a different column, so at most one block writes per
                                    // call.
                                    if (e.ColumnIndex == 1)
                                    {
                                        // The grid stores the description. The panel value is the
                                        // strVal of the udtDefault entry whose strDesc matches it
                                        // exactly. If no entry matches, strFeatureValueDesc
                                        // changes but strFeatureValue keeps its previous code.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", n1].Value.ToString();

                                        // The loop breaks on the first match, so if two entries
                                        // share a description the earlier one wins. An empty
                                        // udtDefault leaves strFeatureValue unchanged.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault.Length; pos1++)
                                        {
                                            // String equality here is ordinal and case-sensitive.
                                            // For example, "disable" does not match an entry whose
                                            // strDesc is "Disable".
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValueDesc)
                                            {
                                                // Only the code comes from the matched entry.
                                                // strFeatureValueDesc keeps the grid text just
                                                // written, so the two fields describe the same
                                                // choice only when a match is found.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneEnabled.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }

                                    }

                                    if (e.ColumnIndex == 8)
                                    {
                                        // Freeze supervision uses the same description-to-code
                                        // lookup. A null cell throws and the case-level catch ends
                                        // the write-back.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", n1].Value.ToString();

                                        // Example: with udtDefault entries whose strDesc values
                                        // are A then B, a cell showing B copies the second entry's
                                        // strVal into strFeatureValue. A cell showing C leaves the
                                        // old code in place next to the new description C.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFreezeSupervision.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9)
                                    {
                                        // Zone messages use the same lookup. Programmatic "No Msg
                                        // Inactive" assignments elsewhere in this handler also
                                        // arrive here.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", n1].Value.ToString();

                                        // Each column 9 call ends, after the switch, with the
                                        // 18-23 check on the zone's stored function code. That
                                        // check can assign the message cell again and raise one
                                        // more nested column 9 call.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneMessages.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type change. Steps in order: store the description, lock or
                                    // unlock delay and verification, handle the PAS conflict,
                                    // force the message for switch types, then look up the code
                                    // and update alarm event codes.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // A null Type cell never gets this far, because the Type
                                        // text was already read near the top of the handler and a
                                        // null would have thrown there.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", n1].Value.ToString();
                                        // This inner try absorbs only InvalidOperationException.
                                        // It ends the locking and PAS steps but lets the message
                                        // reset and code lookup below go on. Any other exception
                                        // goes to the case-level catch, which skips those later
                                        // steps as well.
                                        try
                                        {
                                            // Same two rules as the enable branch. 2-Wire Det and
                                            // N O Contact unlock both cells. The list below then
                                            // re-decides the delay cell alone, so Pull Station and
                                            // Fire get an editable delay but a locked
                                            // verification.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc == "2-Wire Det" || udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                // Black is set with ReadOnly so a previously greyed
                                                // cell looks editable again.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                // Every other type, for example Pull Station or
                                                // Fire, starts with both cells locked. The list
                                                // below then decides the delay cell again.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Read back from the configuration, this value equals
                                            // the Type text stored just above.
                                            string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc;
                                            // This must run after the block above because it
                                            // overwrites that block's delay-cell setting.
                                            if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Applies when the type has just changed away from
                                            // 2-Wire Det while the delay cell still shows Positive
                                            // Alarm Sequence. This check trims and upper-cases the
                                            // cell text, while the column 6 branch compares the
                                            // exact text "Positive Alarm Sequence". Setting the
                                            // cell to "Immediate" re-enters for column 6, which
                                            // stores Immediate in zoneDelay.
                                            if (s1 != "2-Wire Det" && gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                // The message reset, the code lookup with
                                                // changeAlarmEventCodes and the remap after the
                                                // switch then run as for any other type change.
                                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        // These switch types force the message cell to "No Msg
                                        // Inactive". The assignment re-enters for column 9 and
                                        // stores it in zoneMessages before the code lookup below
                                        // runs.
                                        string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc;
                                        // Example: picking Reset Switch on row 0 sets the message
                                        // cell to No Msg Inactive. The nested column 9 call stores
                                        // that text in zone[5].zoneMessages and then runs its own
                                        // 18-23 check against zoneFunction.strFeatureValue. That
                                        // field still holds the previous code, because the lookup
                                        // below has not run yet.
                                        if (s2 == "Ack Switch" || s2 == "Silence Switch AR" ||
                                            s2 == "Drill Switch" || s2 == "Drill Switch AR" ||
                                            s2 == "Reset Switch" || s2 == "PAS Bypass Switch AR")
                                        {
                                            // The message cell is changed even if the user had
                                            // chosen another message for this zone.
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }



                                        // Matches the new type description against udtDefault.
                                        // changeAlarmEventCodes is called only when a match is
                                        // found, with zone number e.RowIndex + 5 (5 for this row),
                                        // the same zone as the hard-coded index.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault.Length; pos1++)
                                        {
                                            // The type lookup uses the same first-match,
                                            // exact-text rule as the other columns. An unmatched
                                            // type leaves strFeatureValue with the old code, and
                                            // the bool_ULC_Required rewrite and the 18-23 check
                                            // after the switch then read that old code.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.udtDefault[pos1].strVal;
                                                // Example: row 0 calls changeAlarmEventCodes(5,
                                                // code) with the code just copied. The call is
                                                // skipped altogether when no entry matches the new
                                                // description.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);
                                                break;
                                            }
                                        }

                                    }

                                    // Delay column. Presignal and Positive Alarm Sequence set
                                    // their flags first. Any other value, including "Immediate",
                                    // is stored directly.
                                    if (e.ColumnIndex == 6)
                                    {
                                        // A null delay cell throws here. The case-level catch
                                        // swallows it, so neither flag is set and zoneDelay is
                                        // left as it was.
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            // Presignal is not checked against the zone type. It
                                            // falls through to the normal write-back below.
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            // The flag is set before the type check, so it stays
                                            // true even when PAS is rejected just below. This
                                            // handler only ever sets boolPreSetOnFirstFive and
                                            // boolPasSetOnFirstFive to true and never clears them.
                                            boolPasSetOnFirstFive = true;
                                            // When the stored type is exactly 2-Wire Det, PAS is
                                            // accepted and falls through to the write-back below
                                            // like any other delay text.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                // Rejects PAS for any zone type other than 2-Wire
                                                // Det. Resetting the cell to "Immediate" re-enters
                                                // for column 6 and stores Immediate. The return then
                                                // stops this call, so the rejected text is never
                                                // written to zoneDelay.
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                // Leaving from inside the case also skips the
                                                // after-switch steps. None of them apply to column
                                                // 6, so nothing else is lost.
                                                return;
                                            }

                                        }

                                        // Reads the delay cell by name. It is the same cell as
                                        // column 6 in this grid.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString();

                                        // The loop bound is read from zone[0], while the entries
                                        // compared and copied come from zone[5].
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneDelay.udtDefault.Length; pos1++)
                                        {
                                            // Example: if the cell shows Immediate and
                                            // zone[5].zoneDelay.udtDefault lists Immediate at
                                            // position 0, that entry's strVal becomes the stored
                                            // delay code and the loop stops.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDelay.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // The verification text is stored, then mapped to its code
                                        // through udtDefault, first match wins.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", n1].Value.ToString();

                                        // Example: the Disable assigned by the pre-switch Type
                                        // step arrives here as a nested call. It stores Disable
                                        // together with the code of the first entry described as
                                        // Disable, if any.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun cell. "N/A" is stored as ten spaces in both value and
                                    // description. Any other text is stored as it is. A null cell
                                    // leaves the stored noun unchanged.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", n1].Value != null)
                                        {
                                            // The test is exact, so text such as "n/a" or "N/A "
                                            // is stored as typed rather than blanked.
                                            if (gridZoneLastFive["NounLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                // The same ten-space blank is written wherever a
                                                // label word is cleared in this handler.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                // Value and description both get the cell text,
                                                // because the noun has no code lookup.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective cell. Same rules as the noun: "N/A" becomes ten
                                    // spaces, other text is stored as it is, null leaves it
                                    // unchanged.
                                    if (e.ColumnIndex == 3)
                                    {
                                        // Each nested call from the custom label branch lands here
                                        // with N/A or NORTH. After the switch it is followed by
                                        // its own loadArrayZoneDescription call.
                                        if (gridZoneLastFive["AdjectiveLastFive", n1].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    // Custom label. A non-empty label locks the adjective and noun
                                    // and blanks them. An empty or null label unlocks them and
                                    // resets them to "NORTH" and "BASEMENT", replacing any words
                                    // chosen earlier.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // Only InvalidOperationException is caught for the label
                                        // block. Another exception, such as a
                                        // NullReferenceException, goes to the case-level catch,
                                        // and zoneDescription is not written for that edit.
                                        try
                                        {
                                            // The same null test appears twice in this block. It
                                            // decides the word handling first, then the
                                            // description written at the end.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                // Only whitespace counts as empty, because the text
                                                // is trimmed before the length check.
                                                if (gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString().Trim().Length > 0)
                                                {
                                                    // These cells are locked before the N/A values are
                                                    // assigned. The assignments below still take effect,
                                                    // because ReadOnly limits only user edits.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    // Each assignment re-enters this handler for column
                                                    // 3 or 4. That branch turns "N/A" into ten spaces
                                                    // and reloads the zone description. The lines below
                                                    // then write the same blanks directly.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "N/A";
                                                    // Example: when each of these assignments raises the
                                                    // event, a label of "LOBBY" makes three
                                                    // loadArrayZoneDescription calls in one edit. One
                                                    // comes after each nested column 3 and 4 call, and
                                                    // one at the end of this call. Only the last sees
                                                    // "LOBBY" in zoneDescription.
                                                    gridZoneLastFive["NounLastFive", n1].Value = "N/A";

                                                    // The index n1 + 5 is the same zone as the
                                                    // hard-coded index used elsewhere in this case.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = "          ";
                                                    // These direct writes produce the same ten-space
                                                    // blanks as the nested calls, so the stored words
                                                    // are blank even if a nested call failed before
                                                    // writing them.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = "          ";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    // A label that trims to nothing, for example a
                                                    // single space, unlocks the words and restores the
                                                    // defaults just as a null label does.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    // These defaults also re-enter for columns 3 and 4,
                                                    // which store NORTH and BASEMENT in both value and
                                                    // description. The direct writes below set only
                                                    // strFeatureValue.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                    // These read back the defaults just assigned, so
                                                    // strFeatureValue holds NORTH and BASEMENT even if a
                                                    // nested call failed before writing them.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                }
                                            }
                                            else
                                            {
                                                // A null label unlocks the words and restores NORTH
                                                // and BASEMENT, the same as a blank one.
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }

                                            // The label is stored untrimmed. A null cell stores an
                                            // empty string, so zoneDescription is never null after
                                            // a column 5 edit.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                            }
                                            else
                                            {
                                                // Null label: the description becomes empty while
                                                // the adjective and noun hold their defaults.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneDescription.strFeatureValue = "";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // A failure swallowed by the case-level catch still reaches this
                                // break. The after-switch steps therefore run for the edit even
                                // when its write-back stopped part way.
                                break;
                            // Row 1, zone[6]. Same steps and rules as case 0.
                            case 1:
                                // Row 1 writes only zone[6]. The literal index in every line of
                                // this case must stay 6 for row and zone to stay paired.
                                try
                                {
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Example: setting row 1 to Disable stores Disable in
                                        // zone[6].zoneEnabled.strFeatureValueDesc, and, if an
                                        // entry describes Disable, that entry's code in
                                        // strFeatureValue.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneEnabled.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }

                                    }

                                    // Freeze supervision for zone[6] uses the same exact-text
                                    // lookup, and the first match wins. A null cell ends the
                                    // write-back through the case-level catch with no message.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFreezeSupervision.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Zone messages for zone[6]. The No Msg Inactive values set by
                                    // the Type branch and by the 18-23 check arrive here as nested
                                    // calls.
                                    if (e.ColumnIndex == 9)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneMessages.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type change for zone[6]. The order and rules match case 0,
                                    // including the early return on the PAS conflict.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // Stores the zone[6] type description. A null Type cell
                                        // has already thrown near the top of the handler and never
                                        // reaches this read.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", n1].Value.ToString();
                                        try
                                        {
                                            // Grid-type rule for zone[6]: only 2-Wire Det and N O
                                            // Contact unlock both delay and verification.
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc == "2-Wire Det" || udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            // The stored-type list then decides the delay cell
                                            // alone, so Pull Station and Fire end with an editable
                                            // delay and a locked verification.
                                            string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc;
                                            if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Because the text is trimmed and upper-cased, a delay
                                            // cell holding "positive alarm sequence " is also
                                            // reset when zone[6] is not 2-Wire Det.
                                            if (s1 != "2-Wire Det" && gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                        // Switch types force the message before the code lookup
                                        // here. The nested column 9 call's 18-23 check therefore
                                        // reads zone[6]'s previous function code.
                                        string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc;
                                        if (s2 == "Ack Switch" || s2 == "Silence Switch AR" ||
                                            s2 == "Drill Switch" || s2 == "Drill Switch AR" ||
                                            s2 == "Reset Switch" || s2 == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        // Unmatched type text leaves zone[6]'s old code and skips
                                        // changeAlarmEventCodes for this edit.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.udtDefault[pos1].strVal;

                                                // The zone number passed is e.RowIndex + 5, which is
                                                // 6 for this row.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);

                                                break;
                                            }
                                        }
                                    }

                                    // Same delay rules as case 0. PAS on a non-2-Wire Det zone is
                                    // rejected and reset to Immediate.
                                    if (e.ColumnIndex == 6)
                                    {
                                        // Delay write-back for zone[6]. A null cell throws, and
                                        // the case-level catch ends the write-back silently.
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            // The PAS flag is set before the type check, so a
                                            // rejected PAS on row 1 still leaves it true.
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }

                                        }


                                        // Reached for Presignal, Immediate, any other delay text,
                                        // and PAS on a zone whose stored type is 2-Wire Det.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString();

                                        // Here the loop bound comes from zone[6] itself, the same
                                        // array whose entries are compared and copied.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDelay.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Verification for zone[6]. The Disable set by the pre-switch
                                    // Type step arrives here as a nested call.
                                    if (e.ColumnIndex == 7)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneVerification.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    // Noun for zone[6]: exact N/A becomes the ten-space blank,
                                    // other text is copied to both fields, and a null cell is
                                    // skipped.
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", n1].Value != null)
                                        {
                                            if (gridZoneLastFive["NounLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    // Adjective for zone[6], with the same N/A, copy and null
                                    // rules as the noun.
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", n1].Value != null)
                                        {
                                            if (gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 5)
                                    {
                                        // Only InvalidOperationException is caught here. Other
                                        // failures go to the case-level catch and leave
                                        // zoneDescription unwritten.
                                        try
                                        {
                                            // Here zoneDescription is written inside this branch
                                            // and again below with the same value.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                // Example: a label of two spaces trims to nothing
                                                // and takes the default-words path below, as a null
                                                // label would.
                                                if (gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = "          ";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                    // These set strFeatureValue only, read back from the
                                                    // cells. The nested column 3 and 4 calls have
                                                    // already set both value and description.
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                }

                                                // Writes the label into zoneDescription. The same
                                                // write follows below for both the null and non-null
                                                // case.
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                            }
                                            else
                                            {
                                                // A null label unlocks the words and restores NORTH
                                                // and BASEMENT for zone[6].
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }


                                            // For a non-null label this repeats the write made
                                            // inside the branch above. For a null label it stores
                                            // the empty string.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[6].zoneDescription.strFeatureValue = "";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // Also reached after a swallowed failure, so the after-switch
                                // steps still run for row 1.
                                break;
                            // Row 2, zone[7]. Same steps and rules as case 0.
                            case 2:
                                // Row 2 writes only zone[7], with the same literal-index pairing
                                // as the other cases.
                                try
                                {
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Enable for zone[7]. An unmatched description is stored,
                                        // but the previous code stays.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneEnabled.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }

                                    }

                                    // Freeze supervision for zone[7]. It uses the same lookup, and
                                    // a null cell ends the write-back through the case-level catch
                                    // without a message.
                                    if (e.ColumnIndex == 8)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFreezeSupervision.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9)
                                    {
                                        // Zone messages for zone[7]. Each call through here is
                                        // followed, after the switch, by the 18-23 check on
                                        // zone[7]'s stored function code.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneMessages.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type change for zone[7]. The order matches case 0.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // Stores the zone[7] type description before the locking
                                        // rules that read it back.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", n1].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc == "2-Wire Det" || udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc;
                                            if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // A PAS delay left on a zone[7] that is no longer
                                            // 2-Wire Det is reset to Immediate through a nested
                                            // column 6 call.
                                            if (s1 != "2-Wire Det" && gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                        // Switch types force the message before the code lookup
                                        // here, as in rows 0, 1 and 4.
                                        string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc;
                                        if (s2 == "Ack Switch" || s2 == "Silence Switch AR" ||
                                            s2 == "Drill Switch" || s2 == "Drill Switch AR" ||
                                            s2 == "Reset Switch" || s2 == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.udtDefault[pos1].strVal;

                                                // For row 2 the zone number passed to
                                                // changeAlarmEventCodes is 7, matching the literal
                                                // index.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);

                                                break;
                                            }
                                        }
                                    }

                                    // Delay write-back for zone[7]. PAS on a zone[7] that is not
                                    // 2-Wire Det is reset, and this call ends.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            // Set before the type check, so it stays true even
                                            // when PAS is rejected for zone[7].
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }

                                        }

                                        // Reached for any delay text that the PAS check did not
                                        // reject.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDelay.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // Verification for zone[7]. The first entry whose
                                        // description matches supplies the code.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneVerification.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", n1].Value != null)
                                        {
                                            // Noun for zone[7]: exact N/A becomes the ten-space
                                            // blank in both fields.
                                            if (gridZoneLastFive["NounLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", n1].Value != null)
                                        {
                                            // Adjective for zone[7]: exact N/A becomes the
                                            // ten-space blank in both fields.
                                            if (gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 5)
                                    {
                                        // Only InvalidOperationException is caught for the zone[7]
                                        // label block. Other exceptions skip the description write
                                        // through the case-level catch.
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                // Example: if the validator accepts " A ", it trims
                                                // to "A", so the words lock and blank.
                                                // zoneDescription then stores the untrimmed " A ".
                                                if (gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = "          ";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    // These defaults reach the configuration twice: once
                                                    // through the nested column 3 and 4 calls, and once
                                                    // through the direct writes below.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                }

                                            }
                                            else
                                            {
                                                // A null label unlocks the words, restores the
                                                // defaults and stores an empty description below.
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }

                                            // The description is written once here, after the word
                                            // handling, for both null and non-null labels.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[7].zoneDescription.strFeatureValue = "";
                                            }
                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // Also reached after a swallowed failure, so the after-switch
                                // steps still run for row 2.
                                break;
                            // Row 3, zone[8]. Same steps as case 0, except for the order noted in
                            // the type branch.
                            case 3:
                                // Row 3 writes only zone[8], with the same literal-index pairing.
                                try
                                {
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Enable for zone[8], using the same exact-text lookup and
                                        // first match.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneEnabled.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }

                                    }

                                    if (e.ColumnIndex == 8)
                                    {
                                        // Freeze supervision for zone[8]. A null cell ends the
                                        // write-back silently through the case-level catch.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFreezeSupervision.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9)
                                    {
                                        // Zone messages for zone[8]. For switch types, the nested
                                        // call from the Type branch reaches here after zone[8]'s
                                        // new function code is stored.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneMessages.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type change for zone[8]. Here the code lookup and
                                    // changeAlarmEventCodes run before the switch-type message
                                    // reset. In the other cases the reset comes first.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // Stores the zone[8] type description that the locking
                                        // rules below read back.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", n1].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc == "2-Wire Det" || udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                // Verification colour is set before ReadOnly on this
                                                // side as well. The cell ends black and editable, as
                                                // in the other rows.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                            }
                                            else
                                            {
                                                // The colour is set before ReadOnly here. The
                                                // resulting cell state matches the other cases.
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                            }

                                            string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc;
                                            if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Same PAS reset as the other rows, done through a
                                            // nested column 6 call.
                                            if (s1 != "2-Wire Det" && gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }

                                        // In this row the lookup runs before the message reset, so
                                        // changeAlarmEventCodes is called before any nested column
                                        // 9 call.
                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.udtDefault[pos1].strVal;

                                                // For row 3 the zone number passed is 8.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);


                                                break;
                                            }
                                        }

                                        // Runs after the code lookup. The "No Msg Inactive"
                                        // assignment re-enters for column 9 after
                                        // zoneFunction.strFeatureValue already holds the new code.
                                        string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc;
                                        if (s2 == "Ack Switch" || s2 == "Silence Switch AR" ||
                                            s2 == "Drill Switch" || s2 == "Drill Switch AR" ||
                                            s2 == "Reset Switch" || s2 == "PAS Bypass Switch AR")
                                        {
                                            // The nested column 9 call's 18-23 check after the
                                            // switch sees the code the lookup just stored, or the
                                            // old one if nothing matched. In the other rows that
                                            // check sees the previous code.
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }
                                    }

                                    // Delay write-back for zone[8], with the same Presignal and
                                    // PAS handling as the other rows.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }

                                        }

                                        // Stores the delay text that survived the PAS check.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDelay.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // Verification for zone[8], first match wins.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneVerification.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", n1].Value != null)
                                        {
                                            // Exact N/A becomes the ten-space blank for zone[8]'s
                                            // noun.
                                            if (gridZoneLastFive["NounLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", n1].Value != null)
                                        {
                                            // Exact N/A becomes the ten-space blank for zone[8]'s
                                            // adjective.
                                            if (gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 5)
                                    {
                                        // Only InvalidOperationException is caught for the zone[8]
                                        // label block.
                                        try
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                // Whitespace-only labels take the default-words
                                                // path, as null ones do.
                                                if (gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString().Trim().Length > 0)
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = true;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "N/A";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "N/A";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = "          ";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                                }
                                                else
                                                {
                                                    gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                    gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                    // The defaults re-enter for columns 3 and 4 before
                                                    // the direct writes below.
                                                    gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                    gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                }

                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }

                                            // Same description rule as the other rows: the
                                            // untrimmed label, or an empty string for null.
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[8].zoneDescription.strFeatureValue = "";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // Also reached after a swallowed failure, so the after-switch
                                // steps still run for row 3.
                                break;
                            // Row 4, zone[9]. Same steps as case 0.
                            case 4:
                                // Row 4 writes only zone[9], the last zone this grid covers.
                                try
                                {
                                    if (e.ColumnIndex == 1)
                                    {
                                        // Enable for zone[9], using the same exact-text lookup.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValueDesc = gridZoneLastFive["EnableLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneEnabled.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }

                                    }

                                    if (e.ColumnIndex == 8)
                                    {
                                        // Freeze supervision for zone[9].
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValueDesc = gridZoneLastFive["ColFreezeLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFreezeSupervision.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    if (e.ColumnIndex == 9)
                                    {
                                        // Zone messages for zone[9]. Nested calls from the Type
                                        // branch and from the 18-23 check land here.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValueDesc = gridZoneLastFive["ColZoneMsgLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneMessages.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }

                                    // Type change for zone[9]. The order matches case 0.
                                    if (e.ColumnIndex == 2)
                                    {
                                        // Stores the zone[9] type description.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc = gridZoneLastFive["TypeLastFive", n1].Value.ToString();
                                        try
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc == "2-Wire Det" || udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc == "N O Contact")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["AlarmVerficationLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }
                                            string s1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc;
                                            if (s1 == "2-Wire Det" || s1 == "Pull Station" || s1 == "N O Contact" || s1 == "Fire")
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = false;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Black;
                                            }
                                            else
                                            {
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].ReadOnly = true;
                                                gridZoneLastFive.Rows[e.RowIndex].Cells["PassPreSignalLastFive"].Style.ForeColor = System.Drawing.Color.Gray;
                                            }

                                            // Same PAS reset through a nested column 6 call.
                                            if (s1 != "2-Wire Det" && gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString().Trim().ToUpper() == "POSITIVE ALARM SEQUENCE")
                                            {
                                                gridZoneLastFive["PassPreSignalLastFive", e.RowIndex].Value = "Immediate";
                                            }

                                        }
                                        catch (InvalidOperationException ex)
                                        {

                                        }
                                        // Switch types force the message before the lookup, so the
                                        // nested call's 18-23 check reads zone[9]'s previous code.
                                        string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc;
                                        if (s2 == "Ack Switch" || s2 == "Silence Switch AR" ||
                                            s2 == "Drill Switch" || s2 == "Drill Switch AR" ||
                                            s2 == "Reset Switch" || s2 == "PAS Bypass Switch AR")
                                        {
                                            gridZoneLastFive["ColZoneMsgLastFive", e.RowIndex].Value = "No Msg Inactive";
                                        }

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.udtDefault[pos1].strVal;

                                                // For row 4 the zone number passed is 9.
                                                changeAlarmEventCodes(e.RowIndex + 5, udtFACPForDataPopulation.ConfigData.inputOutput.zone[e.RowIndex + 5].zoneFunction.strFeatureValue);

                                                break;
                                            }
                                        }
                                    }

                                    // Delay write-back for zone[9], with the same Presignal and
                                    // PAS handling.
                                    if (e.ColumnIndex == 6)
                                    {
                                        if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Presignal")
                                        {
                                            boolPreSetOnFirstFive = true;
                                        }
                                        else if (gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value.ToString() == "Positive Alarm Sequence")
                                        {
                                            // Set before the type check, so it stays true even
                                            // when PAS is rejected for zone[9].
                                            boolPasSetOnFirstFive = true;
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneFunction.strFeatureValueDesc != "2-Wire Det")
                                            {
                                                MessageBox.Show("Positive Alarm Sequence is only applicable to zone type 2-Wire Det.", "PAS/Presignal Delay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Immediate";
                                                return;
                                            }

                                        }

                                        // Stores the delay text that survived the PAS check.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValueDesc = gridZoneLastFive["PassPreSignalLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDelay.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 7)
                                    {
                                        // Verification for zone[9], first match wins.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValueDesc = gridZoneLastFive["AlarmVerficationLastFive", n1].Value.ToString();

                                        for (int pos1 = 0; pos1 < udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault.Length; pos1++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault[pos1].strDesc == udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneVerification.udtDefault[pos1].strVal;
                                                break;
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 4)
                                    {
                                        if (gridZoneLastFive["NounLastFive", n1].Value != null)
                                        {
                                            // Exact N/A becomes the ten-space blank for zone[9]'s
                                            // noun.
                                            if (gridZoneLastFive["NounLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneNoun.strFeatureValueDesc = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    if (e.ColumnIndex == 3)
                                    {
                                        if (gridZoneLastFive["AdjectiveLastFive", n1].Value != null)
                                        {
                                            // Exact N/A becomes the ten-space blank for zone[9]'s
                                            // adjective.
                                            if (gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString() == "N/A")
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneAdjective.strFeatureValueDesc = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                    }
                                    // Unlike the other cases, this label block has no
                                    // InvalidOperationException catch of its own. Failures go to
                                    // the case-level catch, which skips the rest of this case.
                                    if (e.ColumnIndex == 5)
                                    {
                                        // Example: a label "LAB" on row 4 locks the words, blanks
                                        // zone[9]'s adjective and noun, and is then stored as
                                        // zone[9]'s description.
                                        if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                        {
                                            if (gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString().Trim().Length > 0)
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = true;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = true;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Gray;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "N/A";
                                                gridZoneLastFive["NounLastFive", n1].Value = "N/A";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = "          ";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValueDesc = "          ";
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValueDesc = "          ";
                                            }
                                            else
                                            {
                                                gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                                gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                                gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                                gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                                udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                            }
                                        }
                                        else
                                        {
                                            gridZoneLastFive["AdjectiveLastFive", n1].ReadOnly = false;
                                            gridZoneLastFive["AdjectiveLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;

                                            gridZoneLastFive["NounLastFive", n1].ReadOnly = false;
                                            gridZoneLastFive["NounLastFive", n1].Style.ForeColor = System.Drawing.Color.Black;


                                            // A null label restores NORTH and BASEMENT for
                                            // zone[9].
                                            gridZoneLastFive["AdjectiveLastFive", n1].Value = "NORTH";
                                            gridZoneLastFive["NounLastFive", n1].Value = "BASEMENT";

                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneNoun.strFeatureValue = gridZoneLastFive["NounLastFive", n1].Value.ToString();
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneAdjective.strFeatureValue = gridZoneLastFive["AdjectiveLastFive", n1].Value.ToString();
                                        }

                                        // Same rule as the other rows: the untrimmed label, or an
                                        // empty string when null.
                                        if (gridZoneLastFive["CustomLabelLastFive", n1].Value != null)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDescription.strFeatureValue = gridZoneLastFive["CustomLabelLastFive", n1].Value.ToString();
                                        }
                                        else
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.zone[9].zoneDescription.strFeatureValue = "";
                                        }
                                    }

                                }
                                catch
                                {
                                }
                                // Also reached after a swallowed failure, so the after-switch
                                // steps still run for row 4.
                                break;
                        }
                        // Runs after the switch, so it reads the function code the lookup just
                        // stored. It then rewrites the Type cell. Each rewrite re-enters this
                        // handler for column 2, which stores the new type description and looks up
                        // its code again.
                        if (e.ColumnIndex == 2 && bool_ULC_Required)
                        {
                            // Only rows 0-4 reach here for a Type edit, because other rows
                            // returned near the top, so n1 + 5 is one of zones 5-9. An unmatched
                            // type leaves the previous code here, and that code decides the
                            // rewrite.
                            string s2 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneFunction.strFeatureValue;
                            // The local s2 holds the code read before any rewrite. The re-entries
                            // caused by the assignments below do not change which branches run
                            // here.
                            if (s2 == "16" || s2 == "11" ||
                                s2 == "23" || s2 == "15" ||
                                s2 == "13" || s2 == "14" ||
                                s2 == "12")
                            {
                                // e.ColumnIndex is 2 here, the same cell that the Combo and Drill
                                // Switch rewrites address by literal index.
                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "Supervisory";
                            }

                            // Code 5 is rewritten to "Combo", which also passes through this
                            // handler as a column 2 edit.
                            if (s2 == "5")
                            {
                                // Example: row 2 with stored code 5. The cell becomes Combo, and
                                // the nested call stores Combo and its code for zone[7] and runs
                                // this block again with that code. This call, still holding 5 in
                                // s2, then skips the code 23 check.
                                gridZoneLastFive[2, e.RowIndex].Value = "Combo";
                            }

                            // This check comes after the Supervisory check. Code 23 is in both
                            // lists, so its cell first becomes "Supervisory" (one full re-entry)
                            // and then "Drill Switch", which is the text it keeps.
                            if (s2 == "23")
                            {
                                gridZoneLastFive[2, e.RowIndex].Value = "Drill Switch";
                            }
                        }
                        // Runs after the switch, so loadArrayZoneDescription sees the adjective,
                        // noun or label just stored. Re-entries from the "N/A" and default
                        // assignments run it as well.
                        if (e.ColumnIndex == 5 || e.ColumnIndex == 4 || e.ColumnIndex == 3)
                        {
                            // Column 3, 4 and 5 edits on any row reach this call, including rows
                            // that matched no case in the switch. A call whose label was rejected
                            // returns before this point.
                            loadArrayZoneDescription();
                        }

                        // When the stored function code is one of 18-23, the message cell is
                        // forced back to "No Msg Inactive". The assignment re-enters for column 9
                        // and stores that choice in zoneMessages.
                        if (e.ColumnIndex == 9)
                        {
                            // Uses the stored code rather than the Type text, so it follows
                            // whatever the last successful type lookup wrote.
                            string strval1 = udtFACPForDataPopulation.ConfigData.inputOutput.zone[n1 + 5].zoneFunction.strFeatureValue;
                            // Example: zone[9] holds code 20 and the user picks another message on
                            // row 4. The case stores the user's choice, then this check sets the
                            // cell back, and the nested call stores No Msg Inactive over it.
                            if (strval1 == "18" || strval1 == "19" || strval1 == "20" ||
                                strval1 == "21" || strval1 == "22" || strval1 == "23")
                            {
                                // The nested column 9 call raised here runs this same check again,
                                // with the same stored code.
                                gridZoneLastFive[e.ColumnIndex, e.RowIndex].Value = "No Msg Inactive";
                            }
                        }

                    }
                    catch (StackOverflowException ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught inside is shown with its full text. The grid keeps the
                // new cell value even though the write-back may not have finished.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
