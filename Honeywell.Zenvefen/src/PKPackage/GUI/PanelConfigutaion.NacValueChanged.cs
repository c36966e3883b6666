/*
 * Keeps the in-memory panel configuration in step with the notification-circuit grid. Each edited
 * cell's display text is saved as a description and then turned into a stored code by searching
 * that field's list of description and value pairs. One handler picks the circuit by row and the
 * field by column. It shares form state with the rest of the class: boolForFirstTimeLoading gates
 * all processing, boolValueUpdated records that something changed, and bCanadianChecked and
 * bool_ULC_Required decide which cells are locked and whether silence-inhibit is shared. Several
 * branches write grid cells back, which raises this same event again, so the order of steps inside
 * a branch matters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {        
        #region GridNacIpDataValidation
        #region ValueChnageEvent
        /// <summary>
        /// Handles a value change in the notification-circuit grid. Rows 0 to 3 map one-to-one onto
        /// nACs[0] to nACs[3], and columns 1 to 5 hold enable, silenceable, coding, auto-silence
        /// and silence-inhibit. Each branch copies the cell's display text into
        /// strFeatureValueDesc, then looks up the matching strVal in udtDefault and stores it as
        /// strFeatureValue. If no description matches, strFeatureValue keeps its previous value.
        /// </summary>
        private void gridNacIpOp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The outer try covers gridNacValidation as well as the model updates. If validation
            // throws, nothing is stored for this edit, although boolValueUpdated may already be
            // set if the throw comes later. A cell whose Value is null makes ToString throw
            // NullReferenceException. That is caught at the end of the handler, leaving the model
            // as far as it got.
            try
            {
                // Changes are processed only once boolForFirstTimeLoading is set, so cells filled
                // during the initial load are not treated as user edits.
                if (boolForFirstTimeLoading)
                {
                    // Validation runs only for the enable column, and it runs before the model is
                    // updated.
                    if (e.ColumnIndex == 1)
                    { gridNacValidation(e.RowIndex, e.ColumnIndex); }
                    // The updated flag is set for any column, including columns the switch below
                    // does not handle.
                    boolValueUpdated = true;

                    // Only rows 0 to 3 have a case. Any other row index matches nothing, so such a
                    // change only sets boolValueUpdated and leaves the model untouched. Each case
                    // body is a chain of independent column tests, and at most one of them is true
                    // for a given event.
                    switch (e.RowIndex)
                    {
                        #region First Row
                        // Column 0 and any column above 5 fall through every test in this case and
                        // reach the break without touching nACs[0].
                        case 0: //First row
                            // The branch is chosen by column index but the cell is read by column
                            // name, so the "Enable" column has to sit at index 1 for the two to
                            // agree.
                            if (e.ColumnIndex == 1)
                            {
                                #region Nac Benift Enable
                                // The description is stored first, even if it matches nothing in
                                // udtDefault. strFeatureValueDesc and strFeatureValue can then
                                // disagree until a matching description is chosen.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValueDesc = gridNacIpOp["Enable", e.RowIndex].Value.ToString();
                                // This is a linear search over the allowed choices. An empty
                                // udtDefault array skips the loop, and strFeatureValue keeps
                                // whatever it held before.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault.Length; j++)
                                {
                                    // C# string == compares by value, ordinal and case-sensitive.
                                    // A display text differing only in letter case or trailing
                                    // spaces from every strDesc finds no match.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValueDesc)
                                    {
                                        // Worked example: with udtDefault holding {strDesc "A",
                                        // strVal "x"} and {strDesc "B", strVal "y"}, choosing "B"
                                        // fails at j = 0, matches at j = 1, and stores "y".
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACEnabled.udtDefault[j].strVal;
                                        // Stopping at the first match means that if two entries
                                        // share a description, the earlier entry's strVal wins.
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // Column 2 is the silence mode. Its branch validates Sync-Mute, then
                            // stores the description, then relocks or unlocks the dependent cells,
                            // and finally looks up the code.
                            if (e.ColumnIndex == 2)
                            {
                                #region Nac Benift Silenceable

                                // Sync-Mute is accepted only when the circuit's stored coding
                                // value is one of "7" to "11". Otherwise the user is warned and
                                // the cell is set back to "Silenceable". This check reads the
                                // coding already saved in nACs[0], so the coding choice has to be
                                // stored before it can allow Sync-Mute.
                                if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                {

                                    // The check uses the coding code (strVal), not the coding
                                    // description. It is read from the model, not from the grid's
                                    // "Co" cell, so a coding shown in the grid but not yet stored
                                    // has no effect here.
                                    string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue;
                                    // The comparisons are on strings. Worked example: a stored
                                    // coding of "9" makes the third test false, so the whole &&
                                    // chain is false and Sync-Mute is kept. A stored "12", "07" or
                                    // null passes all five tests, so Sync-Mute is rejected.
                                    if (strFeatureVal != "7"
                                         && strFeatureVal != "8"
                                         && strFeatureVal != "9"
                                         && strFeatureVal != "10"
                                         && strFeatureVal != "11")
                                    {
                                        // MessageBox.Show is modal. The handler waits here until
                                        // the user presses OK and only then resets the cell.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                            "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                            "Invalid configuration", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                        // Writing the cell from inside its own change handler
                                        // raises this event again for column 2. That nested call
                                        // sees "Silenceable", skips the Sync-Mute check and stores
                                        // the model value.
                                        gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                    }
                                }

                                // This reads the cell again after the possible reset above, so the
                                // stored description is the corrected one rather than the rejected
                                // "Sync-Mute".
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc = gridNacIpOp["Silenceable", e.RowIndex].Value.ToString();
                                // This inner try catches only InvalidOperationException thrown
                                // while the dependent cells are relocked or recoloured. Because
                                // the code lookup sits after this try, the silence code is still
                                // stored when such an exception occurs.
                                try
                                {
                                    // A non-silenceable circuit cannot be silenced, so its
                                    // auto-silence and silence-inhibit cells are locked and greyed
                                    // out.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // Setting a cell's ReadOnly stops the user from editing
                                        // it, but it does not clear or change the value already in
                                        // that cell or in the model.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       // The grey fore colour is the only visual sign of the lock,
                                       // since ReadOnly on its own does not change how the cell is
                                       // drawn.
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;

                                        // Silence-inhibit is locked together with auto-silence, so
                                        // both follow the same silence-mode rule.
                                        gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Any description other than "Non-Silenceable" reaches
                                        // this branch, including "Silenceable", "Sync-Mute" and
                                        // any text that has no match in udtDefault.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Black;

                                        gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Black;
                                        // When ULC is required, auto-silence stays locked even on
                                        // a silenceable circuit. This overrides the unlock just
                                        // above, so it has to come after it.
                                        if (bool_ULC_Required)
                                        {                        
                                        // Only the auto-silence cell is relocked here.
                                        // Silence-inhibit stays editable on a silenceable circuit
                                        // even when ULC is required.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException) { }
                                // The lookup uses the description stored above. After a Sync-Mute
                                // reset, that description is "Silenceable", and the nested event
                                // will already have stored the same code once.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // Column 3 is the coding. Its code is stored first, and the existing
                            // silence mode is then rechecked against it.
                            if (e.ColumnIndex == 3)
                            {
                                #region Nac Benift Coding
                                // The coding cell is read through the column named "Co", while the
                                // branch is chosen by index 3. The two must refer to the same
                                // column.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValueDesc = gridNacIpOp["Co", e.RowIndex].Value.ToString();
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault[j].strVal;
                                        break;
                                    }
                                }

                                // Changing the coding repeats the Sync-Mute check against the
                                // newly stored coding value, so an existing Sync-Mute choice is
                                // reverted when the coding no longer allows it. That is why the
                                // lookup above has to run first.
                                if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                {
                                    // If the new coding description matched nothing, this still
                                    // holds the previous coding code, so the Sync-Mute check runs
                                    // against the old coding.
                                    string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.strFeatureValue;
                                    if (strFeatureVal != "7"
                                         && strFeatureVal != "8"
                                         && strFeatureVal != "9"
                                         && strFeatureVal != "10"
                                         && strFeatureVal != "11")
                                    {
                                        // The warning here is shown when the coding edit makes an
                                        // earlier Sync-Mute choice invalid, not when Sync-Mute
                                        // itself is being chosen.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                            "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                            "Invalid configuration", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                        // Writing "Silenceable" raises the event for column 2 on
                                        // this row. That nested call stores the "Silenceable"
                                        // description and code in nACSilence and unlocks
                                        // auto-silence and silence-inhibit, subject to
                                        // bool_ULC_Required, before control returns here.
                                        gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                    }
                                }

                                #endregion
                            }
                            // Column 4 is auto-silence. Its cell may be locked by the column 2
                            // branch, but a programmatic write to it still reaches this branch.
                            if (e.ColumnIndex == 4)
                            {
                                #region Nac Benift Auto silence
                                // If an InvalidOperationException is thrown here,
                                // strFeatureValueDesc keeps its earlier description. The lookup
                                // below then stores the code for that older description again.
                                try{
                                // In Canadian mode the ULC requirements are applied before the
                                // auto-silence description is read, so that description reflects
                                // any change those requirements made to the cell.
                                if (bCanadianChecked)
                                { ULCApproaval_Requirements(true); }
                                // The cell is read after ULCApproaval_Requirements returns. A cell
                                // value changed by that call is therefore what gets stored, not
                                // the value that raised the event.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValueDesc = gridNacIpOp["Auto_Silence", e.RowIndex].Value.ToString();}
                                catch (System.InvalidOperationException) { }
                                // Like the other lookups, this leaves strFeatureValue unchanged
                                // when the auto-silence text is not one of the listed
                                // descriptions.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // Column 5 is silence-inhibit. The Canadian branch spreads one row's
                            // choice to all four circuits; the other branch stores only the edited
                            // circuit.
                            if (e.ColumnIndex == 5)
                            {
                                // In Canadian mode one silence-inhibit value applies to all four
                                // circuits. The edited row's description is copied to the other
                                // three grid cells and model entries.
                                // FillStrFeatureValForSilenceInhibit then resolves their code
                                // values, which this branch does not look up itself.
                                if (bCanadianChecked)
                                { 
                                    // The edited row's description is stored before any grid
                                    // write, so the nested events raised below find it already in
                                    // place.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();                   
                                    // Rows are addressed relative to the edited row. From row 0,
                                    // offsets +1, +2 and +3 reach rows 1, 2 and 3. Each of these
                                    // writes raises this event again for column 5 on that row.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    // Each model copy comes right after the matching grid write.
                                    // The nested event for row 1 reads that row's new cell and
                                    // spreads the same description to the other rows, so every
                                    // pass writes the same text.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // This write also raises the event, this time for row 2 column
                                    // 5, with the same value being spread.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 2].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    // nACs[2] gets only the description here. Its code is left to
                                    // FillStrFeatureValForSilenceInhibit.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                  
                                    // After this write all four grid cells in the silence-inhibit
                                    // column show the edited row's text.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 3].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                                    // This is the last of the three model copies. After it, all
                                    // four circuits hold the same silence-inhibit description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc;
                           
                                    // The call comes after all four model descriptions are set, so
                                    // it works from the shared description rather than from values
                                    // left over from before the edit.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                     // Outside Canadian mode, only this circuit's silence-inhibit
                                     // value is stored.
                                     udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();
                                        // Only nACs[0]'s list is searched, and only nACs[0]'s code
                                        // changes. The other circuits keep their own
                                        // silence-inhibit settings.
                                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[j].strDesc
                                                                == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                }
                            }
                            // Without this break C# would reject the case for falling through, so
                            // each row's handling ends here.
                            break;
                        #endregion

                        #region Second Row
                        // Same handling as row 0, applied to nACs[1].
                        case 1: //Second Row 
                            // Row 1 reads the same named columns as row 0. The only difference is
                            // that the changes are stored into nACs[1].
                            if (e.ColumnIndex == 1)
                            {
                                #region Nac Benift Enable
                                // As for row 0, the description is stored even when no udtDefault
                                // entry matches it.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValueDesc = gridNacIpOp["Enable", e.RowIndex].Value.ToString();
                                // The search runs over nACs[1]'s own list and stops at the first
                                // matching description.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACEnabled.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-mode branch for nACs[1] runs the same Sync-Mute check,
                            // description store, cell locking and code lookup as row 0.
                            if (e.ColumnIndex == 2)
                            {
                                #region Nac Benift Silenceable
                                // Unlike row 0, this try block also covers the code lookup, so an
                                // InvalidOperationException here skips storing strFeatureValue.
                                try{

                                    // The Sync-Mute text is read from the grid cell before
                                    // anything is stored, so a rejected choice never reaches
                                    // nACs[1].nACSilence.
                                    if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                    {
                                        // This uses nACs[1]'s own stored coding. Another circuit's
                                        // coding has no bearing on whether this circuit may use
                                        // Sync-Mute.
                                        string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue;
                                        if (strFeatureVal != "7"
                                             && strFeatureVal != "8"
                                             && strFeatureVal != "9"
                                             && strFeatureVal != "10"
                                             && strFeatureVal != "11")
                                        {
                                            // Same warning as row 0. The handler stops here until
                                            // the dialog is closed.
                                            MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                                "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                                "Invalid configuration", MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

                                            // This reset raises the column 2 event for row 1
                                            // again. The nested call sees "Silenceable", so the
                                            // check is not repeated.
                                            gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                        }
                                    }

                                    // The cell is read again so that a reset just above is what
                                    // gets stored.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc = gridNacIpOp["Silenceable", e.RowIndex].Value.ToString();
                                    // Only the exact text "Non-Silenceable" locks the dependent
                                    // cells. Any other text unlocks them.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // An InvalidOperationException from these cell updates
                                        // jumps past the lookup below, so nACs[1]'s silence code
                                        // may be left behind its description.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;

                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Black;

                                        gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Black;
                                        // With ULC required, the auto-silence unlock just above is
                                        // reversed, so that cell stays grey and read-only.
                                        if (bool_ULC_Required)
                                        {
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                    // This lookup sits inside the try, so it runs only when the
                                    // locking steps above finished without an exception.
                                    for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault.Length; j++)
                                    {
                                        if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault[j].strDesc
                                                            == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValueDesc)
                                        {
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.strFeatureValue =
                                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilence.udtDefault[j].strVal;
                                            // The first matching description supplies nACs[1]'s
                                            // silence code.
                                            break;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException) { }
                                #endregion
                            }
                            // The coding for nACs[1] is stored before the Sync-Mute recheck, for
                            // the same reason as in row 0.
                            if (e.ColumnIndex == 3)
                            {
                                #region Nac Benift Coding
                                // The description is stored even if it has no entry in udtDefault.
                                // In that case the recheck below uses the previous coding code.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValueDesc = gridNacIpOp["Co", e.RowIndex].Value.ToString();
                                // The loop bound uses nACs[0]'s udtDefault length while indexing
                                // nACs[1]. This assumes every circuit has the same set of choices.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACCoding.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                // The recheck reads this row's current silence cell. It does
                                // nothing unless that cell currently shows "Sync-Mute".
                                if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                {
                                    // This reads the coding code stored just above, or the earlier
                                    // one if the new description found no match.
                                    string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACCoding.strFeatureValue;
                                    if (strFeatureVal != "7"
                                         && strFeatureVal != "8"
                                         && strFeatureVal != "9"
                                         && strFeatureVal != "10"
                                         && strFeatureVal != "11")
                                    {
                                        MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                            "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                            "Invalid configuration", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                        // The reset re-enters the handler for column 2 on row 1,
                                        // which stores the "Silenceable" setting in nACs[1].
                                        gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                    }
                                }
                                #endregion
                            }
                            // The auto-silence branch for nACs[1]. In Canadian mode, ULC
                            // requirements are applied before the cell is read.
                            if (e.ColumnIndex == 4)
                            {
                                #region Nac Benift Auto Silence
                                // Only InvalidOperationException is caught here. Any other
                                // exception goes to the outer catch and skips the lookup below.
                                try{
                                // ULCApproaval_Requirements is passed true on every row, not a
                                // row-specific value.
                                if (bCanadianChecked)
                                { ULCApproaval_Requirements(true); }
                                // The value stored is whatever the cell holds once the ULC step
                                // has finished.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValueDesc = gridNacIpOp["Auto_Silence", e.RowIndex].Value.ToString();}
                                catch (System.InvalidOperationException) { }
                                // When the description matches nothing, strFeatureValue keeps its
                                // earlier code.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACAutoSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACAutoSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-inhibit branch for nACs[1]. It is shared across the four
                            // circuits in Canadian mode and kept separate otherwise.
                            if (e.ColumnIndex == 5)
                            {
                                #region Nac Benift Silence Inhibit
                                // bCanadianChecked is read on each event, so nested events raised
                                // by the writes below take the same branch.
                                if (bCanadianChecked)
                                {
                                    // Row 1's description is stored before the other rows are
                                    // written.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();                   
                                    // From row 1, offsets -1, +1 and +2 reach rows 0, 2 and 3.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    // nACs[0] gets only the description here. Its code is left to
                                    // FillStrFeatureValForSilenceInhibit.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Writing row 2 raises the event for row 2 column 5, which
                                    // spreads the same text again.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    // nACs[2] is updated right after its grid cell, matching the
                                    // order used for the other rows.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                           
                                    // This offset of +2 reaches row 3, the last grid row this
                                    // handler serves.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 2].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                                    // After this copy all four circuits share row 1's
                                    // silence-inhibit description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc;
                           
                                    // The codes are resolved once all four descriptions agree.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                     // Outside Canadian mode only nACs[1] changes. Rows 0, 2 and 3
                                     // keep their own values.
                                     udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();
                                        // Only a matching description replaces nACs[1]'s
                                        // silence-inhibit code.
                                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[j].strDesc
                                                                == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                }
                                #endregion
                            }
                            // This ends row 1's handling.
                            break;
                        #endregion

                        #region Third Row
                        // Same handling as row 0, applied to nACs[2].
                        case 2: //Third row
                            // Row 2 follows row 0's layout. The changes go to nACs[2].
                            if (e.ColumnIndex == 1)
                            {
                                #region Nac Benift Enable
                                // The enable description for nACs[2] is stored before its code
                                // lookup.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValueDesc = gridNacIpOp["Enable", e.RowIndex].Value.ToString();
                                // If there is no match, nACs[2]'s enable code stays as it was.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-mode branch for nACs[2].
                            if (e.ColumnIndex == 2)
                            {
                                #region Nac Benift Silenceable
                                // As in row 0, this try covers only the check and the cell
                                // locking. The code lookup after it still runs when an
                                // InvalidOperationException is caught.
                                try{
                                    // Only a cell showing exactly "Sync-Mute" starts the coding
                                    // check.
                                    if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                    {
                                        // nACs[2]'s stored coding code decides whether Sync-Mute
                                        // is allowed.
                                        string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue;
                                        if (strFeatureVal != "7"
                                             && strFeatureVal != "8"
                                             && strFeatureVal != "9"
                                             && strFeatureVal != "10"
                                             && strFeatureVal != "11")
                                        {
                                            // The warning blocks until it is closed. The cell is
                                            // then reset to "Silenceable".
                                            MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                                "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                                "Invalid configuration", MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

                                            // This reset raises a nested column 2 event for row 2,
                                            // which stores "Silenceable" and updates the locks.
                                            gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                        }
                                    }
                                    // Reading the cell again picks up the reset value rather than
                                    // "Sync-Mute".
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc = gridNacIpOp["Silenceable", e.RowIndex].Value.ToString();
                                    // "Non-Silenceable" locks both dependent cells on row 2. Any
                                    // other text unlocks them.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // Locking leaves the current auto-silence value in the
                                        // cell and in the model.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;

                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Unlocking re-enables both cells. The ULC test just below
                                        // can lock auto-silence again.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Black;

                                        gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Black;
                                        // The ULC lock is applied after the unlock so that it
                                        // overrides it.
                                        if (bool_ULC_Required)
                                        {
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                 }
                                catch (System.InvalidOperationException) { }
                                // The silence code lookup for nACs[2] runs even if the locking
                                // above threw InvalidOperationException.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The coding for nACs[2] is stored, then any Sync-Mute choice is
                            // rechecked against it.
                            if (e.ColumnIndex == 3)
                            {
                                #region Nac Benift Coding
                                // The description is kept even when it matches nothing in
                                // udtDefault.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValueDesc = gridNacIpOp["Co", e.RowIndex].Value.ToString();
                                // This search goes over nACs[2]'s own coding list.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault[j].strVal;
                                        break;
                                    }
                                }

                                // The recheck runs only while row 2's silence cell shows
                                // "Sync-Mute".
                                if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                {
                                    // This reads the coding code just stored for nACs[2].
                                    string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.strFeatureValue;
                                    if (strFeatureVal != "7"
                                         && strFeatureVal != "8"
                                         && strFeatureVal != "9"
                                         && strFeatureVal != "10"
                                         && strFeatureVal != "11")
                                    {
                                        // Warns that the new coding rules out the Sync-Mute
                                        // setting already chosen.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                            "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                            "Invalid configuration", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                        // The reset re-enters the handler for column 2 on row 2.
                                        gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                    }
                                }
                                #endregion
                            }
                            // The auto-silence branch for nACs[2].
                            if (e.ColumnIndex == 4)
                            {
                                #region Nac Benift Auto Silence
                                // This catches only InvalidOperationException. In that case the
                                // earlier description stays and its code is stored again below.
                                try{
                                // In Canadian mode ULC requirements are applied before the value
                                // is read.
                                if (bCanadianChecked)
                                { ULCApproaval_Requirements(true); }
                                // Stores the cell text as it stands after the ULC step.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValueDesc = gridNacIpOp["Auto_Silence", e.RowIndex].Value.ToString();}
                                catch (System.InvalidOperationException) { }
                                // The first matching description supplies nACs[2]'s auto-silence
                                // code.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-inhibit branch for nACs[2].
                            if (e.ColumnIndex == 5)
                            {
                                #region Nac Benift Silence Inhibit
                                // Canadian mode shares the value across the four circuits.
                                // Otherwise only nACs[2] changes.
                                if (bCanadianChecked)
                                {
                                    // Row 2's description is stored before the other rows are
                                    // written.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();                   
                                    // From row 2, offsets -2, -1 and +1 reach rows 0, 1 and 3.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 2].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    // nACs[0] gets only the description. Its code comes from
                                    // FillStrFeatureValForSilenceInhibit.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Writing row 1 raises a nested event that spreads the same
                                    // text.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    // Keeps nACs[1] in step with its grid cell.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Row 3 is reached with +1, so it is written last.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex + 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                                    // After this copy all four circuits share row 2's
                                    // silence-inhibit description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Codes are resolved after all four descriptions are set.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // Outside Canadian mode only nACs[2] is stored.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();
                                        // Only a matching description replaces nACs[2]'s code.
                                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[j].strDesc
                                                                == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                }
                                #endregion
                            }
                            // This ends row 2's handling.
                            break;
                        #endregion

                       #region Four row
                        // Same handling as row 0, applied to nACs[3]. Some loop bounds here use
                        // nACs[2]'s udtDefault length, which assumes the circuits have equal
                        // lists.
                        case 3: //Fourth Row
                            // Row 3 handles nACs[3], the last circuit the grid edits here.
                            if (e.ColumnIndex == 1)
                            {
                                #region Nac Benift Enable
                                // The enable description for nACs[3] is stored before its code
                                // lookup.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValueDesc = gridNacIpOp["Enable", e.RowIndex].Value.ToString();
                                // The loop bound comes from nACs[2]'s list while the entries read
                                // are from nACs[3]. An unequal length would change how many
                                // entries are searched.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACEnabled.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACEnabled.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-mode branch for nACs[3]. Its try covers the check and
                            // cell locking, as in row 0.
                            if (e.ColumnIndex == 2)
                            {
                                #region Nac Benift Silenceable
                                // An InvalidOperationException here still lets the code lookup
                                // after the try run.
                                try{
                                    // Only a cell showing exactly "Sync-Mute" starts the coding
                                    // check.
                                    if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                    {
                                        // nACs[3]'s own stored coding code decides the outcome.
                                        string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue;
                                        if (strFeatureVal != "7"
                                             && strFeatureVal != "8"
                                             && strFeatureVal != "9"
                                             && strFeatureVal != "10"
                                             && strFeatureVal != "11")
                                        {
                                            // The warning blocks until it is closed. The cell is
                                            // then reset.
                                            MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                                "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                                "Invalid configuration", MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

                                            // The reset raises a nested column 2 event for row 3.
                                            gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                        }
                                    }

                                    // Reading the cell again stores the reset value rather than
                                    // "Sync-Mute".
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc = gridNacIpOp["Silenceable", e.RowIndex].Value.ToString();
                                    // "Non-Silenceable" locks both dependent cells on row 3.
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc == "Non-Silenceable")
                                    {
                                        // The lock leaves the existing auto-silence value in
                                        // place.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;

                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Gray;
                                    }
                                    else
                                    {
                                        // Any other silence text unlocks both cells first.
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Black;

                                        gridNacIpOp["Silence_Inhibit1", e.RowIndex].ReadOnly = false;
                                       gridNacIpOp["Silence_Inhibit1", e.RowIndex].Style.ForeColor = Color.Black;
                                        // With ULC required, auto-silence is locked again after
                                        // the unlock.
                                        if (bool_ULC_Required)
                                        {
                                        gridNacIpOp["Auto_Silence", e.RowIndex].ReadOnly = true;
                                       gridNacIpOp["Auto_Silence", e.RowIndex].Style.ForeColor = Color.Gray;
                                        }
                                    }
                                }
                                catch (System.InvalidOperationException) { }
                                // The silence lookup for nACs[3] runs even after a caught
                                // InvalidOperationException.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The coding for nACs[3] is stored, then any existing Sync-Mute choice
                            // is rechecked.
                            if (e.ColumnIndex == 3)
                            {
                                #region Nac Benift Coding
                                // The description is kept even if it matches nothing.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValueDesc = gridNacIpOp["Co", e.RowIndex].Value.ToString();
                                // The bound again comes from nACs[2]'s list while nACs[3]'s
                                // entries are read.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACCoding.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.udtDefault[j].strVal;
                                        break;
                                    }
                                }

                                // The recheck runs only while row 3 shows "Sync-Mute".
                                if (gridNacIpOp["Silenceable", e.RowIndex].Value.ToString() == "Sync-Mute")
                                {
                                    // This reads the coding code just stored for nACs[3].
                                    string strFeatureVal = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue;
                                    if (strFeatureVal != "7"
                                         && strFeatureVal != "8"
                                         && strFeatureVal != "9"
                                         && strFeatureVal != "10"
                                         && strFeatureVal != "11")
                                    {
                                        // Warns that the coding change rules out the current
                                        // Sync-Mute choice.
                                        MessageBox.Show("Sync-Mute is only applicable for NAC " +
                                            "coding System Sensor, Wheelock, Gentex, Farady and Amseco.",
                                            "Invalid configuration", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                        // The reset re-enters the handler for column 2 on row 3.
                                        gridNacIpOp["Silenceable", e.RowIndex].Value = "Silenceable";
                                    }
                                }
                                #endregion
                            }
                            // The auto-silence branch for nACs[3].
                            if (e.ColumnIndex == 4)
                            {
                                #region Nac Benift Auto Silence
                                // Unlike rows 0 to 2, this try's catch takes any Exception. Every
                                // failure in the ULC step or the read ends in the lookup below
                                // with the earlier description.
                                try{
                                // In Canadian mode ULC requirements are applied before the cell is
                                // read.
                                if (bCanadianChecked)
                                { ULCApproaval_Requirements(true); }
                                // Stores the cell text as it stands after the ULC step.
                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValueDesc = gridNacIpOp["Auto_Silence", e.RowIndex].Value.ToString();
                                 } 
                                catch (Exception exc) { }
                                // The bound comes from nACs[2]'s list while nACs[3]'s entries are
                                // compared.
                                for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACAutoSilence.udtDefault.Length; j++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.udtDefault[j].strDesc
                                                        == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACAutoSilence.udtDefault[j].strVal;
                                        break;
                                    }
                                }
                                #endregion
                            }
                            // The silence-inhibit branch for nACs[3].
                            if (e.ColumnIndex == 5)
                            {
                                #region Nac Benift Silence Inhibit
                                // In Canadian mode, row 3's choice is spread to rows 0 to 2.
                                if (bCanadianChecked)
                                {
                                    // Row 3's description is stored before the other rows are
                                    // written.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();                   
                                    // From row 3, offsets -3, -2 and -1 reach rows 0, 1 and 2.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 3].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    // nACs[0] gets only the description. Its code comes from
                                    // FillStrFeatureValForSilenceInhibit.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Writing row 1 raises a nested event carrying the same text.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 2].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Row 2 is written last, with offset -1.
                                    gridNacIpOp["Silence_Inhibit1", e.RowIndex - 1].Value = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                                    // After this copy all four circuits share row 3's
                                    // silence-inhibit description.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc;
                          
                                    // Codes are resolved once all four descriptions agree.
                                    FillStrFeatureValForSilenceInhibit();
                                }
                                else
                                {
                                    // Outside Canadian mode only nACs[3] is stored.
                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc = gridNacIpOp["Silence_Inhibit1", e.RowIndex].Value.ToString();
                                        // This search uses nACs[3]'s own list length.
                                        for (int j = 0; j < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault.Length; j++)
                                        {
                                            if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[j].strDesc
                                                                == udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc)
                                            {
                                                udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue =
                                                    udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[j].strVal;
                                                break;
                                            }
                                        }
                                }
                                #endregion
                            }
                            // This ends row 3's handling. Nothing further runs for this event
                            // except the outer catch, and only if something threw.
                            break;
                            #endregion
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }
        #endregion
        #endregion
    }
}
