/*
 * Drives the module page's grid interactions: tabular-grid checkbox clicks, double-clicks and cell
 * entry on the three per-loop graphical grids, and image refreshes after edits. Each graphical
 * handler turns the clicked cell into a 1-based address, finds the matching row of dtModules by
 * Address and Loop, and opens a device settings dialog on that row's position. It then commits the
 * table and redraws the graphical grid. Edit, Delete and Add Device are enabled from how many
 * tabular checkboxes are ticked or whether the entered graphical cell holds an image. Device types
 * are read from SystemInformation.objFacp's module array, which is indexed across all loops by
 * adding a per-loop offset to the address.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
  public partial class uctrlModules : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Redraws the graphical-grid image of every row position in arrIndex from that module's
    /// configured device type. arrIndex, arrAddress and arrAllModulesSelected are filled in step,
    /// so entry i of each refers to the same row.
    /// </summary>
    private void editSelectedPointsGraphicalGrid(System.Collections.ArrayList arrIndex)
    {
      System.Collections.ArrayList arrAllModulesSelected = new System.Collections.ArrayList();
      System.Collections.ArrayList arrAddress = new ArrayList();
      // Flat module number: the address, plus 159 on loop 2 or 318 on loop 3. For example, address
      // 5 on loop 2 gives 164, which reads module[163] below.
      int iCalcAddress = 0;
      foreach (int index in arrIndex)
      {
        iCalcAddress = Convert.ToInt32(dtModules.Rows[index]["Address"]);
        arrAddress.Add(iCalcAddress);
        if (Convert.ToInt32(dtModules.Rows[index]["Loop"]) == 2)
        {
          iCalcAddress += 159;
        }
        else if (Convert.ToInt32(dtModules.Rows[index]["Loop"]) == 3)
        {
          iCalcAddress += 318;
        }

        arrAllModulesSelected.Add(iCalcAddress);
      }

      // Rewrites the startup path into the icon folder by string replacement; Replace is
      // case-sensitive and changes every occurrence. In a release run a path ending in "\Exe"
      // becomes "...\FSTool-Icons\", so the file name from getImage is appended directly.
      string strStartupPath = System.Windows.Forms.Application.StartupPath;

      if (IsDebugRelease)
      {
        if (strStartupPath.Contains("exe"))
          strStartupPath = strStartupPath.Replace("exe", "Exe");

        strStartupPath = strStartupPath.Replace("Dll", "FSTool-Icons\\");
      }
      else
      {
        strStartupPath = strStartupPath.Replace("Exe", "FSTool-Icons\\");
      }


      // The grid cell is located from the raw per-loop address, while the device type comes from
      // the flat module number. Image.FromFile throws if the icon file is missing, and nothing
      // here catches it.
      for (int i = 0; i < arrAllModulesSelected.Count; i++)
      {
        string strConfigDeviceType = getImage(SystemInformation.objFacp.deviceConfigData.module[(int)arrAllModulesSelected[i] - 1].DeviceTypeDescription.strFeatureValue);
        DataGridViewImageCell imgDeviceImageCellCopy = new DataGridViewImageCell();
        imgDeviceImageCellCopy.Value = Image.FromFile(strStartupPath + strConfigDeviceType);


        int iRowIndex = getRowIndex((int)arrAddress[i]);
        int iColIndex = getColumnIndex((int)arrAddress[i]);

        int iCalcLoop = Convert.ToInt32(dtModules.Rows[(int)arrIndex[i]]["Loop"]);

        if (iCalcLoop == 1)
        {
          gridModulesGraphicalLoop1.Rows[iRowIndex].Cells[iColIndex] = imgDeviceImageCellCopy;
        }
        else if (iCalcLoop == 2)
        {
          gridModulesGraphicalLoop2.Rows[iRowIndex].Cells[iColIndex] = imgDeviceImageCellCopy;
        }
        else if (iCalcLoop == 3)
        {
          gridModulesGraphicalLoop3.Rows[iRowIndex].Cells[iColIndex] = imgDeviceImageCellCopy;
        }
        // All three grids are refreshed on every pass, whichever loop was changed.
        gridModulesGraphicalLoop1.Refresh();
        gridModulesGraphicalLoop2.Refresh();
        gridModulesGraphicalLoop3.Refresh();
      }
      // Marks the configuration as changed once every selected image has been replaced.
      SystemInformation.boolDataChange = true;
    }

    /// <summary>
    /// Returns false as soon as the selected rows span two device categories: retrofit,
    /// tele-sounder, gas sounder or any other type. An empty list returns true, and arrIndex is
    /// only read.
    /// </summary>
    private bool IsModulesOfSameType(ref System.Collections.ArrayList arrIndex)
    {
      bool isRetrofit = false;
      bool isOthers = false;
      bool isTeleSounder = false;
      bool isGasSounder = false;
      foreach (int index in arrIndex)
      {
        int iCalcAddress = Convert.ToInt32(dtModules.Rows[index]["Address"]);
        // Zero-based flat index: address 1 on loop 3 gives 0 + 318 = 318.
        iCalcAddress -= 1;
        if (Convert.ToInt32(dtModules.Rows[index]["Loop"]) == 2)
        {
          iCalcAddress += 159;
        }
        else if (Convert.ToInt32(dtModules.Rows[index]["Loop"]) == 3)
        {
          iCalcAddress += 318;
        }
        if (SystemInformation.objFacp is Facp9050)
        {
          // Type 72 is tested before the 66..73 range, so it sets only the tele-sounder flag. For
          // example, types 70 and 72 on this panel give retrofit plus tele-sounder, and the method
          // returns false.
          if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) == 72)
          {
            isTeleSounder = true;
          }
          else if ((Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) >= 66) && (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) <= 73))
          {   //Retrofit Devices
            isRetrofit = true;
          }
          else
          {
            isOthers = true;
          }
        }
        else
        {
          // For other panels the codes are 82 for tele-sounder, 76..83 for retrofit and 63 for gas
          // sounder. 82 is tested first, like 72 above.
          if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) == 82)
          {
            isTeleSounder = true;
          }
          else if ((Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) >= 76) && (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) <= 83))
          {   //Retrofit Devices
            isRetrofit = true;
          }
          else if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iCalcAddress].DeviceTypeDescription.strFeatureValue) == 63)
          {   //Gas Sounder
            isGasSounder = true;
          }
          else
          {
            isOthers = true;
          }
        }

        // The pairs are checked after each row, so the loop stops at the first row that adds a
        // second category.
        if ((isRetrofit) && (isOthers))
          return false;

        if ((isRetrofit) && (isTeleSounder))
          return false;

        if ((isOthers) && (isTeleSounder))
          return false;

        if ((isOthers) && (isGasSounder))
          return false;

        if ((isRetrofit) && (isGasSounder))
          return false;

        if ((isTeleSounder) && (isGasSounder))
          return false;

      }
      return true;
    }

    /// <summary>
    /// Returns the position in dtModules.Rows of the first row with this Address and Loop. When no
    /// row matches the result stays 0. A conversion exception, such as a DBNull Address, is
    /// swallowed and the value found so far is returned.
    /// </summary>
    private int getIndexFromAddress(int iAddress, int iLoop)
    {
      int iRetValue = 0;


      int iCounter = -1;
      try
      {
        foreach (DataRow row in dtModules.Rows)
        {
          if (Convert.ToInt32(row["Address"]).ToString().Length == 0)
            break;

          iCounter++;
          if ((Convert.ToInt32(row["Address"]) == iAddress) && (Convert.ToInt32(row["Loop"]) == iLoop))
          {
            iRetValue = iCounter;
            break;
          }
        }
      }
      catch (Exception)
      {
      }
      return iRetValue;
    }

    /// <summary>
    /// Runs only when the tabular option becomes checked: it shows the search panel and tabular
    /// grid and hides the loop grids and loop selector. Unchecking it changes nothing here.
    /// </summary>
    private void rdbTabularView_CheckedChanged(object sender, System.EventArgs e)
    {
      bool bAllChecked = true;
      int iCounter = 0;
      if (rdbTabularView.Checked)
      {
        pnlSearch.Visible = true;
        pnlSearch.BringToFront();

        if (!chkSelectAll.Visible)
        {
          chkSelectAll.Visible = true;
        }

        pnlLoops.Visible = false;

        gridModules.Visible = true;
        gridModulesGraphicalLoop1.Visible = false;
        gridModulesGraphicalLoop2.Visible = false;
        gridModulesGraphicalLoop3.Visible = false;
        rdbLoop3.Visible = false;

        // Button states follow the tick count: none enables only Add Device, and one or more
        // enables Edit and Delete.
        bAllChecked = IsAllCheckBoxesChecked(ref iCounter);

        if (iCounter == 0)
        {
          btnAddDevice.Enabled = true;
          btnEdit.Enabled = false;
          btnDelete.Enabled = false;
        }
        if (iCounter == 1)
        {
          btnAddDevice.Enabled = false;
          btnEdit.Enabled = true;
          btnDelete.Enabled = true;
        }
        else if (iCounter > 1)
        {
          btnAddDevice.Enabled = false;
          btnEdit.Enabled = true;
          btnDelete.Enabled = true;
        }


      }
    }


    /// <summary>
    /// Loop 2 grid: 10 cells per row, so row 2, column 3 is address 24.
    /// </summary>
    private void gridModulesGraphicalLoop2_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.ColumnIndex == -1)
        {
          return;
        }



        int iRowId = 0;
        int iLoop = 2;
        int iAddress = 0;
        uctrlDetectors.idetector = 0;

        iAddress = (e.RowIndex * 10) + e.ColumnIndex + 1;
        // The filter is cleared again on both paths so that other code using DefaultView sees
        // every row.
        dtModules.DefaultView.RowFilter = "Address = " + iAddress + " and Loop = " + iLoop;
        if (dtModules.DefaultView.Count == 0)
        {
          dtModules.DefaultView.RowFilter = "";
          return;
        }
        // The dialog and editGraphicalGrid take the row's position in dtModules.Rows, not its
        // RowId value, so RowId is converted here.
        iRowId = getIndexFromRowid(Convert.ToInt32(dtModules.DefaultView[0].Row["RowId"]));
        dtModules.DefaultView.RowFilter = "";

        DeviceSettings frm = null;
        DeviceSettings.bIsCanadian = bIsCanadianOption;
        if ((SystemInformation.objFacp is Facp9200) ||
          (SystemInformation.objFacp is Facp9050))
        {
          // 9200 and 9050 panels get DeviceSettings9200; every other panel gets the plain
          // DeviceSettings dialog.
          frm = new DeviceSettings9200(ref dtModules, iRowId);
        }
        else
          frm = new DeviceSettings(ref dtModules, iRowId);
        if (frm != null) frm.ShowDialog();
        // Commits whatever the dialog left in the table, whatever the dialog returned, before the
        // graphical cell is redrawn from it.
        dtModules.AcceptChanges();

        editGraphicalGrid(iRowId);

        gridModules.Refresh();
        // The label list is rebuilt only when the field combo is showing custom labels, since the
        // dialog may have changed a label.
        if (cmbFieldType.Text == "Custom Label")
        {
          populatelabelsInCombo();
        }


      }
      catch (Exception)
      {
      }
    }




    /// <summary>
    /// Loop 3 grid: 20 cells per row, so row 2, column 3 is address 44. Otherwise it follows the
    /// same steps as the loop 2 handler.
    /// </summary>
    private void gridModulesGraphicalLoop3_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.ColumnIndex == -1)
        {
          return;
        }
        int iRowId = 0;
        int iLoop = 3;
        int iAddress = 0;
        uctrlDetectors.idetector = 0;

        iAddress = (e.RowIndex * 20) + e.ColumnIndex + 1;
        dtModules.DefaultView.RowFilter = "Address = " + iAddress + " and Loop = " + iLoop;
        if (dtModules.DefaultView.Count == 0)
        {
          dtModules.DefaultView.RowFilter = "";
          return;
        }
        iRowId = getIndexFromRowid(Convert.ToInt32(dtModules.DefaultView[0].Row["RowId"]));
        dtModules.DefaultView.RowFilter = "";



        DeviceSettings frm = null;
        DeviceSettings.bIsCanadian = bIsCanadianOption;
        if ((SystemInformation.objFacp is Facp9200) ||
          (SystemInformation.objFacp is Facp9050))
        {
          frm = new DeviceSettings9200(ref dtModules, iRowId);
        }
        else
          frm = new DeviceSettings(ref dtModules, iRowId);
        if (frm != null) frm.ShowDialog();
        dtModules.AcceptChanges();

        editGraphicalGrid(iRowId);

        gridModules.Refresh();
        if (cmbFieldType.Text == "Custom Label")
        {
          populatelabelsInCombo();
        }
      }
      catch (Exception)
      {
      }

    }

    /// <summary>
    /// Loop 1 grid: 10 cells per row, like loop 2.
    /// </summary>
    private void gridModulesGraphicalLoop1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      try
      {
        if (e.ColumnIndex == -1)
        {
          return;
        }


        int iRowId = 0;
        int iLoop = 1;
        int iAddress = 0;
        uctrlDetectors.idetector = 0;

        iAddress = (e.RowIndex * 10) + e.ColumnIndex + 1;
        dtModules.DefaultView.RowFilter = "Address = '" + iAddress.ToString() + "'and Loop = " + iLoop;
        if (dtModules.DefaultView.Count == 0)
        {
          dtModules.DefaultView.RowFilter = "";
          return;
        }
        iRowId = getIndexFromRowid(Convert.ToInt32(dtModules.DefaultView[0].Row["RowId"]));
        dtModules.DefaultView.RowFilter = "";

        DeviceSettings frm = null;
        DeviceSettings.bIsCanadian = bIsCanadianOption;
        // Unlike loops 2 and 3, only the listed panel types get a dialog. For any other panel frm
        // stays null, no dialog opens, and AcceptChanges and the redraw still run.
        if ((SystemInformation.objFacp is Facp9200) || (SystemInformation.objFacp is Facp9050))//If Panel is 9050, it has the same functionality as 9200
        {
          frm = new DeviceSettings9200(ref dtModules, iRowId);
        }
        else if ((SystemInformation.objFacp is Facp9600) || (SystemInformation.objFacp is Facp9900) || (SystemInformation.objFacp is FacpES200) || (SystemInformation.objFacp is FacpES50))
        {
          frm = new DeviceSettings(ref dtModules, iRowId);
        }
        if (frm != null) frm.ShowDialog();
        dtModules.AcceptChanges();

        editGraphicalGrid(iRowId);

        gridModules.Refresh();
        if (cmbFieldType.Text == "Custom Label")
        {
          populatelabelsInCombo();
        }


      }
      catch (Exception)
      {
      }
    }
    /// <summary>
    /// Linear search for the first row with this RowId; returns 0 when none matches, the same value
    /// as a match on the first row.
    /// </summary>
    private int getIndexFromRowid(int iRowId)
    {
      int iRetValue = 0;

      int iCounter = -1;
      foreach (DataRow row in dtModules.Rows)
      {
        iCounter++;
        if (Convert.ToInt32(row["RowId"]) == iRowId)
        {
          iRetValue = iCounter;
          break;
        }
      }
      return iRetValue;
    }

    /// <summary>
    /// Handles clicks on the tabular grid. It clears and locks the alarm-related columns on rows of
    /// the plain module type, locks the checkbox on rows without an address, and toggles the column
    /// 0 checkbox on other rows. It then updates the buttons and Select All from the new tick
    /// count.
    /// </summary>
    private void gridModules_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      try
      {
        bool bEnable = false;
        int iNoOfChecks = 0;
        // Header clicks (index -1) are ignored.
        if (e.RowIndex < 0)
        {
          return;
        }
        if (e.ColumnIndex < 0)
        {
          return;
        }


        // Rows whose Type equals the module type's description have Activation, Alarm, Supr,
        // Trouble and Monitor blanked and made read-only.
        if (gridModules[(int)Cols.Type, e.RowIndex].Value.ToString() == SystemInformation.objFacp.deviceConfigData.udtModuleTypes[(int)ModuleGeneric.Type.Module].strDesc)
        {
          gridModules[(int)Cols.Activation, e.RowIndex].Value = "";
          gridModules[(int)Cols.Activation, e.RowIndex].ReadOnly = true;
          gridModules[(int)Cols.Alarm, e.RowIndex].ReadOnly = true;
          gridModules[(int)Cols.Alarm, e.RowIndex].Value = "";
          gridModules[(int)Cols.Supr, e.RowIndex].ReadOnly = true;
          gridModules[(int)Cols.Supr, e.RowIndex].Value = "";
          gridModules[(int)Cols.Trouble, e.RowIndex].ReadOnly = true;
          gridModules[(int)Cols.Trouble, e.RowIndex].Value = "";
          gridModules[(int)Cols.Monitor, e.RowIndex].ReadOnly = true;
          gridModules[(int)Cols.Monitor, e.RowIndex].Value = "";
        }
        if (gridModules[(int)Cols.Address, e.RowIndex].Value.ToString().Length == 0)
        {
          gridModules[0, e.RowIndex].ReadOnly = true;

          return;
        }
        if (e.ColumnIndex == 0)
        {
          DataGridViewCheckBoxCell checkBoxCell = (DataGridViewCheckBoxCell)gridModules.Rows[e.RowIndex].Cells[e.ColumnIndex];
          // bTicked is true when this click is meant to tick the box, that is, when its value is
          // not already "TRUE".
          bool bTicked = Convert.ToString(checkBoxCell.Value).ToUpper() != "TRUE";
          if (gridModules[(int)Cols.Address, e.RowIndex].Value.ToString().Length == 0)
          {
            checkBoxCell.Value = false;
            gridModules.Refresh();
            gridModules.EndEdit();
            return;
          }
          if (e.ColumnIndex == 0)
          {
            // Toggle rule: null or "FALSE" becomes true, and any other value becomes false.
            if (checkBoxCell.Value == null)
            {
              checkBoxCell.Value = true;
              bool bIsFirstRow = false;
              try
              {
                // If reading the first displayed row throws, the row is treated as not first.
                if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex)
                {
                  bIsFirstRow = true;
                }
              }
              catch (System.Exception)
              {
              }
              // On the first displayed row the cell is flagged as edited and selection moves to
              // cell 1 and back to 0. On other rows focus leaves the grid, ending on chkSelectAll.
              if (bIsFirstRow)
              {
                checkBoxCell.EditingCellValueChanged = true;
                gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
              }
              else
              {
                SystemInformation.txtContextHelp.Focus();
                chkSelectAll.Focus();
              }
              gridModules.Refresh();
              gridModules.EndEdit();
            }
            else
            {
              if (checkBoxCell.Value.ToString().ToUpper() == "FALSE")
              {
                checkBoxCell.Value = true;
                bool bIsFirstRow = false;
                try
                {
                  if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex)
                  {
                    bIsFirstRow = true;
                  }
                }
                catch (System.Exception)
                {
                }
                if (bIsFirstRow)
                {
                  checkBoxCell.EditingCellValueChanged = true;
                  gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                  gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                }
                else
                {
                  SystemInformation.txtContextHelp.Focus();
                  chkSelectAll.Focus();
                }

                gridModules.Refresh();
                gridModules.EndEdit();

              }
              else
              {
                checkBoxCell.Value = false;
                bool bIsFirstRow = false;
                try
                {
                  if (gridModules.FirstDisplayedScrollingRowIndex == e.RowIndex)
                  {
                    bIsFirstRow = true;
                  }
                }
                catch (System.Exception)
                {
                }
                if (bIsFirstRow)
                {
                  checkBoxCell.EditingCellValueChanged = true;
                  gridModules.Rows[e.RowIndex].Cells[1].Selected = true;
                  gridModules.Rows[e.RowIndex].Cells[0].Selected = true;
                }
                else
                {
                  SystemInformation.txtContextHelp.Focus();
                  chkSelectAll.Focus();
                }

                gridModules.Refresh();
                gridModules.EndEdit();

              }
            }
          }
          bEnable = IsAllCheckBoxesChecked(ref iNoOfChecks);
          // Under Mono CellClick comes before the grid ticks the clicked box, and the EndEdit above
          // puts back the value it had; the click's own tick comes after: count the box as it will be.
          if (Convert.ToString(checkBoxCell.Value).ToUpper() != (bTicked ? "TRUE" : "FALSE"))
            iNoOfChecks += bTicked ? 1 : -1;
          if (iNoOfChecks == 0)
          {
            btnAddDevice.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
          }
          if (iNoOfChecks == 1)
          {
            btnAddDevice.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
          }
          else if (iNoOfChecks > 1)
          {
            btnAddDevice.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
          }
          // bEnable is true when any box reads "FALSE". A checked Select All is then cleared, with
          // SelectAllManual set first so it is already true when chkSelectAll's change handlers
          // run during the uncheck.
          if (bEnable)
          {
            if (chkSelectAll.Checked)
            {
              SelectAllManual = true;
              chkSelectAll.Checked = false;
            }
          }

        }

      }
      catch (Exception)
      {
      }

    }


    /// <summary>
    /// Scans rows 0 to the field iCounter inclusive. It counts "TRUE" boxes into nCellsSel and
    /// returns true if any box is "FALSE"; null boxes count as neither. On any exception, such as
    /// iCounter past the last row, the partial count and flag are returned.
    /// </summary>
    private bool IsAllCheckBoxesChecked(ref int nCellsSel)
    {
      nCellsSel = 0;
      bool bIsAllChecked = false;
      try
      {
        for (int i = 0; i <= iCounter; i++)
        {
          if (((DataGridViewCheckBoxCell)gridModules.Rows[i].Cells[0]).Value != null)
          {
            if (((DataGridViewCheckBoxCell)gridModules.Rows[i].Cells[0]).Value.ToString().ToUpper() == "TRUE")
            {
              nCellsSel = nCellsSel + 1;
            }
            else if (((DataGridViewCheckBoxCell)gridModules.Rows[i].Cells[0]).Value.ToString().ToUpper() == "FALSE")
            {
              bIsAllChecked = true;
            }
          }
        }

        return bIsAllChecked;
      }
      catch (System.NullReferenceException)
      {
        return bIsAllChecked;
      }
      catch (Exception)
      {
        return bIsAllChecked;
      }
    }
    /// <summary>
    /// After first-time loading, stores the entered loop 1 cell's address (row 1, column 0 gives
    /// 11) and enables Edit and Delete only when the cell holds a value.
    /// </summary>
    private void gridModulesGraphicalLoop1_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (SystemInformation.bFirstTimeLoading == false)
      {
        iGraphicalAddressIndexLoop1 = (e.RowIndex * 10) + e.ColumnIndex + 1;
        if (gridModulesGraphicalLoop1[e.ColumnIndex, e.RowIndex].Value == null)
        {
          bisEmpty = true;
        }
        else
        {
          bisEmpty = false;
        }
        if (bisEmpty)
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
    /// Same as the loop 1 handler, with 10 cells per row, storing into the loop 2 field.
    /// </summary>
    private void gridModulesGraphicalLoop2_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (SystemInformation.bFirstTimeLoading == false)
      {
        iGraphicalAddressIndexLoop2 = (e.RowIndex * 10) + e.ColumnIndex + 1;
        if (gridModulesGraphicalLoop2[e.ColumnIndex, e.RowIndex].Value == null)
        {
          bisEmpty = true;
        }
        else
        {
          bisEmpty = false;
        }
        if (bisEmpty)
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
    /// Loop 3 uses 20 cells per row, so row 1, column 0 gives 21.
    /// </summary>
    private void gridModulesGraphicalLoop3_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (SystemInformation.bFirstTimeLoading == false)
      {
        iGraphicalAddressIndexLoop3 = (e.RowIndex * 20) + e.ColumnIndex + 1;
        if (gridModulesGraphicalLoop3[e.ColumnIndex, e.RowIndex].Value == null)
        {
          bisEmpty = true;
        }
        else
        {
          bisEmpty = false;
        }
        if (bisEmpty)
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
    /// Sets zone Z1 to 0 when all other zones of the row are empty
    /// </summary>
    private void CheckForZones(string strColumnName, int nRowIndex)
    {
      // Each case tests every zone except the named column, so for Z2 to Z5 the test includes Z1
      // itself. For example, with Z3 named, Z1 becomes 0 only when Z1, Z2, Z4 and Z5 are all null
      // or empty, and a Z1 of 4 is kept. Other column names do nothing, and exceptions from
      // missing columns are swallowed.
      try
      {
        switch (strColumnName)
        {
          case "Z1":
            {
              if ((gridModules["Z2", nRowIndex].Value == null || gridModules["Z2", nRowIndex].Value.ToString() == "")
                && (gridModules["Z3", nRowIndex].Value == null || gridModules["Z3", nRowIndex].Value.ToString() == "")
                && (gridModules["Z4", nRowIndex].Value == null || gridModules["Z4", nRowIndex].Value.ToString() == "")
                && (gridModules["Z5", nRowIndex].Value == null || gridModules["Z5", nRowIndex].Value.ToString() == ""))
                gridModules["Z1", nRowIndex].Value = 0;

              break;
            }
          case "Z2":
            {
              if ((gridModules["Z1", nRowIndex].Value == null || gridModules["Z1", nRowIndex].Value.ToString() == "")
                && (gridModules["Z3", nRowIndex].Value == null || gridModules["Z3", nRowIndex].Value.ToString() == "")
                && (gridModules["Z4", nRowIndex].Value == null || gridModules["Z4", nRowIndex].Value.ToString() == "")
                && (gridModules["Z5", nRowIndex].Value == null || gridModules["Z5", nRowIndex].Value.ToString() == ""))
                gridModules["Z1", nRowIndex].Value = 0;

              break;
            }
          case "Z3":
            {
              if ((gridModules["Z2", nRowIndex].Value == null || gridModules["Z2", nRowIndex].Value.ToString() == "")
                && (gridModules["Z1", nRowIndex].Value == null || gridModules["Z1", nRowIndex].Value.ToString() == "")
                && (gridModules["Z4", nRowIndex].Value == null || gridModules["Z4", nRowIndex].Value.ToString() == "")
                && (gridModules["Z5", nRowIndex].Value == null || gridModules["Z5", nRowIndex].Value.ToString() == ""))
                gridModules["Z1", nRowIndex].Value = 0;

              break;
            }
          case "Z4":
            {
              if ((gridModules["Z2", nRowIndex].Value == null || gridModules["Z2", nRowIndex].Value.ToString() == "")
                && (gridModules["Z3", nRowIndex].Value == null || gridModules["Z3", nRowIndex].Value.ToString() == "")
                && (gridModules["Z1", nRowIndex].Value == null || gridModules["Z1", nRowIndex].Value.ToString() == "")
                && (gridModules["Z5", nRowIndex].Value == null || gridModules["Z5", nRowIndex].Value.ToString() == ""))
                gridModules["Z1", nRowIndex].Value = 0;

              break;
            }
          case "Z5":
            {
              if ((gridModules["Z2", nRowIndex].Value == null || gridModules["Z2", nRowIndex].Value.ToString() == "")
                && (gridModules["Z3", nRowIndex].Value == null || gridModules["Z3", nRowIndex].Value.ToString() == "")
                && (gridModules["Z4", nRowIndex].Value == null || gridModules["Z4", nRowIndex].Value.ToString() == "")
                && (gridModules["Z1", nRowIndex].Value == null || gridModules["Z1", nRowIndex].Value.ToString() == ""))
                gridModules["Z1", nRowIndex].Value = 0;

              break;
            }
        }
      }
      catch (Exception)
      {
      }
    }
  }
}
