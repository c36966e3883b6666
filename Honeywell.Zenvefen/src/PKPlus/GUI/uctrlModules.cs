using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Diagnostics;
using Honeywell.Zenvefen.PKPlus.Panel;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class uctrlModules : UserControl
    {
        private int populateAddressInCombo()
        {
            this.cmbValue.Items.Clear();
            for (int i = 0; i < SystemInformation.objFacp.deviceConfigData.module.Length; i++)
            {
                if (String.IsNullOrEmpty(SystemInformation.objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc))
                    continue;
                else
                {
                    string strCustomLabel = SystemInformation.objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
                    //To Avoid Breaking If Some confilict Between CUstom labels in Device Details
                    // in This case we Take Unique Ones Discareded Repeated Ones
                    if (!isDuplicate(strCustomLabel))
                        cmbValue.Items.Add(strCustomLabel);
                }
            }
            if (cmbValue.Items.Count > 0)
            {
                cmbValue.SelectedIndex = 0;
            }
            return 1;
        }

        private bool isDuplicate(string strCustomLabel)
        {
            string strLabel = "";
            for (int j = 0; j < this.cmbValue.Items.Count; j++)
            {
                strLabel = cmbValue.Items[j].ToString();
                if (strCustomLabel == strLabel)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// This function creates filter expression and calls DataView.RowFilter method to 
        /// display filtered data in a grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                int iLoopNumber = 0;
                bSearchFlag = true;
                bool boolLoop = false;
                string strSearch = "";

                if (cmbLoop.SelectedItem.ToString().Equals("Loop1"))
                {
                    boolLoop = true;
                    iLoopNumber = 1;
                }
                else if (cmbLoop.SelectedItem.ToString().Equals("Loop2"))
                {
                    boolLoop = true;
                    iLoopNumber = 2;
                }
                else if (cmbLoop.SelectedItem.ToString().Equals("Loop3"))
                {
                    boolLoop = true;
                    iLoopNumber = 3;
                }

                if (boolLoop)
                {
                    strSearch = "Loop = '" + iLoopNumber.ToString() + "'";
                }

                if (cmbFieldType.SelectedIndex == 2)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    strSearch += "Status = '" + cmbValue.SelectedItem.ToString() + "'";
                }

                else if (cmbFieldType.SelectedIndex == 1)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                         strSearch += "[Custom Label] = '" + cmbValue.SelectedItem.ToString().Replace("'", "''") + "'";
                    else
                         strSearch += "[Custom Label] = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 3)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "Address = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "Address = '' ";
                }

                else if (cmbFieldType.SelectedIndex == 4)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "Type = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "Type = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 5)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "Silenceable = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "Silenceable = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 6)
                {
                    if (boolLoop)
                        strSearch += " and ";

                    if (cmbValue.SelectedItem != null)
                        strSearch += "Walktest = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "Walktest = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 7)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "Presignal = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "Presignal = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 8)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "PAS = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "PAS = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 10)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "[Device Installed] = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "[Device Installed] = '' ";
                }
                else if (cmbFieldType.SelectedIndex == 11)
                {
                    if (boolLoop)
                    {
                        strSearch += " and ";
                    }
                    if (cmbValue.SelectedItem != null)
                        strSearch += "[Control Module DelayTimer Enable] = '" + cmbValue.SelectedItem.ToString() + "'";
                    else
                        strSearch += "[Control Module DelayTimer Enable] = '' ";
                }
                else if (!(SystemInformation.objFacp is Facp9050))
                {
                    if ((cmbFieldType.SelectedIndex.Equals(12)
                            && (((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200)) || SystemInformation.objFacp is FacpES50)))
                    {
                        if (boolLoop)
                        {
                            strSearch += " and ";
                        }
                        if (cmbValue.SelectedItem != null)
                            strSearch += "[MNS Override] = '" + cmbValue.SelectedItem.ToString() + "'";
                        else
                            strSearch += "[MNS Override] = '' ";
                    }
                    if ((cmbFieldType.SelectedIndex.Equals(9)))
                    {
                        if (((SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200)) || SystemInformation.objFacp is FacpES50)
                        {
                            if (boolLoop)
                            {
                                strSearch += " and ";
                            }
                            if (cmbValue.SelectedItem != null)
                                strSearch += "Wireless = '" + cmbValue.SelectedItem.ToString() + "'";
                            else
                                strSearch += "Wireless = '' ";
                        }
                        else
                        {
                            if (boolLoop)
                            {
                                strSearch += " and ";
                            }
                            if (cmbValue.SelectedItem != null)
                                strSearch += "[MNS Override] = '" + cmbValue.SelectedItem.ToString() + "'";
                            else
                                strSearch += "[MNS Override] = '' ";
                        }
                    }
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    if (cmbFieldType.SelectedIndex == 0)
                    {
                        if (!boolLoop)
                        {
                            strSearch = "";
                        }
                    }
                }
        
                dtModules.DefaultView.RowFilter = strSearch;  // dtModules is a datatable for grid
                if ((strSearch == "") || (dtModules.DefaultView.Count == 0))
                {
                    dtModules.DefaultView.RowFilter = "";
                    if (chkSelectAll.Checked)
                    {
                        chkSelectAll.Checked = false;
                    }
                    if (cmbLoop.SelectedItem.ToString() == "-Select-" && cmbFieldType.SelectedItem.ToString() == "-Select-")
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show(CustomerDetail.arlMessages[104].ToString(), "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        bSearchFlag = false;
                    }
                }
                if (chkSelectAll.Checked)
                {
                    chkSelectAll.Checked = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This function clears the search result and displays all records in grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                bSearchFlag = false;
                //All values in combo boxes are made default     
                dtModules.DefaultView.RowFilter = "";
                cmbFieldType.SelectedIndex = 0;
                cmbLoop.SelectedIndex = 0;
                cmbValue.Enabled = false;
                if (!chkSelectAll.Visible)// if "Select All" button is Hiden 
                {
                    if (chkSelectAll.Checked)
                    {
                        chkSelectAll.Checked = false;
                    }
                    chkSelectAll.Visible = true;// make it visible
                }
                if (chkSelectAll.Checked)
                {
                    chkSelectAll.Checked = false;
                }
            }
            catch (Exception ex)
            {
                string strExceptionInfoDetails = ex.StackTrace;
            }
        }

        /// <summary>
        /// When a cell in the grid is double clicked, EditDevices form is called to edit the row.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridModules_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string strSelect = "";
                bool boolButtonCheck = false;
                int iChecked = 0;
                ArrayList alCheckBoxStatus = new ArrayList();
                int iStatusCounter = 0;

                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }
                else
                {
                    int iMyIndex = 0;
                    uctrlDetectors.idetector = 0;
                    // The double-click leaves the clicked cell in edit mode, and the grid would
                    // write its old text back over the row the dialog saves.
                    gridModules.EndEdit();

                    iMyIndex = getIndexFromRowid(Convert.ToInt32(gridModules[gridModules.Columns["RowId"].Index, e.RowIndex].Value));
                    if (iMyIndex > iCounter)
                    {
                        return;
                    }

                    DeviceSettings objDeviceSettings = null;
                    DeviceSettings.bIsCanadian = bIsCanadianOption;

                    if ((SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050))
                    {
                        objDeviceSettings = new DeviceSettings9200(ref dtModules, iMyIndex);
                    }
                    else if ((SystemInformation.objFacp is Facp9600) || (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || SystemInformation.objFacp is FacpES50)
                    {
                        objDeviceSettings = new DeviceSettings(ref dtModules, iMyIndex);
                    }
   
                    foreach (DataGridViewRow dgvr in gridModules.Rows)
                    {
                        if (dgvr.Cells["Address"].Value.ToString() != "")
                        {
                            if (dgvr.Cells[0].Value == null || dgvr.Cells[0].Value.ToString().ToLower() == "false")
                            {
                                alCheckBoxStatus.Add("false");
                            }
                            else
                            {
                                alCheckBoxStatus.Add("true");
                            }

                        }
                        else
                        { 
                            alCheckBoxStatus.Add("false");
                        }
                        iStatusCounter++;
                    }

                    if (gridModules.Rows[e.RowIndex].Cells[0].Value == null)
                    {
                        strSelect = "false";
                    }
                    else
                    {
                        strSelect = gridModules.Rows[e.RowIndex].Cells[0].Value.ToString();
                    }
         
                    if(objDeviceSettings != null)
                    objDeviceSettings.ShowDialog();
                    dtModules.AcceptChanges();
                    editGraphicalGrid(iMyIndex);
                    gridModules.Refresh();

                  
                    if (e.ColumnIndex == 0)
                    {
                        DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)gridModules.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        if (e.ColumnIndex == 0) // only when double click is made on chechBox cell
                        {
                            //if Address is not there means it is a empty row so no editing should be done on it
                            if (gridModules[2, e.RowIndex].Value.ToString().Length == 0)
                            {
                                cb.Value = false;
                                gridModules.Refresh();
                                gridModules.EndEdit();
                                return;
                            }
                            if (e.ColumnIndex == 0) // only when double click is made on chechBox cell
                            {
                                if (cb.Value == null)
                                {
                                    cb.Value = true;

                                    bool brow = false;
                                    try
                                    {
                                        if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex) brow = true;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    if (brow)
                                    {
                                        cb.EditingCellValueChanged = true;
                                        gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                                        gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                                    }

                                    SystemInformation.txtContextHelp.Focus();
                                    chkSelectAll.Focus();
                                    gridModules.Refresh();
                                    gridModules.EndEdit();
                                }
                                else
                                {
                                    if (cb.Value.ToString() == "False")
                                    {
                                        cb.Value = true;

                                        bool brow = false;
                                        try
                                        {
                                            if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex) brow = true;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        if (brow)
                                        {
                                            cb.EditingCellValueChanged = true;
                                            gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                                            gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                                        }
                                             
                                        gridModules.Refresh();
                                        gridModules.EndEdit();
                                    }
                                    else
                                    {
                                        cb.Value = false;

                                        bool brow = false;
                                        try
                                        {
                                            if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex) brow = true;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        if (brow)
                                        {
                                            cb.EditingCellValueChanged = true;
                                            gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                                            gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                                        }
                                       
                                        gridModules.Refresh();
                                        gridModules.EndEdit();
                                    }
                                }
                            }
                        }
                    }

                    iStatusCounter = 0;
                    foreach (DataGridViewRow dgvr in gridModules.Rows)
                    {
                        dgvr.Cells[0].Value = alCheckBoxStatus[iStatusCounter];
                        iStatusCounter++;
                    }

                    if (strSelect.ToUpper() == "TRUE")
                    {
                        gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                        gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                    }

                    boolButtonCheck = IsAllCheckBoxesChecked(ref iChecked);
                    if (iChecked == 0)
                    {
                        btnAddDevice.Enabled = true;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    if (iChecked == 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    else if (iChecked > 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                }

                if (cmbFieldType.Text == "Custom Label")
                {
                    populatelabelsInCombo();
                }
                iCheckCounter = 0;
            }
            catch (Exception ex)
            {
            }
        }

        public static bool IsDebugRelease
        {
            get
            {
                #if DEBUG
                    return true;                    
                #else
                     return false;
                
                #endif
            }
        }

        private void editGraphicalGrid(int iIndex)
        {
            int iConfiguredIndex=0;
            DataGridViewImageCell cell = new DataGridViewImageCell();

            int iAddress = Convert.ToInt32(dtModules.Rows[iIndex]["Address"]);
            iConfiguredIndex = iAddress;
            if (Convert.ToInt32(dtModules.Rows[iIndex]["Loop"]) == 2)
                iConfiguredIndex = iAddress + 159;
            else if (Convert.ToInt32(dtModules.Rows[iIndex]["Loop"]) == 3)
                iConfiguredIndex = iAddress + 318;
            
            string strPath = System.Windows.Forms.Application.StartupPath;
             if(IsDebugRelease)
            {
                 if(strPath.Contains("exe"))
                     strPath = strPath.Replace("exe", "Exe");
                     strPath = strPath.Replace("Dll", @"FSTool-Icons\");
            }           
            else
            {
                strPath = strPath.Replace("Exe", @"FSTool-Icons\");
            }

            string strImage = getImage(SystemInformation.objFacp.deviceConfigData.module[iConfiguredIndex - 1].DeviceTypeDescription.strFeatureValue);
            cell.Value = Image.FromFile(strPath + strImage);
            int iRowIndex = getRowIndex(iAddress);
            int iColIndex = getColumnIndex(iAddress);
            int iLoopId =Convert.ToInt32(dtModules.Rows[iIndex]["Loop"]);
            if (iLoopId == 1)
            {
                gridModulesGraphicalLoop1.Rows[iRowIndex].Cells[iColIndex] = cell;
            }
            else  if (iLoopId == 2)
            {
                gridModulesGraphicalLoop2.Rows[iRowIndex].Cells[iColIndex] = cell;
            }
            else  if (iLoopId == 3)
            {
                gridModulesGraphicalLoop3.Rows[iRowIndex].Cells[iColIndex] = cell;
            }
            SystemInformation.boolDataChange = true;
        }

        private void addRows()
        {
            int TatReadGr = SystemInformation.objFacp.deviceConfigData.module.Length;
            DataRow newRow = dtModules.NewRow();
            newRow["RowId"] = (TatReadGr - 1);
            dtModules.Rows.Add(newRow);
            dtModules.AcceptChanges();
        }

        private void gridModules_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the devices that are selected previously
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool boolButtonCheck = false;
                int iChecked = 0;
                ResetRowIdModules();
                ArrayList alIndex = new ArrayList();
                uctrlDetectors.idetector = 0;
                int iCheck = 0;
                if (rdbTabularView.Checked)
                {
                    foreach (DataGridViewRow dgvr in gridModules.Rows)
                    {
                        if (dgvr.Cells[0].Value != null)
                        {
                            if (dgvr.Cells[0].Value.ToString().ToLower() == "true")
                            {
                                iCheck++;
                                alIndex.Add(Convert.ToInt32(dgvr.Cells["RowId"].Value));
                            }
                        }
                    }

                    deleteDevices(alIndex, 0);

                    boolButtonCheck = IsAllCheckBoxesChecked(ref iChecked);
                    if (iChecked == 0)
                    {
                        btnAddDevice.Enabled = true;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    if (iChecked == 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    else if (iChecked > 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                }
                else if (rdbGraphicalView.Checked)
                {

                    if (bisEmpty)
                    {
                        MessageBox.Show("No device installed at this address for Deletion", "Loop Configuration", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                        return;
                    }
                    
                    if (rdbLoop1.Checked)
                    {
                        alIndex.Add(iGraphicalAddressIndexLoop1);
                    }
                    else if (rdbLoop2.Checked)
                    {
                        alIndex.Add(iGraphicalAddressIndexLoop2);
                    }
                    else if (rdbLoop3.Checked)
                    {
                        alIndex.Add(iGraphicalAddressIndexLoop3);
                    }
                    else
                        alIndex.Add(iGraphicalAddressIndexLoop1);

                    deleteDevices(alIndex, 1);

                    if (!bisEmpty)
                    {
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    else
                    {
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                }
                if (rdbTabularView.Checked)
                {
                    foreach (DataGridViewRow dgvr in gridModules.Rows)
                    {
                        if (dgvr.Cells["Address"].Value.ToString() != "")
                        {
                            btnClear.Enabled = true;
                            btnSearch.Enabled = true;
                            break;
                        }
                        else
                        {
                            btnClear.Enabled = false;
                            btnSearch.Enabled = false;
                        }
                    }
                }
                iCheckCounter = 0;
            }
            catch (Exception ex)
            {
            }
        }

        public void ResetRowIdModules()
        {
            int iNoOfDevices = SystemInformation.objFacp.deviceConfigData.module.Length;

            int counter = 0;
            while (iNoOfDevices - 1 > counter && dtModules.Rows.Count > 0)
            {
                foreach (DataRow row in dtModules.Rows)
                {
                    row["RowId"] = counter;
                    counter++;
                }
            }
        }
        /// <summary>
        /// Deletes the devices that are selected previously, either from the tabular
        /// or from the graphical view
        /// </summary>
        private void deleteDevices(ArrayList arlIndex, int iMode)
        {
            arlIndex.Reverse();
            if (MessageBox.Show("Do you want to delete the selected Module(s)?", "Delete Device(s)",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int iMyIndex = 0;
                int iAddressIndex = 0;
                int iLoopIndex = 0;
                for (int iIndexCounter = 0; iIndexCounter < arlIndex.Count; iIndexCounter++)
                {
                    if (iMode == 0)
                    {
                        iMyIndex = getIndexFromRowid(Convert.ToInt32(arlIndex[iIndexCounter]));
                        iAddressIndex = Convert.ToInt32(dtModules.Rows[iMyIndex]["Address"]);
                        iLoopIndex = Convert.ToInt32(dtModules.Rows[iMyIndex]["Loop"]);
                    }
                    else
                    {
                        if (rdbLoop1.Checked)
                        {
                            iLoopIndex = 1;
                        }
                        else if (rdbLoop2.Checked)
                        {
                            iLoopIndex = 2;
                        }
                        else if (rdbLoop3.Checked)
                        {
                            iLoopIndex = 3;
                        }
                        else
                            iLoopIndex = 1;
                        iAddressIndex = Convert.ToInt32(arlIndex[iIndexCounter]);
                        foreach (DataRow row in dtModules.Rows)
                        {
                            if (row["Address"].ToString().Length.ToString() != "0")
                            {
                                if ((Convert.ToInt32(row["Address"]) == iAddressIndex) && (Convert.ToInt32(row["Loop"])) == iLoopIndex)
                                {
                                    iMyIndex = getIndexFromRowid(Convert.ToInt32(row["RowId"]));
                                    break;
                                }
                            }
                            else
                            {
                                MessageBox.Show("No device installed at this address for Deletion", "Loop Configuration", MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                    int iRowNumber = getRowIndex(iAddressIndex);
                    int iColumnNumber = getColumnIndex(iAddressIndex);
                    DataGridViewCell dgvBlankCountCell = new DataGridViewTextBoxCell();
                    if (iLoopIndex == 1)
                    {
                        gridModulesGraphicalLoop1.Rows[iRowNumber].Cells[iColumnNumber] = dgvBlankCountCell;
                    }
                    else if (iLoopIndex == 2)
                    {
                        gridModulesGraphicalLoop2.Rows[iRowNumber].Cells[iColumnNumber] = dgvBlankCountCell;
                        iAddressIndex += 159;
                    }
                    else  if (iLoopIndex == 3)
                    {
                        gridModulesGraphicalLoop3.Rows[iRowNumber].Cells[iColumnNumber] = dgvBlankCountCell;
                        iAddressIndex += 318;
                    }
                    dtModules.Rows[iMyIndex].Delete();
                    dtModules.AcceptChanges();

                    //Extra Added Row Will add again in the grid
                    addRows();

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].LoopId.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].LoopId.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceAddress.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceAddress.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceType.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceType.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].CustomLabel.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].CustomLabel.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceTypeDescription.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceTypeDescription.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceWalktestable.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceWalktestable.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].PASEnabled.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].PASEnabled.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].PreSignalEnabled.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].PreSignalEnabled.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceSilenceable.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].DeviceSilenceable.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].AdditionalInfo.strFeatureValueDesc = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone1.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone1.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone2.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone2.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone3.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone3.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone4.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone4.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone5.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Zone5.strFeatureValue = "";

                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex - 1].Status.strFeatureValueDesc = "";
                    SystemInformation.objFacp.deviceConfigData.module[iAddressIndex -1].Status.strFeatureValue = "";

                    iCounter--;
                    SystemInformation.boolDataChange = true;
                }
                bisEmpty = true;
                if (chkSelectAll.Checked)
                {
                    chkSelectAll.Checked = false;
                }
                btnAddDevice.Enabled = true;
            }
            else
            {
                foreach (DataGridViewRow dgvr in gridModules.Rows)
                {
                    if (dgvr.Cells[0].Value != null)
                    {
                        if (dgvr.Cells[0].Value.ToString().ToLower() == "true")
                        {
                            dgvr.Cells[0].Value = false;
                        }
                    }
                }
            }
            if (chkSelectAll.Checked)
            {
                chkSelectAll.Checked = false;
            }
            ResetRowIdModules();
           
            gridModules.Refresh();

        }



        /// <summary>
        /// This function opens edit device form when edit button is clicked
        /// to assist in editing devices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alIndex = new ArrayList();
                bool boolButtonCheck = false;
                int iChecked = 0;
                int iMyIndex = 0;
                uctrlDetectors.idetector = 0;
                int iCheck = 0;
                DeviceSettings objDeviceSettings;
                if (rdbTabularView.Checked)
                {
                    foreach (DataGridViewRow dgvr in gridModules.Rows)
                    {
                        if (dgvr.Cells[0].Value != null)
                        {
                            if (dgvr.Cells[0].Value.ToString().ToLower() == "true")
                            {
                                iCheck++;
                                iMyIndex = dgvr.Index;
                                alIndex.Add(dgvr.Index);
                            }
                        }
                    }
                    if (iCheck > 1)
                    {
                        //If selected items are not same Edit Panel should not Open
                        for (int i = 0; i < alIndex.Count; i++)
                        {
                            alIndex[i] = getIndexFromRowid(Convert.ToInt32(gridModules[gridModules.Columns["RowId"].Index, Convert.ToInt32(alIndex[i])].Value));
                        }

                        bool bIsModuleSame = IsModulesOfSameType(ref alIndex);
                        if (!bIsModuleSame)
                        {
                            MessageBox.Show(strEditMessage, "Edit Devices", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    else
                    {
                        iMyIndex = getIndexFromRowid(Convert.ToInt32(gridModules[gridModules.Columns["RowId"].Index, iMyIndex].Value));
                    }
                }
                else if (rdbGraphicalView.Checked)
                {
                    if (bisEmpty)
                    {
                        MessageBox.Show("No device installed at this address to edit", "Loop Configuration", MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (rdbLoop1.Checked)
                    {
                        iMyIndex = getIndexFromAddress(iGraphicalAddressIndexLoop1, 1);
                    }
                    else if (rdbLoop2.Checked)
                    {
                        iMyIndex = getIndexFromAddress(iGraphicalAddressIndexLoop2, 2);
                    }
                    else if (rdbLoop3.Checked)
                    {
                        iMyIndex = getIndexFromAddress(iGraphicalAddressIndexLoop3, 3);
                    }
                    else
                        iMyIndex = getIndexFromAddress(iGraphicalAddressIndexLoop1, 1);
                }
                objDeviceSettings = null;
                DeviceSettings.bIsCanadian = bIsCanadianOption;
                if ((SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050))
                {
                    if (iCheck > 1)
                    {
                        objDeviceSettings = new DeviceSettings9200(ref dtModules, alIndex);
                    }
                    else
                    {
                        objDeviceSettings = new DeviceSettings9200(ref dtModules, iMyIndex);
                    }
                }
                else if ((SystemInformation.objFacp is Facp9600) || (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || SystemInformation.objFacp is FacpES50)
                {
                    if (iCheck > 1)
                    {
                        objDeviceSettings = new DeviceSettings(ref dtModules, alIndex);
                    }
                    else
                    {
                        objDeviceSettings = new DeviceSettings(ref dtModules, iMyIndex);
                    }
                }
                if(objDeviceSettings != null)
                objDeviceSettings.ShowDialog();
                dtModules.AcceptChanges();
                if (iCheck > 1)
                {
                    editSelectedPointsGraphicalGrid(alIndex);
                }
                else
                {
                    editGraphicalGrid(iMyIndex);
                }
                gridModules.Refresh();
                if (cmbFieldType.Text == "Custom Label")
                {
                    populatelabelsInCombo();
                }
                iCheckCounter = 0;
                if (rdbTabularView.Checked)
                {
                    boolButtonCheck = IsAllCheckBoxesChecked(ref iChecked);
                    if (iChecked == 0)
                    {
                        btnAddDevice.Enabled = true;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    if (iChecked == 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                    else if (iChecked > 1)
                    {
                        btnAddDevice.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = true;
                    }
                }
                else
                {
                    if (!bisEmpty)
                    {
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                    }
                }
                if (chkSelectAll.Checked)
                {
                    chkSelectAll.Checked = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
