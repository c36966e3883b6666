/*
 * Keeps the in-memory panel configuration held in udtFACPForDataPopulation in step with edits made
 * in the form's grids. For relay types and annunciator-bus module types, the handlers copy the
 * chosen cell text into strFeatureValueDesc. They then look that text up by strDesc among the
 * setting's udtDefault entries and store the matching strVal in strFeatureValue. Zone event code
 * edits skip the lookup and write the cell text into both fields.
 * FillStrFeatureValForSilenceInhibit does the same description-to-value lookup for the
 * silence-inhibit setting of four nACs entries, without reading any grid. The cell handlers act
 * only while boolForFirstTimeLoading is true, and they set boolValueUpdated when they do; every
 * method catches its own exceptions.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;
using Honeywell.Zenvefen.PKPackage.Panel;





namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns each stored silence-inhibit description back into its code, for nACs entries 0 to
        /// 3 in turn. Example: if udtDefault holds {strDesc "A", strVal "0"} and {strDesc "B",
        /// strVal "1"} and strFeatureValueDesc is "B", the first comparison fails, the second
        /// matches, strFeatureValue becomes "1" and the loop stops. If no entry matches,
        /// strFeatureValue keeps whatever it held before.
        /// </summary>
        private void FillStrFeatureValForSilenceInhibit()
        {
            // Any exception, such as nACs having fewer than four entries, is swallowed here with
            // no message. Lookups that finished before the throw keep their writes, and later ones
            // do not run.
            try
            {
                // One counter is shared by all four loops, and each loop resets it to zero before
                // it searches.
                int i;

                for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; i++)
                {
                    // The string == here is ordinal and case-sensitive, so a description that
                    // differs only in case or spacing finds no match.
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[i].strDesc ==
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault[i].strVal;
                        // Stopping at the first hit means that if two udtDefault entries share a
                        // strDesc, the earlier one's strVal wins.
                        break;
                    }
                }

                // Same lookup, applied to the second nACs entry's silence-inhibit setting.
                for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; i++)
                {
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[i].strDesc ==
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[1].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }
                }

                // Same lookup, applied to the third nACs entry.
                for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.udtDefault.Length; i++)
                {
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[i].strDesc ==
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[2].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }
                }

                // Same lookup, applied to the fourth nACs entry, which is the last one this method
                // touches.
                for (i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault.Length; i++)
                {
                    if (udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[i].strDesc ==
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValueDesc)
                    {
                        udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.nACs[3].nACSilenceInhibit.udtDefault[i].strVal;
                        break;
                    }
                }

            }
            catch (System.Exception)
            {
            }
        }

        #region Form Events

        
        //Output Form

        private void gridRelayIpOp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Handles an edit in the relay grid: the row picks relays[row] and the chosen relay
            // type is stored in the model. Every exception in this handler is discarded with no
            // message, so a failed edit leaves the model as it was.
            try
            {
                // Edits are copied into the model only while this flag is true. Cell changes made
                // while it is false, for example when code fills the grid, leave the model and
                // boolValueUpdated untouched.
                if (boolForFirstTimeLoading == true)
                {
                    // Set before the row and column checks, so an edit in any cell marks the
                    // configuration as changed, even in cells this handler never stores.
                    boolValueUpdated = true;
                    int inttempp = e.RowIndex;
                    // Only rows 0, 1 and 2 have a case, and they map to relays[0], relays[1] and
                    // relays[2]. An edit in any other row is marked as changed but not stored.
                    switch (inttempp)
                    {
                        case 0:
                            // Only column 1 is stored. Edits in other columns of these rows are
                            // ignored apart from the changed flag.
                            if (e.ColumnIndex == 1)
                            {
                                // The value is read by the column name "ColumnRelayType", not by
                                // e.ColumnIndex, so it follows that named column wherever it sits.
                                // A null cell Value makes ToString throw before the assignment,
                                // and the catch leaves the model unchanged.
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", inttempp].Value.ToString();
                                string strTemp1 = udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValueDesc;
                                // Finds the code for the chosen text by matching it against each
                                // udtDefault strDesc. With entries {"A","0"} and {"B","1"} and the
                                // text "B", strFeatureValue becomes "1".
                                for (int t = 0; t < udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault.Length; t++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[t].strDesc == strTemp1)
                                    {
                                        // If no entry matches, only strFeatureValueDesc has
                                        // changed, and strFeatureValue keeps its earlier code.
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[0].relayFunction.udtDefault[t].strVal;
                                        break;
                                    }
                                }
                            }
                            break;

                        // The same store-and-lookup as row 0, written into relays[1].
                        case 1:
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", inttempp].Value.ToString();
                                string strTemp1 = udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValueDesc;
                                for (int t = 0; t < udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault.Length; t++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.udtDefault[t].strDesc == strTemp1)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[1].relayFunction.udtDefault[t].strVal;
                                        break;
                                    }
                                }
                            }
                            break;

                        // The same store-and-lookup as row 0, written into relays[2].
                        case 2:
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValueDesc = gridRelayIpOp["ColumnRelayType", inttempp].Value.ToString();
                                string strTemp1 = udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValueDesc;
                                for (int t = 0; t < udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault.Length; t++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault[t].strDesc == strTemp1)
                                    {
                                        udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.strFeatureValue = udtFACPForDataPopulation.ConfigData.inputOutput.relays[2].relayFunction.udtDefault[t].strVal;
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }

        }


                /// <summary>
                /// When focus leaves the gbxANNEnable group box, it is moved to the annunciator-bus
                /// grid.
                /// </summary>
                private void gbxANNEnable_Leave(object sender, System.EventArgs e)
        {
            gridANNBUS.Focus();
        }
        
        

        /// <summary>
        /// Handles an edit in the annunciator-bus grid. Column 2 holds the module type, and rows 0
        /// to 7 map to annBusAddr[0] to annBusAddr[7]. Each case stores the cell text as
        /// strFeatureValueDesc, then looks it up in that address's udtDefault to set
        /// strFeatureValue.
        /// </summary>
        private void gridANNBUS_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // As in the relay handler, nothing is marked or stored unless
                // boolForFirstTimeLoading is true.
                if (boolForFirstTimeLoading == true)
                {
                    // Marked before the column check, so edits in columns other than 2 also count
                    // as a change.
                    boolValueUpdated = true;
            
                    // Only the module-type column is copied into the model. All other columns of
                    // this grid are dropped here.
                    if (e.ColumnIndex == 2)
                    {

                        // Each row index is used directly as the annBusAddr index. Rows above 7
                        // have no case and are not stored.
                        switch (e.RowIndex)
                        {
                            case 0:
                                // Row 0 writes to annBusAddr[0] by a literal index and then uses
                                // e.RowIndex, which is also 0 here. Both refer to the same entry.
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[0].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                // Same first-match lookup as the other handlers: description in,
                                // strVal out. If nothing matches, the previous code is kept.
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 1:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;
                            // Rows 4 to 7 repeat the same steps, each on the annBusAddr entry at
                            // its own row index.
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;

                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc = gridANNBUS[e.ColumnIndex, e.RowIndex].Value.ToString();
                                for (int iCount = 0; iCount < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault.Length; iCount++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strDesc == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.strFeatureValue = udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusAddr[e.RowIndex].moduleType.udtDefault[iCount].strVal;
                                        break;
                                    }
                                }
                                break;

                        }

                    }
                }
            }
            catch (Exception)
            {
                // Unlike the relay handler, a failure here is shown to the user as a dialog with a
                // fixed text that carries no exception details.
                MessageBox.Show("Error in line 3480");
            }
        }


        /// <summary>
        /// Handles an edit in the primary-phone zone events grid and writes the cell text into both
        /// strFeatureValue and strFeatureValueDesc of one event-code field, with no udtDefault
        /// lookup. Columns 2, 4, 6 and 8 go to zones[row] as alarm, disable, fault and
        /// zoneMaintenance. Columns 3, 5, 7 and 9 go to the matching zonesRestoral[row] fields.
        /// </summary>
        void gridZoneEventsOnPrimary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The same gate on boolForFirstTimeLoading as the other grid handlers.
                if (boolForFirstTimeLoading == true)
                {
                    boolValueUpdated = true;
                    // When boolCommPrimaryChanged is set, the edit is only flagged as a change and
                    // is not written to the model. The flag is set and cleared elsewhere in the
                    // class.
                    if (boolCommPrimaryChanged)
                        return;

                    // With communication format "2", only the four non-restoral columns are
                    // stored. Edits in columns 3, 5, 7 and 9 are flagged but ignored.
                    if (udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // The grid row index is used directly as the zones index, so the grid's
                        // row order must match the order of the zones array.
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                        }
                    }
                    else
                    {
                        // Other formats store both the event columns and the restoral columns. The
                        // even-numbered cases repeat the mapping of the format-"2" branch.
                        switch (e.ColumnIndex)
                        {
                            case 2:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 4:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 6:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 8:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;


                            // Columns 3, 5, 7 and 9 sit to the right of their event columns and
                            // fill zonesRestoral[row]: alarm, disable, fault and zoneMaintenance.
                            case 3:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].alarmCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 5:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].disableCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            case 7:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].faultCode.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;
                            // Column 9 is the last mapped column. Edits in columns 0 and 1, or
                            // beyond 9, are not stored in either branch.
                            case 9:
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValue = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zonesRestoral[e.RowIndex].zoneMaintenance.strFeatureValueDesc = gridZoneEventsOnPrimary[e.ColumnIndex, e.RowIndex].Value.ToString();
                                break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The dialog shows the full exception text, including its stack trace. Nothing is
                // rolled back, and a field whose strFeatureValue was already written before the
                // failure keeps that value.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
    }

}
