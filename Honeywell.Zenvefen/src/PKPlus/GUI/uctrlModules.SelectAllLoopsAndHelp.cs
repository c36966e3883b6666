/*
 * Handles the modules screen of this user control. A select-all checkbox writes the first-column
 * checkbox of rows 0 through iCounter in gridModules and sets the edit, delete and add-device
 * buttons to match. Three loop radio buttons show one of three graphical loop grids and enable
 * edit and delete from that grid's top-left cell. New grid rows get an editable checkbox column
 * and can turn on search and clear. F1 help handlers pick a help file and topic from the panel
 * type in SystemInformation.objFacp. The handlers share the fields iCounter, bIsSelectAll,
 * SelectAllManual and strMessage.
 */
using System;
using System.ComponentModel;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;



namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// This class defines the user control "uctrlModules"
	/// </summary>
	/// 
	public partial class uctrlModules : System.Windows.Forms.UserControl 
	{
        /// <summary>
        /// Checking the box selects every row and leaves only edit and delete usable; unchecking
        /// clears every row and restores add-device, unless SelectAllManual is set.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception in either branch is swallowed, so a failure part-way through leaves
            // the flag, buttons and row checkboxes in whatever state had been reached.
            try
            {
                if (chkSelectAll.Checked)
                {
                    bIsSelectAll = true;                   
                    // iCounter is used as the index of the last row to touch, so -1 means there is
                    // nothing to select.
                    if (iCounter == -1)
                    {
                        MessageBox.Show("No Modules configured for selection.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Setting Checked to false raises this handler again before the next line
                        // runs. Unless SelectAllManual is set, that nested call takes the else
                        // branch: it clears bIsSelectAll, disables edit and delete, enables
                        // add-device and calls deSelectAllCheckBoxes, which loops zero times when
                        // iCounter is -1.
                        chkSelectAll.Checked = false;
                        bIsSelectAll = false;
                        return;
                    }
                    // This second guard catches a grid with no rows even when iCounter is 0 or
                    // more.
                    if (this.gridModules.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Modules configured for selection.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        chkSelectAll.Checked = false;
                        bIsSelectAll = false;
                        return;
                    }                   
                    
                    // While every row is chosen, edit and delete act on the selection and adding a
                    // device is blocked; the unchecked branch reverses all three.
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnAddDevice.Enabled = false;
                    this.selectAllCheckBoxes();
                }  
                else if (chkSelectAll.Checked == false)
                {
                    // SelectAllManual is consumed by a single uncheck: that event only resets the
                    // flag and leaves the row checkboxes, bIsSelectAll and the buttons as they
                    // are.
                    if (SelectAllManual == true)
                    {
                        SelectAllManual = false;
                    }
                    else
                    {
                        bIsSelectAll = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnAddDevice.Enabled = true;
                        this.deSelectAllCheckBoxes();
                    }
                }                                          
            }
            catch (Exception)
            {
            }            
        }

        /// <summary>
        /// Writes the string "True" into the checkbox cell of column 0 for rows 0 through iCounter
        /// inclusive; with iCounter 2, rows 0, 1 and 2 are set. If iCounter is at least the row
        /// count, the indexer throws, and the caller's catch swallows it.
        /// </summary>
        private void selectAllCheckBoxes()
        {
            for (int i = 0; i <= iCounter; i++)
            {
                ((DataGridViewCheckBoxCell)gridModules.Rows[i].Cells[0]).Value = "True";                
            }
        }
       
        /// <summary>
        /// Mirror of selectAllCheckBoxes that writes "False" over the same inclusive range
        /// 0..iCounter.
        /// </summary>
        private void deSelectAllCheckBoxes()
        {
            for (int i = 0; i <= iCounter; i++)
            {
                ((DataGridViewCheckBoxCell)gridModules.Rows[i].Cells[0]).Value = "False";
            }
        }
       
        private void gridModules_CellEnter(object sender, DataGridViewCellEventArgs e)
        {            
        }

        private void rdbLoop1_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes the graphical view from whichever loop radio button is now checked, so it
            // does not matter whether this fires for rdbLoop1 being checked or unchecked.
            this.UpdateLoopGraphicalView();
        }        

        /// <summary>
        /// Shows only the graphical grid for the checked loop button, selects its cell [0,0], and
        /// enables edit and delete only if that cell holds a value. If no loop button is checked,
        /// nothing changes.
        /// </summary>
        private void UpdateLoopGraphicalView()
        {
            if (rdbLoop1.Checked)
            {
                gridModulesGraphicalLoop1.Visible = true;
                gridModulesGraphicalLoop2.Visible = false;
                gridModulesGraphicalLoop3.Visible = false;
                // Selecting the top-left cell is what the following null test relies on to decide
                // whether there is an entry to edit or delete.
                this.gridModulesGraphicalLoop1[0, 0].Selected = true;
                if (this.gridModulesGraphicalLoop1[0, 0].Value == null)
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
            else if (rdbLoop2.Checked)
            {
                // These buttons are cleared first but always overwritten below from cell [0,0], so
                // the final state depends only on that cell's value.
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                gridModulesGraphicalLoop1.Visible = false;
                gridModulesGraphicalLoop3.Visible = false;
                gridModulesGraphicalLoop2.Visible = true;
                this.gridModulesGraphicalLoop2[0, 0].Selected = true;
                if (this.gridModulesGraphicalLoop2[0, 0].Value == null)
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
            else if (rdbLoop3.Checked)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                gridModulesGraphicalLoop1.Visible = false;
                gridModulesGraphicalLoop3.Visible = true;
                gridModulesGraphicalLoop2.Visible = false;
                this.gridModulesGraphicalLoop3[0, 0].Selected = true;
                if (this.gridModulesGraphicalLoop3[0, 0].Value == null)
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// For each added row, makes column 0 editable, covering the range e.RowIndex up to but not
        /// including e.RowIndex + e.RowCount. It then enables search and clear if any row has an
        /// Address.
        /// </summary>
        private void gridModules_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int iCount = e.RowCount;
            int iRow   = e.RowIndex;
            // The single-row case has the same effect as the loop below with a count of 1.
            if (iCount == 1)
            {
                this.gridModules[0, iRow].ReadOnly = false;
            }
            else
            {
                for (int j = iRow; j < (iRow + iCount) ; j++)
                {
                    this.gridModules[0, j].ReadOnly = false;
                }
            }
            
         

            // Every row is rescanned, not only the new ones. The scan calls ToString on each
            // Address value directly, so every row must hold a non-null Address. The buttons are
            // only ever enabled here, never disabled.
            foreach (DataGridViewRow row in this.gridModules.Rows)
            {
                if (row.Cells["Address"].Value.ToString() != "")
                {
                    btnSearch.Enabled = true;
                    btnClear.Enabled = true;                    
                }
            }     
        }

        /// <summary>
        /// Returns 0 when the file exists and -1 otherwise. The FileInfo constructor throws on a
        /// null, empty or malformed path; the help handlers that call this swallow that exception.
        /// </summary>
        private int fileExists(string strFileName)
        {
            FileInfo objFileInfo = new FileInfo(strFileName);
            return objFileInfo.Exists ? 0 : -1; 
        }

        /// <summary>
        /// F1 on the control opens the help file for the current panel type at a fixed topic. If
        /// that file is missing, the warning text in strMessage is shown instead. Panel types other
        /// than the five tested here produce no response.
        /// </summary>
        private void uctrlModules_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    // The control is repainted before the message box or help window appears over
                    // it.
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Help topic IDs are enum members converted to int and then to their decimal
                    // string, as HelpNavigator.TopicId expects.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Record_of_System_Installation_and_System_Operation)).ToString());
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    // This panel opens its own help file but takes its topic number from the
                    // HelpIds9200 enum, as does the ES50 branch below.
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFileES200);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Modules)).ToString());
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFileES50);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFileES50, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Modules)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    // For this panel type the control-level topic is Global_Options2 from
                    // HelpIDs9600, the same topic grpView uses.
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.Global_Options2)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Modules)).ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// F1 on the search group follows the same check-then-show pattern but handles only three
        /// panel types; for any other panel, including ES200 and ES50, nothing is shown.
        /// </summary>
        private void grpSearch_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.FindingModules)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.SLC_Loop)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Modules)).ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// F1 on the delete button follows the same pattern for the same three panel types, each
        /// with its own topic ID.
        /// </summary>
        private void btnDelete_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Modules5)).ToString());

                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.Primary_ANN_Bus)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Modules)).ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// F1 on the view group opens the same topics that the control-level handler uses for these
        /// three panel types.
        /// </summary>
        private void grpView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                if (SystemInformation.objFacp is Facp9200)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9200);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, (Convert.ToInt32(HelpIds9200.HelpID.Record_of_System_Installation_and_System_Operation)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9600);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9600.HelpID.Global_Options2)).ToString());
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    base.Refresh();
                    int iFileExists = this.fileExists(CustomerDetail.strStaticHelpFile9050);
                    if (iFileExists == -1)
                    {
                        MessageBox.Show(strMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, (Convert.ToInt32(HelpIDs9050.HelpID.Modules)).ToString());
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A column index of -1 means the click landed on the row header. Selecting cell 0 of that
        /// row moves the selection from the header onto the row's first cell. Any indexing error is
        /// swallowed.
        /// </summary>
        private void gridModulesGraphicalLoop1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop1.Rows[e.RowIndex].Cells[0].Selected = true;                    
                }
            }
            catch (Exception)
            {            }
        }
        
        /// <summary>
        /// The double-click handler does the same as the single click, so either gesture on a row
        /// header selects that row's first cell.
        /// </summary>
        private void gridModulesGraphicalLoop1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop1.Rows[e.RowIndex].Cells[0].Selected = true;                    
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Same header-to-first-cell selection as the loop 1 handler, applied to the loop 2 grid.
        /// </summary>
        private void gridModulesGraphicalLoop2_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop2.Rows[e.RowIndex].Cells[0].Selected = true;                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same header-to-first-cell selection as the loop 1 handler, applied to the loop 3 grid.
        /// </summary>
        private void gridModulesGraphicalLoop3_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop3.Rows[e.RowIndex].Cells[0].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-click counterpart for the loop 2 grid, identical to its single-click handler.
        /// </summary>
        private void gridModulesGraphicalLoop2_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop2.Rows[e.RowIndex].Cells[0].Selected = true;                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-click counterpart for the loop 3 grid, identical to its single-click handler.
        /// </summary>
        private void gridModulesGraphicalLoop3_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == -1)
                {
                    gridModulesGraphicalLoop3.Rows[e.RowIndex].Cells[0].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void rdbLoop3_VisibleChanged(object sender, EventArgs e)
        {
            // Because rdbLoop3's CheckedChanged does nothing, the view is refreshed for loop 3
            // here when its visibility changes. It is also refreshed by the rdbLoop1 or rdbLoop2
            // handler when one of those becomes unchecked.
            this.UpdateLoopGraphicalView();
        }        
       
        private void rdbLoop2_CheckedChanged(object sender, EventArgs e)
        {
            // Like rdbLoop1's handler, this fires on both checking and unchecking, and each time
            // the view is rebuilt from the current radio state.
            this.UpdateLoopGraphicalView();
        }

        /// <summary>
        /// Checking rdbLoop3 triggers no update of its own here.
        /// </summary>
        private void rdbLoop3_CheckedChanged(object sender, EventArgs e)
        {
            
        }


		/// <summary> 
		/// The Dispose override Method 
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only when disposing is true, that is when
			// called through Dispose rather than from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base class always gets to release its own resources, whether or not disposing is
			// true.
			base.Dispose( disposing );
		}
	}
}
