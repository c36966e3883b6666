/*
 * Handles the zone grids' adjective and noun dropdowns, the all-call zone choice, context help and
 * the history printout of the panel configuration form. When a grid cell enters edit mode, its
 * shared ComboBox is hooked to a selection handler. Choosing the custom entry snapshots every
 * zone's current words into static lists, opens an add dialog, and writes the chosen words into
 * the static panel data udtFACPForDataPopulation through updateFACPWithCustomData. Both grids'
 * item lists are then rebuilt from that data and the cell values restored from stored arrays.
 * Printing builds an XML file through GenerateXmlData, turns it into a PDF with the report library
 * and deletes the XML. Most handlers catch and discard exceptions, so a failure leaves state as
 * far as the handler got.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.IO;
using System.Runtime.InteropServices;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets a cell whose value is not in its dropdown back to a column default instead of
        /// showing the grid's error dialog. Column 3 holds adjectives, 4 nouns and 6 the sequence
        /// option. Other columns keep the value the grid rejected.
        /// </summary>
        private void gridZoneFirstFive_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // e.RowIndex and e.ColumnIndex identify the cell whose value the grid rejected;
                // the grid's indexer below takes column first, then row.
                int intRowIndex = e.RowIndex;
                int intColumnIndex = e.ColumnIndex;
                // Columns are matched by position, so moving a column in the designer would send
                // these defaults to a different cell. For example, a rejected value in row 2,
                // column 4 becomes "BASEMENT" in that same cell.
                if (intColumnIndex == 4)
                {
                    gridZoneFirstFive[intColumnIndex, intRowIndex].Value = "BASEMENT";

                }
                else if (intColumnIndex == 3)
                {
                    gridZoneFirstFive[intColumnIndex, intRowIndex].Value = "NORTH";
                }
                else if (intColumnIndex == 6)
                {
                    gridZoneFirstFive[intColumnIndex, intRowIndex].Value = "Positive Alarm Sequence";
                }
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Same defaults as gridZoneFirstFive_DataError, for the second grid.
        /// </summary>
        private void gridZoneLastFive_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Any exception while writing the default is swallowed, so the cell keeps whatever
            // value it had.
            try
            {
                int intRowIndex = e.RowIndex;
                int intColumnIndex = e.ColumnIndex;
                // The checks run in a different order than in the first grid, but the
                // column-to-default mapping is identical.
                if (intColumnIndex == 3)
                {
                    gridZoneLastFive[intColumnIndex, intRowIndex].Value = "NORTH";
                }
                else if (intColumnIndex == 4)
                {
                    gridZoneLastFive[intColumnIndex, intRowIndex].Value = "BASEMENT";
                }
                else if (intColumnIndex == 6)
                {
                    gridZoneLastFive[intColumnIndex, intRowIndex].Value = "Positive Alarm Sequence";
                }
            }
            catch (System.Exception exc)
            {
            }
        }



        /// <summary>
        /// Hooks the shared editing control for the cell that is about to be edited. Column 4 gets
        /// the noun handler and records the row in intZone. Column 3 gets the adjective handler,
        /// and column 5 filters custom-label keystrokes. DropDownList stops free text, so only
        /// listed words can be chosen.
        /// </summary>
        private void gridZoneFirstFive_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The column is read from CurrentCell rather than from the event arguments. The
                // grid reuses one editing control per cell type, so the same ComboBox can arrive
                // here for column 3 and for column 4.
                if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 4)
                {

                    ComboNoun = e.Control as ComboBox;
                    if (ComboNoun != null)
                    {
                        ComboNoun.DropDownStyle = ComboBoxStyle.DropDownList;
                        // Both handlers are removed before one is added. This stops a reused
                        // control from raising the adjective handler for a noun cell, or raising
                        // the noun handler twice after repeated edits. Removing a handler that is
                        // not attached does nothing.
                        ComboNoun.SelectedIndexChanged -= new EventHandler(ComboAdjective_Index);
                        ComboNoun.SelectedIndexChanged -= new EventHandler(ComboNoun_Index);
                        ComboNoun.SelectedIndexChanged +=
                            new EventHandler(ComboNoun_Index);

                        // intZone holds the zero-based row of the noun cell now being edited in
                        // the first grid.
                        intZone = this.gridZoneFirstFive.CurrentCell.RowIndex;
                    }
                }
                else if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 3)
                {

                    ComboAdjective = e.Control as ComboBox;
                    if (ComboAdjective != null)
                    {
                        ComboAdjective.DropDownStyle = ComboBoxStyle.DropDownList;
                        // This mirrors the noun branch: the opposite handler and this handler are
                        // both detached first, so exactly one adjective handler stays attached.
                        ComboAdjective.SelectedIndexChanged -= new EventHandler(ComboNoun_Index);
                        ComboAdjective.SelectedIndexChanged -= new EventHandler(ComboAdjective_Index);
                        ComboAdjective.SelectedIndexChanged +=
                            new EventHandler(ComboAdjective_Index);
                    }
                }
                else if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 5)
                {
                    // The as cast yields null for anything that is not a TextBox, and then no key
                    // handler is attached.
                    TextBoxCustomLabel = e.Control as TextBox;
                    if (TextBoxCustomLabel != null)
                    {
                        TextBoxCustomLabel.KeyPress += new KeyPressEventHandler(TextBoxCustomLabel_Press);
                    }
                }
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Replaces the custom noun or adjective list in the panel data with the current selection
        /// from the add dialog. Each word is stored as both value and description. An empty
        /// selection leaves a zero-length array, not null. Any type other than "noun" or
        /// "adjective" changes nothing.
        /// </summary>
        private void updateFACPWithCustomData(string strCustomeType)
        {
            // Exceptions are discarded here. The array is assigned only after it is fully built,
            // so a failure inside a loop leaves the stored list as it was.
            try
            {
                if (strCustomeType == "noun")
                {
                    // The array length follows the dialog's selection count. For example, two
                    // selected words give a two-entry array, and zero selected words give an empty
                    // one.
                    Default[] udtDefaults = new Default[AddCustomData.udtSelected.Count];
                    for (int intIndex = 0; intIndex < AddCustomData.udtSelected.Count; intIndex++)
                    {
                        udtDefaults[intIndex] = new Default();
                        udtDefaults[intIndex].strVal = AddCustomData.udtSelected[intIndex].ToString();
                        udtDefaults[intIndex].strDesc = AddCustomData.udtSelected[intIndex].ToString();
                    }
                    // Assigning the array replaces the whole stored list, so a custom noun that is
                    // no longer selected is dropped from the panel data.
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault = udtDefaults;
                }
                else if (strCustomeType == "adjective")
                {
                    Default[] udtDefaults = new Default[AddCustomAdjective.udtSelected.Count];
                    for (int intIndex = 0; intIndex < AddCustomAdjective.udtSelected.Count; intIndex++)
                    {
                        udtDefaults[intIndex] = new Default();
                        udtDefaults[intIndex].strVal = AddCustomAdjective.udtSelected[intIndex].ToString();
                        udtDefaults[intIndex].strDesc = AddCustomAdjective.udtSelected[intIndex].ToString();
                    }
                    // This replaces the custom adjective list the same way as the noun branch
                    // does; the zone entries themselves are not touched.
                    PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault = udtDefaults;
                }
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Runs when the adjective editing combo of the first grid changes selection. Only the
        /// "N/A" and "CUSTOMADJECTIVE" entries do anything here; any other word is left to the grid
        /// to store.
        /// </summary>
        private void ComboAdjective_Index(object sender, System.EventArgs e)
        {
            try
            {
                // Reacts only once the flag is true, so values filled into the combo while the
                // form loads do not open the custom-word dialog or overwrite the panel data.
                if (PanelConfigutaion.boolForFirstTimeLoading == true)
                {
                    // "N/A" may not be picked here; the combo reverts to the default and lblConte
                    // tells the installer why.
                    if (ComboAdjective.Text == "N/A")
                    {
                        // Setting Text on a DropDownList combo selects the matching item, which
                        // can raise this handler again. The second pass sees "NORTH", matches
                        // neither branch and returns.
                        ComboAdjective.Text = "NORTH";
                        lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                    }
                    else if (ComboAdjective.Text == "CUSTOMADJECTIVE" )
                    {
                        //Adding current zone adjectives to udtZoneAdjectives
                        try
                        {
                            // The list is cleared first, so it holds only the words now in the
                            // grids. It is filled before invokeAddAdjective, so it is current
                            // while the dialog is open.
                            PanelConfigutaion.udtZoneAdjectives.Clear();
                            foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                            {
                                // Rows whose cell is empty throw here and end the snapshot early;
                                // the outer catch lets the custom-word flow go on with a partial
                                // list.
                                if (dRow.Cells[3].Value.ToString() != null)
                                {
                                    // Entries are added in row order. For example, grids with five
                                    // rows each give up to ten entries, with the first grid's rows
                                    // first.
                                    PanelConfigutaion.udtZoneAdjectives.Add(dRow.Cells[3].Value.ToString());
                                }
                            }
                            // Second-grid words are appended after the first grid's words, in the
                            // same single list.
                            foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                            {
                                if (dRow.Cells[3].Value.ToString() != null)
                                {
                                    PanelConfigutaion.udtZoneAdjectives.Add(dRow.Cells[3].Value.ToString());
                                }
                            }
                        }
                        catch(System.Exception exc){
                        }


                        // The dialog runs before updateFACPWithCustomData, so customAdjective
                        // holds the words chosen in it. The dropdown lists are then rebuilt from
                        // the panel data.
                        invokeAddAdjective();
                        updateFACPWithCustomData("adjective");
                        // Item order is kept: built-in words from zone 0, then custom words, then
                        // the "CUSTOMADJECTIVE" and "N/A" entries last. Both grids get the same
                        // list. Every zone is assumed to share zone 0's built-in words.
                        ColumnAdjective.Items.Clear();

                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                        {
                            ColumnAdjective.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                        }
                        // An empty custom list adds nothing here, so the dropdown then shows only
                        // the built-in words and the two special entries.
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                        {
                            ColumnAdjective.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                        }
                        ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                        ColumnAdjective.Items.Add("N/A");
                        // The second grid's column gets its own copy of the same items, so both
                        // grids offer identical choices.
                        AdjectiveLastFive.Items.Clear();
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                        {
                            AdjectiveLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                        {
                            AdjectiveLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                        }
                        AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                        AdjectiveLastFive.Items.Add("N/A");
                        // j tracks the row number alongside the foreach, because the grid indexer
                        // needs a numeric row index.
                        int j = 0;

                        // Rebuilding the items can leave grid values that are not in the list, so
                        // each row's column 3 is rewritten from strZoneNounFirstFive. That array
                        // must have at least as many entries as the grid has rows.
                        foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                        {
                            this.gridZoneFirstFive[3, j].Value = strZoneNounFirstFive[j];
                            j++;
                        }
                        j = 0;
                        foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                        {
                            this.gridZoneLastFive[3, j].Value = strZoneNounLastFive[j];
                            j++;
                        }
                        // ComboAdjective is the open editing control. It is given the column's new
                        // entries so that the open editor offers the same choices as the column.
                        ComboAdjective.Items.Clear();
                        // Every item added above is a string, so the cast to String in foreach
                        // holds.
                        foreach (String s in ColumnAdjective.Items)
                        {
                            ComboAdjective.Items.Add(s);
                        }
                        // Shows the word entered in the dialog when there is one; otherwise falls
                        // back to the default "NORTH".
                        if (strPrimaryCustomZoneEnter != null)
                        {
                            ComboAdjective.Text = strPrimaryCustomZoneEnter;
                        }
                        else
                        {
                            ComboAdjective.Text = "NORTH";
                        }
                    }
                }

            }
            catch (System.Exception)
            {
                // A failure anywhere outside the snapshot block shows a generic message. Item
                // lists cleared before the failure stay partly built until the next rebuild.
                MessageBox.Show("Error");

            }
        }

        /// <summary>
        /// Noun counterpart of ComboAdjective_Index for the first grid. It uses column 4,
        /// "CUSTOMNOUN" and the default "BASEMENT".
        /// </summary>
        private void ComboNoun_Index(object sender, System.EventArgs e)
        {
            try
            {
                // This is the same loading gate as in the adjective handler: selections made while
                // the flag is false are ignored.
                if (PanelConfigutaion.boolForFirstTimeLoading == true)
                {
                    if (ComboNoun.Text == "N/A")
                    {
                        ComboNoun.Text = "BASEMENT";
                        lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                    }
                    else if (ComboNoun.Text == "CUSTOMNOUN")
                    {
                        //Adding current zone nouns to udtZoneNouns
                        try
                        {
                            // This snapshots column 4 of both grids, first grid first, into the
                            // static noun list before the noun dialog opens.
                            PanelConfigutaion.udtZoneNouns.Clear();
                            foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                            {
                                if (dRow.Cells[4].Value.ToString() != null)
                                {
                                    PanelConfigutaion.udtZoneNouns.Add(dRow.Cells[4].Value.ToString());
                                }
                            }
                            foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                            {
                                if (dRow.Cells[4].Value.ToString() != null)
                                {
                                    PanelConfigutaion.udtZoneNouns.Add(dRow.Cells[4].Value.ToString());
                                }
                            }
                        }
                        catch (System.Exception exc)
                        {
                        }

                        // The dialog must finish before updateFACPWithCustomData reads its
                        // selection.
                        invokeAddNoun();
                        updateFACPWithCustomData("noun");
                        // The first grid's noun column is rebuilt as built-in nouns from zone 0,
                        // then custom nouns, then "CUSTOMNOUN" and "N/A".
                        ColumnNoun.Items.Clear();

                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                        {
                            ColumnNoun.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                        {
                            ColumnNoun.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                        }
                        ColumnNoun.Items.Add("CUSTOMNOUN");
                        ColumnNoun.Items.Add("N/A");
                        // The second grid's noun column gets the same list in the same order.
                        NounLastFive.Items.Clear();
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                        {
                            NounLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                        {
                            NounLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                        }
                        NounLastFive.Items.Add("CUSTOMNOUN");
                        NounLastFive.Items.Add("N/A");

                        // j is the numeric row index used by the grid indexer in the restore loops
                        // below.
                        int j = 0;

                        // Restores column 4 of each row from strZoneAdjectivesFirstFive after the
                        // item lists change. The array must cover every row.
                        foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                        {
                            // Each row's column 4 is rewritten here, so a value dropped from the
                            // new item list does not stay in the cell.
                            this.gridZoneFirstFive[4, j].Value = strZoneAdjectivesFirstFive[j];
                            j++;
                        }
                        j = 0;
                        foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                        {
                            this.gridZoneLastFive[4, j].Value = strZoneAdjectivesLastFive[j];
                            j++;
                        }

                        // The open noun editor is refilled from ColumnNoun so that it matches the
                        // rebuilt column.
                        ComboNoun.Items.Clear();
                        foreach (String s in ColumnNoun.Items)
                        {
                            ComboNoun.Items.Add(s);
                        }
                        // strPrimaryCustomZoneEnter is shared with the adjective handler of the
                        // same grid.
                        if (strPrimaryCustomZoneEnter != null)
                        {
                            ComboNoun.Text = strPrimaryCustomZoneEnter;
                        }
                        else
                        {
                            ComboNoun.Text = "BASEMENT";
                        }

                    }
                }

            }
            catch (System.Exception exc)
            {
                // Exceptions outside the snapshot block surface only as a generic "Error" message.
                MessageBox.Show("Error");

            }
        }

        /// <summary>
        /// Handles the second grid. Unlike the first-grid handlers, it is not gated by
        /// boolForFirstTimeLoading. It restores strPrimaryCustonZoneEnterLastFive rather than the
        /// first-grid value.
        /// </summary>
        private void ComboNounLastFive_Index(object sender, System.EventArgs e)
        {
            try
            {
                // This is the same special handling as ComboNoun_Index, but for the editing combo
                // of the second grid.
                if (ComboNounLastFive.Text == "N/A")
                {
                    ComboNounLastFive.Text = "BASEMENT";
                    lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                }
                else if (ComboNounLastFive.Text == "CUSTOMNOUN" )
                {
                    //Adding current zone nouns to udtZoneNouns
                    try
                    {
                        // The snapshot still covers both grids, first grid first, even though only
                        // the second grid's cell is being edited.
                        PanelConfigutaion.udtZoneNouns.Clear();
                        foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                        {
                            if (dRow.Cells[4].Value.ToString() != null)
                            {
                                PanelConfigutaion.udtZoneNouns.Add(dRow.Cells[4].Value.ToString());
                            }
                        }
                        foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                        {
                            if (dRow.Cells[4].Value.ToString() != null)
                            {
                                PanelConfigutaion.udtZoneNouns.Add(dRow.Cells[4].Value.ToString());
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                    }


                    // The add dialog runs before the panel data is updated, so
                    // updateFACPWithCustomData reads the words the installer has just chosen.
                    invokeAddNoun();
                    updateFACPWithCustomData("noun");
                    // Both grids' noun columns are rebuilt, because a custom noun added from
                    // either grid belongs to the one shared custom list.
                    ColumnNoun.Items.Clear();

                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                    {
                        ColumnNoun.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                    {
                        ColumnNoun.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                    }
                    ColumnNoun.Items.Add("CUSTOMNOUN");
                    ColumnNoun.Items.Add("N/A");
                    NounLastFive.Items.Clear();
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                    {
                        NounLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                    {
                        NounLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                    }
                    NounLastFive.Items.Add("CUSTOMNOUN");
                    NounLastFive.Items.Add("N/A");

                    int j = 0;

                    // The second grid is restored before the first here. The order has no effect,
                    // because each loop writes only its own grid from its own array.
                    foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                    {
                        this.gridZoneLastFive[4, j].Value = strZoneAdjectivesLastFive[j];
                        j++;
                    }
                    j = 0;

                    foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                    {
                        this.gridZoneFirstFive[4, j].Value = strZoneAdjectivesFirstFive[j];
                        j++;
                    }
                    // Copies NounLastFive's items, not ColumnNoun's, into the combo. Both lists
                    // hold the same entries.
                    ComboNounLastFive.Items.Clear();
                    foreach (String s in NounLastFive.Items)
                    {
                        ComboNounLastFive.Items.Add(s);
                    }
                    // The second grid keeps its own entered-word field, separate from the first
                    // grid's strPrimaryCustomZoneEnter.
                    if (strPrimaryCustonZoneEnterLastFive != null)
                    {
                        ComboNounLastFive.Text = strPrimaryCustonZoneEnterLastFive;
                    }
                    else
                    {
                        ComboNounLastFive.Text = "BASEMENT";
                    }
                }


            }
            catch (System.Exception exc)
            {
                MessageBox.Show("Error");

            }
        }

        /// <summary>
        /// Adjective counterpart of ComboNounLastFive_Index, using column 3 and the default
        /// "NORTH".
        /// </summary>
        private void ComboAdjectiveLastFive_Index(object sender, System.EventArgs e)
        {
            try
            {
                // This is not gated by boolForFirstTimeLoading, unlike the first-grid adjective
                // handler.
                if (ComboAdjectiveLastFive.Text == "N/A")
                {
                    ComboAdjectiveLastFive.Text = "NORTH";
                    lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                }
                else if (ComboAdjectiveLastFive.Text == "CUSTOMADJECTIVE" )
                {
                    //Adding current zone adjectives to udtZoneAdjectives
                    try
                    {
                        // Every zone's current adjective is collected from both grids before the
                        // adjective dialog opens.
                        PanelConfigutaion.udtZoneAdjectives.Clear();
                        foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                        {
                            if (dRow.Cells[3].Value.ToString() != null)
                            {
                                PanelConfigutaion.udtZoneAdjectives.Add(dRow.Cells[3].Value.ToString());
                            }
                        }
                        foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                        {
                            if (dRow.Cells[3].Value.ToString() != null)
                            {
                                PanelConfigutaion.udtZoneAdjectives.Add(dRow.Cells[3].Value.ToString());
                            }
                        }
                    }
                    catch (System.Exception exc)
                    {
                    }


                    invokeAddAdjective();

                    // The custom adjective list in the panel data is replaced before both
                    // adjective columns are rebuilt from it.
                    updateFACPWithCustomData("adjective");
                    ColumnAdjective.Items.Clear();

                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                    {
                        ColumnAdjective.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                    {
                        ColumnAdjective.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                    }
                    ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                    ColumnAdjective.Items.Add("N/A");
                    AdjectiveLastFive.Items.Clear();
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                    {
                        AdjectiveLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                    {
                        AdjectiveLastFive.Items.Add(PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                    }
                    AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                    AdjectiveLastFive.Items.Add("N/A");
                    int j = 0;

                    // Column 3 of the second grid is rewritten row by row from
                    // strZoneNounLastFive, which must have at least as many entries as that grid
                    // has rows.
                    foreach (DataGridViewRow dRow in this.gridZoneLastFive.Rows)
                    {
                        this.gridZoneLastFive[3, j].Value = strZoneNounLastFive[j];
                        j++;
                    }
                    j = 0;
                    foreach (DataGridViewRow dRow in this.gridZoneFirstFive.Rows)
                    {
                        this.gridZoneFirstFive[3, j].Value = strZoneNounFirstFive[j];
                        j++;
                    }
                    // The editor is filled from AdjectiveLastFive, the second grid's own column,
                    // which holds the same entries as ColumnAdjective.
                    ComboAdjectiveLastFive.Items.Clear();
                    foreach (String s in AdjectiveLastFive.Items)
                    {
                        ComboAdjectiveLastFive.Items.Add(s);
                    }
                    if (strPrimaryCustonZoneEnterLastFive != null)
                    {
                        ComboAdjectiveLastFive.Text = strPrimaryCustonZoneEnterLastFive;
                    }
                    else
                    {
                        ComboAdjectiveLastFive.Text = "NORTH";
                    }

                }


            }
            catch (System.Exception exc)
            {
                // Exceptions outside the snapshot block show only a generic message.
                MessageBox.Show("Error");

            }
        }

        /// <summary>
        /// Matches the shown text against the descriptions in the panel's all-call options and
        /// stores both the value and the description. The first match wins. If nothing matches, the
        /// stored setting and boolValueUpdated stay unchanged.
        /// </summary>
        private void cbxAllCallZone_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Changes that happen while the form fills its controls are ignored, so loading
                // does not mark the configuration as changed.
                if (PanelConfigutaion.boolForFirstTimeLoading == true)
                {
                    // The == comparison is exact and case-sensitive. For example, if the
                    // descriptions are A, B and C and the Text is B, index 1 is chosen and its
                    // strVal is stored.
                    for (int intAllCallZone = 0; intAllCallZone < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault.Length; intAllCallZone++)
                    {
                        if (cbxAllCallZone.Text == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[intAllCallZone].strDesc)
                        {
                            // Marks the configuration as changed only when a listed option was
                            // actually applied.
                            PanelConfigutaion.boolValueUpdated = true;
                            // The value is stored in strFeatureValue and the description in
                            // strFeatureValueDesc, both taken from the same matched option.
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[intAllCallZone].strVal;
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[intAllCallZone].strDesc;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
            }

        }

        private void btnReturnToMainScreen_Click(object sender, System.EventArgs e)
        {
            // Close ends this form; any changes are already held in the static panel data and are
            // not saved here.
            Close();
        }
        /// <summary>
        /// A fileExists result of -1 means the help file is absent; the installer is warned and no
        /// help window is opened.
        /// </summary>
        private void panServiceTerminal_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                // Refresh repaints the form before the file check, so a dialog does not open over
                // a half-drawn form.
                this.Refresh();
                // Only a result of -1 blocks help; any other value from fileExists goes on to open
                // the topic.
                int iReturnVal = fileExists(CustomerDetail.strStaticHelpFile);
                if (iReturnVal == -1)
                {
                    // strMessage is a field of this form that supplies the warning text.
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The help topic is chosen by the numeric id of the HelpID entry, passed as text.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ServiceTerminal).ToString());
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// This follows the same pattern as panServiceTerminal_HelpRequested, opening the topic for
        /// HelpID.Others.
        /// </summary>
        private void gbxCanadianOption_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {
                this.Refresh();
                int iReturnVal = fileExists(CustomerDetail.strStaticHelpFile);
                if (iReturnVal == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Others).ToString());
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// This follows the same check-then-open pattern, with the topic for
        /// HelpID.ANNAudio_25_50ZS.
        /// </summary>
        private void gbxAnnZPM_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
                       try
            {
                this.Refresh();
                int iReturnVal = fileExists(CustomerDetail.strStaticHelpFile);
                if (iReturnVal == -1)
                {
                    MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Exceptions from the help call are discarded, so a failure to open help gives no
                // message.
                Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNAudio_25_50ZS).ToString());
            }
            catch (System.Exception exc)
            {
            }
            
        }

        /// <summary>
        /// Each of the button handlers from here to button6_Click_1 only calls Close.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets header sizing for the six event grids, primary and secondary, in one place.
        /// </summary>
        private void coloumnAutoResize()
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("ddd");
                // AutoSize lets each header row grow in height to fit its caption text.
                this.gridNacEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridSystemEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridUploadDownLoadOnPrimaryEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridNacEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.gridUploadDownLoadSecondary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
            catch (System.Exception exc)
            {
            }
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button3_Click_2(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button4_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button5_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button3_Click_3(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button5_Click_2(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button5_Click_3(object sender, System.EventArgs e)
        {
            Close();
        }

        private void button6_Click_1(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Report type 2 is stored in FACP.iReportType before the report is built, and the same
        /// value is passed on. The cursor is reset in finally, so a failure does not leave it busy.
        /// </summary>
        private void btnPrintHistory_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor stays on while the XML and PDF are built on the UI thread.
                this.Cursor = Cursors.WaitCursor;
                FACP.iReportType = 2;
                // The int result is not checked; GenerateCustomerData reports its own failures in
                // message boxes.
                GenerateCustomerData("History", FACP.iReportType);
            }
            catch (System.Exception exc)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the current CUSTOMER data as report.
        /// </summary>
        /// <param name="strType">Type of report e.g. status,history,alarm.</param>
        /// <param name="nReportType">MS5 report type.</param>
        private int GenerateCustomerData(string strType, int nReportType)
        {
            // The result is -1 when the XML or PDF step fails or a file is missing. It is 1 on
            // success and also after the errors handled below.
            int iReturnVal = -1;
            try
            {
                #region Declarations
                Customer udtCustomer;
                FACP udtFACP;
                Manager udtManager;
                #endregion

                #region Initializations
                // udtCustomer is passed by ref, so GenerateXmlData can fill in or replace the
                // customer whose FirstName names the PDF.
                udtCustomer = new Customer();
                udtFACP = new FACP();
                udtManager = new Manager();

                #endregion

                try
                {
                    try
                    {
                        #region Processing

                        // GenerateXmlData sets this through ref to the intermediate XML file that
                        // the report library reads.
                        string strXmlFileName = "";
                        // Any nonzero result ends the method with -1 before a PDF is attempted.
                        iReturnVal = GenerateXmlData(strType, nReportType, udtFACP, ref udtCustomer, ref strXmlFileName, CustomerDetail.intCustId);
                        if (iReturnVal != 0)
                        {
                            return -1;
                        }

                        // The local date-time text becomes part of the file name. '/' and ':' are
                        // replaced with '_' because Windows file names cannot contain them.
                        DateTime dtNow = System.DateTime.Now; // gets current datetime in required format
                        // Convert.ToString formats the time in the current culture. Only '/' and
                        // ':' are replaced, so spaces and other separators stay in the name; for
                        // example, 12:05:09 becomes 12_05_09.
                        string strDateTime = Convert.ToString(dtNow);
                        string AfterReplace = strDateTime.Replace("/", "_");
                        string Final = AfterReplace.Replace(":", "_");

                        // At this point iReturnVal is 0, because any other value has already
                        // returned.
                        switch (iReturnVal)
                        {
                            //'Successful
                            case 0:
                                // The PDFs go to a fixed folder on drive C, whatever the
                                // installation directory is.
                                DirectoryInfo objDirCon = new DirectoryInfo("C:\\FS-Tools\\ConventionalReports\\PDFs");
                                // Creates the output folder on first use so that writing the PDF
                                // does not fail.
                                if (!(objDirCon.Exists))

                                    System.IO.Directory.CreateDirectory("C:\\FS-Tools\\ConventionalReports\\PDFs");
                                // boolFileDelete starts true and then holds the report library's
                                // success flag.
                                bool boolFileDelete = true;
                                try
                                {
                                    try
                                    {
                                        // The name is customer first name, report type and time
                                        // stamp. Two reports for the same customer in the same
                                        // second get the same name.
                                        boolFileDelete = MS5Report.MS5ReportLib.GenerateReportForUploadDownload(strXmlFileName, "C:\\FS-Tools\\ConventionalReports\\PDFs\\"
                                                                                 + udtCustomer.FirstName + "_" + strType + "_" + Final + ".pdf", nReportType);
                                    }
                                    catch (Exception exc)
                                    {
                                        // The rethrown exception skips the XML delete below. An
                                        // IOException then reaches the message that follows the
                                        // switch, and any other exception reaches the final catch.
                                        throw exc;
                                    }

                                    // The intermediate XML is deleted whether or not the PDF
                                    // succeeded. An IOException during the delete is ignored, so
                                    // the file may remain.
                                    try
                                    {
                                        FileInfo fiCon;
                                        // FileInfo.Delete does nothing when the file is already
                                        // gone, so a missing XML file raises no exception here.
                                        fiCon = new FileInfo(strXmlFileName);
                                        //                        'Try to delete
                                        fiCon.Delete();
                                    }
                                    catch (System.IO.IOException exc)
                                    {
                                    }


                                    // A false result from the report library means the PDF was not
                                    // produced.
                                    if (boolFileDelete == false)
                                    {

                                        MessageBox.Show("Problem generating print report for " + strType + " upload.", "FS-Tools Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        // The XML has already been removed by this point, so
                                        // returning -1 leaves no intermediate file from this run.
                                        return -1;
                                    }
                                }
                                catch (System.TypeInitializationException)
                                {
                                }
                                // A TypeInitializationException from the report library is
                                // discarded above, with no message. Control still breaks here and
                                // the method returns 1.
                                break;

                            //'FS-Tools supporting files are not found
                            case -1:
                                MessageBox.Show("Application could not find supporting files. Application can not continue" + strType, "FS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                        #endregion
                    }
                    catch (System.IO.IOException)
                    {
                        // An IOException here usually comes from a PDF of the same name that is
                        // held open.
                        MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (FileNotFoundException exc)
                {
                    // A missing file anywhere in the processing shows the repair message and
                    // returns -1.
                    MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    #region Finally Block
                    // The locals are cleared here as well; the finally block below still runs
                    // after this return.
                    if ((udtCustomer != null))
                    {
                        udtCustomer = null;
                    }
                    if ((udtManager != null))
                    {
                        udtManager = null;
                    }
                    return -1;
                    #endregion
                }
                finally
                {
                    #region Release Memory

                    // The finally block runs on every exit from the inner try, including the early
                    // returns of -1.
                    if ((udtCustomer != null))
                    {
                        udtCustomer = null;
                    }
                    if ((udtManager != null))
                    {
                        udtManager = null;
                    }
                    #endregion
                }
            }
            catch (System.Exception exc)
            {
                // Any other exception, including one rethrown from the report call, shows this
                // message and the method continues to return 1.
                MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // 1 is returned on success as well as after the IOException,
            // TypeInitializationException and general error paths, so callers cannot tell these
            // apart by the result.
            return 1;
        }
    }



}
