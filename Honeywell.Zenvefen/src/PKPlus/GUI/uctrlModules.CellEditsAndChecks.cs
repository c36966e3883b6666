/*
 * Keeps the module grid in step with the panel's module configuration and filters what users can
 * type into it. When a Z1–Z5 or Custom Label cell changes, gridModules_CellValueChanged reads the
 * loop from column 1 and the module number from column 2. It turns them into an index into
 * SystemInformation.objFacp.deviceConfigData.module, writes or clears the matching feature value,
 * and sets SystemInformation.boolDataChange. The same handler then counts ticked boxes in column 0
 * and range-checks zone entries for the current panel type. EditingControlShowing attaches key
 * filters to the grid's text editors; the other handlers delete graphical-view devices, show
 * context help and shift control sizes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlModules : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Maps an edited cell to one module slot. The index is the column 2 module number, plus a
        /// loop offset (159 for loop "2", 318 for loop "3", none otherwise), minus one. For
        /// example, module 4 on loop 3 gives 4 + 318 - 1 = index 321. strFeatureValue and
        /// strFeatureValueDesc of the column's feature both receive the same text, or an empty
        /// string when the cell is cleared. For Facp9050 panels, only loop 2 is shifted on the
        /// non-empty path, and zone numbers of 20 or more are rejected.
        /// </summary>
        private void gridModules_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        { 
        // Nothing below runs during first load. Filling the grid therefore neither writes to the
        // module model, moves iCheckCounter nor blanks zone cells.
        if (!SystemInformation.bFirstTimeLoading)
          {

            // Module is a 1-based number; every write below indexes module[module - 1].
            int module = 0;

            // The column name chooses the feature: Z1 to Z5 map to Zone1 to Zone5 and "Custom
            // Label" to CustomLabel. Edits to any other column go straight to the checkbox count
            // and range checks further down.
            if (gridModules.Columns[e.ColumnIndex].Name == "Z1")
            {
             // On a Facp9050 panel, zone numbers must stay below 20, and only a loop "2" row gets
             // an offset.
             if (SystemInformation.objFacp is Facp9050)
             {
             module=Convert.ToInt32(gridModules[2, e.RowIndex].Value);
             if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
             {
             // Convert.ToInt32 parses the cell text, so "7" is stored while "20" or "35" goes to
             // the else branch. Text that is not a whole number makes Convert.ToInt32 throw
             // FormatException.
             if (Convert.ToInt32(gridModules[e.ColumnIndex, e.RowIndex].Value) < 20)
             {
               // Module 12 on loop 2 becomes 171, so slot index 170 is written.
               if (gridModules[1, e.RowIndex].Value.ToString() == "2")
               {
                        module = module + 159;

               }
                 SystemInformation.objFacp.deviceConfigData.module[module-1].Zone1.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                 SystemInformation.objFacp.deviceConfigData.module[module-1].Zone1.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
             }
             else
             {
                // Setting the cell Value raises CellValueChanged again for the same cell, and that
                // second pass takes the empty-value branch below.
                gridModules[e.ColumnIndex, e.RowIndex].Value = "";
                // The module number is re-read and shifted for a loop 2 row, so this clears the
                // slot the row maps to.
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                    module = module + 159;

               
                SystemInformation.objFacp.deviceConfigData.module[module-1].Zone1.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module-1].Zone1.strFeatureValueDesc = "";
                
             }
           
             }
             else
             {
              
                // The row's module number read above is shifted for a loop 2 row before the
                // slot is cleared.
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                    module = module + 159;
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValueDesc = "";
                // CheckForZones receives the column name, here "Z1", and the row index after the
                // slot's Zone1 fields have been emptied.
                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

             }
         }
            else
         {
               // Other panel types accept any non-empty zone text at this point. For Facp9900,
               // FacpES200 and FacpES50 panels, the numeric range is checked at the end of this
               // handler.
               module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
                if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {

                
                   // Loop "3" adds 318, so module 2 on loop 3 writes index 319.
                   if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                   {
                        module = module + 159;

                   }
                   else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
                    {
                     module = module + 318;
                    }

                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
              }
              else
               {
                // LoopOffset yields the same 0, 159 or 318 shift as the inline checks above, so
                // the slot cleared is the one a non-empty value for this row is written to.
                module = module + LoopOffset(e.RowIndex);
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone1.strFeatureValueDesc = "";

                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

              }
             }
                   // Set after every Z1 change, including one that was rejected and blanked, so
                   // any edit to this column marks the data as changed.
                   SystemInformation.boolDataChange = true;
            }
            else if (gridModules.Columns[e.ColumnIndex].Name == "Z2")
            {
              // Z2 to Z5 follow the same shape as Z1 but write the Zone2 to Zone5 feature of the
              // slot.
              if (SystemInformation.objFacp is Facp9050)
                  {
           
            module=Convert.ToInt32(gridModules[2, e.RowIndex].Value);
           
            if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
            {
               // The same limit of 20 applies to Zone2 on a Facp9050 panel; "19" is stored and
               // "20" is blanked.
               if (Convert.ToInt32(gridModules[e.ColumnIndex, e.RowIndex].Value) < 20)
              {
                 if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                 {
                       module = module + 159;

                 }
                 SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                 SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
              }
              else
              {
                gridModules[e.ColumnIndex, e.RowIndex].Value = "";
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
              
         
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValueDesc = "";
               
              }
            }
            else
            {
              CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex); 

              SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValueDesc = "";
            }

        }


            else
        {
        // On other panels, loop "2" and loop "3" rows are both shifted before Zone2 is written.
        module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
         if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
          {
          

            if (gridModules[1, e.RowIndex].Value.ToString() == "2")
            {
                module = module + 159;

            }
            else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
            {
                module = module + 318;
            }
            SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
            }
            else
            {
                // When the value is emptied, this path clears the slot the row maps to, using the
                // same loop offset as the non-empty path.
                module = module + LoopOffset(e.RowIndex);
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone2.strFeatureValueDesc = "";

                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);
            }
        }
            SystemInformation.boolDataChange = true;
        }
            else if (gridModules.Columns[e.ColumnIndex].Name == "Z3")
            {

            // Zone3 on a Facp9050 panel uses the same limit of 20 as Z1 and Z2.
            if (SystemInformation.objFacp is Facp9050)
            {

                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
                if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    if (Convert.ToInt32(gridModules[e.ColumnIndex, e.RowIndex].Value) < 20)
                    {
                        if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                        {
                            module = module + 159;

                        }
                        SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                        SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        gridModules[e.ColumnIndex, e.RowIndex].Value = "";
                        module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
                        SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValue = "";
                        SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValueDesc = "";

                    }
                }
                else
                {

                    
                    CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValue = "";
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValueDesc = "";
                }
            }
            else
            {
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
                if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {

                    


                    if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                    {
                        module = module + 159;

                    }
                    else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
                    {
                        module = module + 318;
                    }
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();

                }
                else
                {
                    CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                    // In this branch CheckForZones is called first, and the loop offset is added
                    // just before the Zone3 fields are emptied.
                    module = module + LoopOffset(e.RowIndex);
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValue = "";
                    SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone3.strFeatureValueDesc = "";
                }
            
            }
            SystemInformation.boolDataChange = true; 
        }
            else if (gridModules.Columns[e.ColumnIndex].Name == "Z4")
            {
             // Z4 writes the Zone4 feature with the same loop offsets and Facp9050 limit.
             if (SystemInformation.objFacp is Facp9050)
            {
             module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
             if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
            {
             if (Convert.ToInt32(gridModules[e.ColumnIndex, e.RowIndex].Value) < 20)
              {
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                {
                        module = module + 159;
                }
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
              }
            else
            {
                gridModules[e.ColumnIndex, e.RowIndex].Value = "";
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
              
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValueDesc = "";
            }
        }
        else
        {
                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValueDesc = "";
            
           
        }
    }
            else
            {
              module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
             if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
               {
                
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                {
                        module = module + 159;

                }
                else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
                {
                    module = module + 318;
                }
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
            else
            {
                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                module = module + LoopOffset(e.RowIndex);
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone4.strFeatureValueDesc = "";
            
            }
        }
            SystemInformation.boolDataChange = true;
        }
            else if (gridModules.Columns[e.ColumnIndex].Name == "Z5")
            {
            // Z5 is the last zone column handled here; values of 20 or more are blanked on a
            // Facp9050 panel.
            if (SystemInformation.objFacp is Facp9050)
              {
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
            if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
            {
              if (Convert.ToInt32(gridModules[e.ColumnIndex, e.RowIndex].Value) < 20)
              {
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                {
                        module = module + 159;

                }
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
              }
              else
              {
                gridModules[e.ColumnIndex, e.RowIndex].Value = "";
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
              
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValueDesc = "";
              }
            }
            else
            {
                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValueDesc = "";
             
            }
        }
            else
            {
                module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
             if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
               
                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                {
                        module = module + 159;

                }
                else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
                {
                    module = module + 318;
                }
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
             }
             else
               {
                CheckForZones(gridModules.Columns[e.ColumnIndex].Name, e.RowIndex);

                module = module + LoopOffset(e.RowIndex);
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].Zone5.strFeatureValueDesc = "";
            
               
             }
           }
            SystemInformation.boolDataChange = true; 
        }
        else if (gridModules.Columns[e.ColumnIndex].Name == "Custom Label")
        {
              // Custom Label has no panel-specific branch: every panel type takes the loop 2 and
              // loop 3 offsets.
              module = Convert.ToInt32(gridModules[2, e.RowIndex].Value);
              if (gridModules[e.ColumnIndex, e.RowIndex].Value != null && gridModules[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
              {
                

                if (gridModules[1, e.RowIndex].Value.ToString() == "2")
                {
                    module = module + 159;

                }
                else if (gridModules[1, e.RowIndex].Value.ToString() == "3")
                {
                    module = module + 318;
                }
                // Text longer than 20 characters is cut to its first 20, so a 25-character label
                // keeps characters 0–19. The editor's MaxLength of 20, set in
                // EditingControlShowing, limits typing to the same length.
                SystemInformation.objFacp.deviceConfigData.module[module - 1].CustomLabel.strFeatureValue = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 20 ? gridModules[e.ColumnIndex, e.RowIndex].Value.ToString().Substring(0, 20) : gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();
                SystemInformation.objFacp.deviceConfigData.module[module - 1].CustomLabel.strFeatureValueDesc = gridModules[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 20 ? gridModules[e.ColumnIndex, e.RowIndex].Value.ToString().Substring(0, 20) : gridModules[e.ColumnIndex, e.RowIndex].Value.ToString();

            }
            else
            {
                // An empty label clears both fields of the slot; CheckForZones is not called for
                // this column.
                module = module + LoopOffset(e.RowIndex);
                SystemInformation.objFacp.deviceConfigData.module[module - 1].CustomLabel.strFeatureValue = "";
                SystemInformation.objFacp.deviceConfigData.module[module - 1].CustomLabel.strFeatureValueDesc = "";
            }
            SystemInformation.boolDataChange = true; 
        }


// This part runs for every column change, not only the ones above. A row index below zero skips
// the checkbox count but still reaches the zone range checks.
if (e.RowIndex >= 0)
        {
          // An empty column 2 ends the handler here, so neither the count nor the zone range
          // checks run for such a row.
          if (gridModules[2, e.RowIndex].Value.ToString().Length > 0)
             {
           
		   DataGridViewCheckBoxCell gridCheckBoxCell = new DataGridViewCheckBoxCell();

             // The new cell is replaced at once by the row's column 0 cell. That cell must be a
             // checkbox cell, or the cast throws InvalidCastException.
             gridCheckBoxCell =  (DataGridViewCheckBoxCell)gridModules[0, e.RowIndex];

              // Only edits to column 0 change the count. "True" adds one, and any other non-null
              // value such as "False" subtracts one, so iCheckCounter follows the ticked rows as
              // long as each tick and untick raises this event once.
              if (e.ColumnIndex == 0 && gridCheckBoxCell.Value != null)
              {
                  if (gridCheckBoxCell.Value.ToString() == "True")
                      iCheckCounter++;
                  else
                      iCheckCounter--;
              }
            }
            else
             {
                  return;
             }
 }


        // These checks look at gridModules.CurrentCell and blank it when its number is out of
        // range: 0–255 for Facp9900, 0–99 for FacpES200 and 0–49 for FacpES50. The SounderBaseZone
        // column is checked as well as Z1–Z5.
        if (SystemInformation.objFacp is Facp9900)
        {
            if (gridModules.CurrentCell.OwningColumn.Name == "Z1" || gridModules.CurrentCell.OwningColumn.Name == "Z2" || gridModules.CurrentCell.OwningColumn.Name == "Z3"
             || gridModules.CurrentCell.OwningColumn.Name == "Z4" || gridModules.CurrentCell.OwningColumn.Name == "Z5" || gridModules.CurrentCell.OwningColumn.Name == "SounderBaseZone")
            {
                // An empty cell also counts as invalid, so it is set to string.Empty again. On a
                // Facp9900, a value of 300 is blanked and 255 is kept.
                if (!ValidZoneInputFor9900(gridModules.CurrentCell))
                    gridModules.CurrentCell.Value = string.Empty;
            }
        }
        else if (SystemInformation.objFacp is FacpES200)
        {
            if (gridModules.CurrentCell.OwningColumn.Name == "Z1" || gridModules.CurrentCell.OwningColumn.Name == "Z2" || gridModules.CurrentCell.OwningColumn.Name == "Z3"
            || gridModules.CurrentCell.OwningColumn.Name == "Z4" || gridModules.CurrentCell.OwningColumn.Name == "Z5" || gridModules.CurrentCell.OwningColumn.Name == "SounderBaseZone")
            {
                if (!ValidZoneInputForES200(gridModules.CurrentCell))
                    gridModules.CurrentCell.Value = string.Empty;
            }
        }
        else if (SystemInformation.objFacp is FacpES50)
        {
            if (gridModules.CurrentCell.OwningColumn.Name == "Z1" || gridModules.CurrentCell.OwningColumn.Name == "Z2" || gridModules.CurrentCell.OwningColumn.Name == "Z3"
           || gridModules.CurrentCell.OwningColumn.Name == "Z4" || gridModules.CurrentCell.OwningColumn.Name == "Z5" || gridModules.CurrentCell.OwningColumn.Name == "SounderBaseZone")
            {
                if (!ValidZoneInputForES50(gridModules.CurrentCell))
                    gridModules.CurrentCell.Value = string.Empty;
            }
        }

    }
    }
    /// <summary>
    /// Returns the index shift for a row from the loop text in column 1. "2" gives 159, "3" gives
    /// 318, and anything else, such as "1", gives 0. Callers add it to the 1-based module number
    /// before subtracting one.
    /// </summary>
    private int LoopOffset(int rowIndex)
    {
        string strLoop = gridModules[1, rowIndex].Value.ToString();
        if (strLoop == "2")
            return 159;
        else if (strLoop == "3")
            return 318;
        return 0;
    }

    /// <summary>
    /// Returns true only for non-empty text that parses to a number from 0 to 255; "256" or "-1"
    /// return false. Text that is not a whole number makes Convert.ToInt32 throw FormatException.
    /// </summary>
    private bool ValidZoneInputFor9900(DataGridViewCell dataGridViewCell)
    {
        if (!string.IsNullOrEmpty(dataGridViewCell.Value.ToString()))
        {
            if (Convert.ToInt32(dataGridViewCell.Value.ToString()) > 255 || Convert.ToInt32(dataGridViewCell.Value.ToString()) < 0)
            {
                return false;
            }
            else
                return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Same test as ValidZoneInputFor9900, with 49 as the upper bound: "49" passes and "50" fails.
    /// </summary>
    private bool ValidZoneInputForES50(DataGridViewCell dataGridViewCell)
    {
        if (!string.IsNullOrEmpty(dataGridViewCell.Value.ToString()))
        {
            if (Convert.ToInt32(dataGridViewCell.Value.ToString()) > 49 || Convert.ToInt32(dataGridViewCell.Value.ToString()) < 0)
            {
                return false;
            }
            else
                return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Same test with 99 as the upper bound, used for FacpES200 panels: "99" passes and "100"
    /// fails.
    /// </summary>
    private bool ValidZoneInputForES200(DataGridViewCell dataGridViewCell)
    {
        if (!string.IsNullOrEmpty(dataGridViewCell.Value.ToString()))
        {
            if (Convert.ToInt32(dataGridViewCell.Value.ToString()) > 99 || Convert.ToInt32(dataGridViewCell.Value.ToString())<0)
            {
                return false;
            }
            else
                return true;
        }
        else
            return false;
    }


        /// <summary>
        /// Clicks on header cells, which have index -1, are ignored.
        /// </summary>
        private void gridModules_CellContentClick(object sender, DataGridViewCellEventArgs e) {
         if (e.RowIndex < 0 || e.ColumnIndex < 0)

              return;

    if (e.ColumnIndex == 0)
    {
      // Committing the edit on a column 0 click sends the checkbox's new value to CellValueChanged
      // at once, where iCheckCounter is updated. Otherwise the change would only commit when the
      // cell loses focus.
      gridModules.EndEdit();
    }
        }

        /// <summary>
        /// All three graphical grids send the Delete key to deleteForGraphicalView. That method
        /// picks the loop from the radio buttons, not from the grid that raised the key.
        /// </summary>
        private void gridModulesGraphicalLoop2_KeyDown(object sender, KeyEventArgs e)
        {
        if (e.KeyCode == Keys.Delete) {
            deleteForGraphicalView();
        }
        }

        private void gridModulesGraphicalLoop3_KeyDown(object sender, KeyEventArgs e)
        {
        if (e.KeyCode == Keys.Delete)
        {

            deleteForGraphicalView();
        }
        }

        /// <summary>
        /// Builds a one-element list holding the selected address index of the loop whose radio
        /// button is checked. It then passes that list to deleteDevices with 1 as the second
        /// argument.
        /// </summary>
        private void deleteForGraphicalView()
        {
         
            ArrayList arlDevices=new ArrayList();
            // uctrlDetectors.idetector is reset to 0 first, even when the graphical view is not
            // selected and nothing is deleted.
            uctrlDetectors.idetector = 0;
            if (rdbGraphicalView.Checked)
            {
                // If none of the three loop radio buttons is checked, deleteDevices receives an
                // empty list.
                if (rdbLoop1.Checked)
                {
                    arlDevices.Add(iGraphicalAddressIndexLoop1);
                }
                else if (rdbLoop2.Checked)
                {
                    arlDevices.Add(iGraphicalAddressIndexLoop2);

                }
                else if (rdbLoop3.Checked)
                {
                    arlDevices.Add(iGraphicalAddressIndexLoop3);

                }
                deleteDevices(arlDevices, 1);
            }
        }

        private void gridModulesGraphicalLoop1_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Delete)
            {
                
                deleteForGraphicalView();

            }
        }

        /// <summary>
        /// Builds objDeviceType from two parallel lists: entry i takes arlIOType[i] as
        /// iDeviceIOType and arlDeviceTypeVal[i] as iDeviceTypeId, both through Convert.ToInt32.
        /// The length comes from arlDeviceTypeVal, so arlIOType needs at least as many items or
        /// indexing it throws ArgumentOutOfRangeException. Extra items in arlIOType are ignored.
        /// </summary>
        public int fillInputOutputdeviceTypes(ArrayList arlIOType, ArrayList arlDeviceTypeVal)
        {

            // A new array replaces any earlier objDeviceType, so entries from a previous call are
            // not kept.
            objDeviceType = new InputOutputTypesForDevices[arlDeviceTypeVal.Count];
            for (int iCount = 0; iCount < arlDeviceTypeVal.Count; iCount++)
            {
                objDeviceType[iCount] = new InputOutputTypesForDevices();
                objDeviceType[iCount].iDeviceIOType = Convert.ToInt32(arlIOType[iCount]);
                objDeviceType[iCount].iDeviceTypeId = Convert.ToInt32(arlDeviceTypeVal[iCount]);

               
            }
          
            // The method returns 0 whenever it completes; a bad list item surfaces as an exception
            // from Convert.ToInt32 instead.
            return 0;
        }

        /// <summary>
        /// Shows help message 172 from CustomerDetail.arlMessages in the shared context help box
        /// when the view group is entered.
        /// </summary>
        private void grpView_Enter(object sender, EventArgs e)
        {
         if (!SystemInformation.bFirstTimeLoading)
          {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[172].ToString();
          }	

        }

        private void grpSearch_Enter(object sender, EventArgs e)
        {
         if (!SystemInformation.bFirstTimeLoading)
          {
           // Facp9600, Facp9900, FacpES200 and FacpES50 panels get message 173; any other panel
           // type, such as Facp9050, gets 197.
           if (SystemInformation.objFacp is Facp9600 || SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)
            {
            
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[173].ToString();
            }	
	       else
             {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[197].ToString();
             }
          }
        }

        /// <summary>
        /// Each grid sets its own help text on Enter: 174 for the list grid, and 175 and 176 for
        /// graphical loops 1 and 2.
        /// </summary>
        private void gridModules_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[174].ToString();
            }	

        }

        private void gridModulesGraphicalLoop1_Enter(object sender, EventArgs e)
        {
         if (!SystemInformation.bFirstTimeLoading)
          {
            SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[175].ToString();
          }	

        }

        private void gridModulesGraphicalLoop2_Enter(object sender, EventArgs e)
        {
            if (!SystemInformation.bFirstTimeLoading)
            {
                SystemInformation.txtContextHelp.Text = CustomerDetail.arlMessages[176].ToString();
            }	
        }

        private void gridModulesGraphicalLoop3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each call grows or moves controls relative to their current size and position, so
        /// calling it twice applies the changes twice.
        /// </summary>
        public void ResolutionHelper()
        {
            // The five buttons each become 2 pixels taller.
            btnSearch.Height = btnSearch.Height + 2;
            btnClear.Height = btnClear.Height + 2;
            btnEdit.Height = btnEdit.Height + 2;
            btnDelete.Height = btnDelete.Height + 2;
            btnAddDevice.Height = btnAddDevice.Height + 2;



            gridModulesGraphicalLoop1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridModulesGraphicalLoop2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridModulesGraphicalLoop3.ScrollBars = System.Windows.Forms.ScrollBars.Both;

            // grpSearch moves 5 pixels down and then loses 2 pixels of height; groupBox3 gets the
            // same treatment, and grpView is only moved.
            grpSearch.SetBounds(grpSearch.Location.X, grpSearch.Location.Y + 5, 
                grpSearch.Width, grpSearch.Height);
            grpView.SetBounds(grpView.Location.X, grpView.Location.Y + 5, grpView.Width,
                grpView.Height);
            grpSearch.Height = grpSearch.Height - 2;
   
             groupBox3.SetBounds(groupBox3.Location.X, groupBox3.Location.Y + 5, 
                 groupBox3.Width, groupBox3.Height);
             groupBox3.Height = groupBox3.Height - 2;

        }
        /// <summary>
        /// Narrows and shifts controls relative to their current bounds. For example, a
        /// 500-pixel-wide gridModules becomes 458 wide and 5 pixels shorter, and the search and
        /// clear buttons move 30 pixels left. As with ResolutionHelper, repeating the call repeats
        /// the adjustment.
        /// </summary>
        public void checkDPI()
        { 
            grpSearch.Width = grpSearch.Width - 43;
            cmbValue.Width = cmbValue.Width - 45;
            gridModulesGraphicalLoop1.Width = gridModulesGraphicalLoop1.Width - 42;
            gridModulesGraphicalLoop2.Width = gridModulesGraphicalLoop2.Width - 42;
            gridModulesGraphicalLoop3.Width = gridModulesGraphicalLoop3.Width - 42;
            gridModules.Width = gridModules.Width - 42;
            btnSearch.SetBounds(btnSearch.Location.X-30, btnSearch.Location.Y, btnSearch.Width,
                btnSearch.Height);
            btnClear.SetBounds(btnClear.Location.X - 30, btnClear.Location.Y, btnClear.Width,
                btnClear.Height);
          
            gridModules.Height = gridModules.Height - 5;
            btnAddDevice.SetBounds(btnAddDevice.Location.X, btnAddDevice.Location.Y - 10,
                btnAddDevice.Width, btnAddDevice.Height);
            btnDelete.SetBounds(btnDelete.Location.X, btnDelete.Location.Y - 10,
                btnDelete.Width, btnDelete.Height);
            btnEdit.SetBounds(btnEdit.Location.X, btnEdit.Location.Y - 10, btnEdit.Width,
                btnEdit.Height);

        }

        /// <summary>
        /// Returns false on the first character outside the set 0–9, A–F, backspace and '-'.
        /// Otherwise it returns true, including for an empty string; lowercase a–f fail.
        /// </summary>
        private bool ValidateInput(string strValue)
        {
             char[] cValue=strValue.ToCharArray();
             int l = cValue.Length;
             for (int i = 0; i < l; i++)
             {
                 if (cValue[i] != '0' && cValue[i] != '1' && cValue[i] != '5' && cValue[i] != '4' && cValue[i] != '3' &&
                      cValue[i] != '2' && cValue[i] != 'F' && cValue[i] != 'E' && cValue[i] != 'D' && cValue[i] != 'C' &&
                     cValue[i] != 'B' && cValue[i] != 'A' && cValue[i] != '6' && cValue[i] != '7' && cValue[i] != '8' &&
                     cValue[i] != '9' && cValue[i] != '\b' && cValue[i] != '-')
                 {
                     return false;
                 }
             }

             return true;
        }

        /// <summary>
        /// Runs whenever a cell editor is shown. For text-box editors it sets a length limit,
        /// clears ReadOnly and hooks a KeyPress filter.
        /// </summary>
        private void gridModules_EditingControlShowing(object sender, 
            DataGridViewEditingControlShowingEventArgs e)
        {
         if (gridModules.CurrentCell.ColumnIndex != 1 || gridModules.CurrentCell.ColumnIndex != 0)
          {
           // The zone range is the columns strictly between ColumnCount - 7 and ColumnCount - 1;
           // with 15 columns, that is indexes 9 to 13.
           if (gridModules.CurrentCell.ColumnIndex > (gridModules.ColumnCount - 7) && 
               gridModules.CurrentCell.ColumnIndex < (gridModules.ColumnCount - 1))
             {
              TextBox txtEdit = e.Control as TextBox;


              if (txtEdit != null)
               {
                // Facp9900 zones go up to 255, so its editor allows 3 characters; other panels
                // allow 2, so at most 99 can be typed.
                if (SystemInformation.objFacp is Facp9900)
                    txtEdit.MaxLength = 3;
                else
                    txtEdit.MaxLength = 2;
                
                
                txtEdit.ReadOnly = false;

                // Key filtering happens in txtEditZone_KeyPress, which hands column 13 over to the
                // label filter.
                txtEdit.KeyPress +=
                    new KeyPressEventHandler(txtEditZone_KeyPress);
               }
            }
           else if (gridModules.CurrentCell.ColumnIndex == 13)
             {
              // This branch only handles column 13 when the zone range above does not already
              // include it.
              TextBox txtEditLabel = e.Control as TextBox;


              if (txtEditLabel != null)
               {
                txtEditLabel.MaxLength = 20;
                txtEditLabel.ReadOnly = false;

                txtEditLabel.KeyPress +=
                    new KeyPressEventHandler(txtEditCustomlabel_KeyPress);
               }
             }
          }
        }

        /// <summary>
        /// Lets through only the digits 0–9 and backspace. ValidateInput drops everything outside
        /// hex digits, backspace and '-', and the IsNumber/IsControl test then drops A–F and '-'. A
        /// row with no module number in column 2 accepts no keys at all.
        /// </summary>
        private void txtEditZone_KeyPress(object sender, KeyPressEventArgs e)
        {
        if (!SystemInformation.bFirstTimeLoading)
         {
            // A KeyPress on column 13 goes to txtEditCustomlabel_KeyPress, so that column gets
            // upper-casing instead of digit filtering.
            if (gridModules.CurrentCell.ColumnIndex == 13)
             {
              txtEditCustomlabel_KeyPress(sender, e);
             }
           else
             { 
            
              if (gridModules[2, gridModules.CurrentCell.RowIndex].Value == null ||
                  gridModules[2, gridModules.CurrentCell.RowIndex].Value.ToString().Length == 0)
                {
                  e.Handled = true;
                }
                else
                {
                char cKeyChar = e.KeyChar;
                string strValue = cKeyChar.ToString();

                // A single key is checked as a one-character string; for example, 'B' passes
                // ValidateInput but is then dropped because it is not a number.
                bool b = ValidateInput(strValue);
                if (b)
                 {
                  if (!(char.IsNumber(e.KeyChar)) && !(char.IsControl(e.KeyChar))) 
                      e.Handled = true; 
                 
                }
              else
                e.Handled = true;
             }
           }
         }
        }

        /// <summary>
        /// Blocks every key on rows with an empty module number, and otherwise turns a–z into
        /// capitals. Digits, symbols and existing capitals pass unchanged.
        /// </summary>
        private void txtEditCustomlabel_KeyPress(object sender, KeyPressEventArgs e) 
        {
            if (!SystemInformation.bFirstTimeLoading)
             {
                if (gridModules[2, gridModules.CurrentCell.RowIndex].Value == null ||
                        gridModules[2, gridModules.CurrentCell.RowIndex].Value.ToString().Length == 0)
                        {
                        e.Handled = true;
                        }
                else
                    {
                    int tmpLower = e.KeyChar;
                    // Codes 97 to 122 are a–z; subtracting 32 gives the capital, so 'q' (113)
                    // becomes 'Q' (81).
                    if ((tmpLower > 96 && tmpLower < 123))
                          {
                            int tmpUpper = tmpLower - 32;
                            e.KeyChar = (char)tmpUpper;

                          }
                   }
              }



        }
     






     }//class  
} // namespace Honeywell.Zenvefen.PKPlus.GUI
