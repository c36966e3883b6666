/*
 * Handles the customer form's Configure button and its tool-menu commands. Most handlers read the
 * selected row of gridCustomer (customer id, names, phone, panel type) and ask
 * objManagerAddressable whether the panel is addressable. The answer picks the class pair: the
 * PKPackage customer and manager for conventional panels, the PKPlus ones for addressable panels.
 * Results go into shared form fields such as intCustId, strCustomerNameForCommunication,
 * strPhoneNumberForCommunication, bIsAddressable and objPanelRevision, which later dialogs and
 * handlers read, so a grid cell click usually has to come before the menu handlers that depend on
 * them. With boolNetworkDB set, configuring a customer records this machine in an in-use list that
 * decides read-only access, and removeMachinename runs when the dialog ends; most failures show a
 * message, set boolErrorOccured and close the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Configuration;
using PS_Tools.AuthManagement;

using Microsoft.IdentityModel.Tokens;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Runtime.ConstrainedExecution;
using System.IO.Compression;
using System.Security.Authentication;
using System.Net.NetworkInformation;

//Class is used to load all customer from the database
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Customer Information.
    /// </summary>
    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        #region Event handlers

        /// <summary>
        /// Loads the configuration setup for the seleted customer.
        /// </summary>
        private void btnConfigureOnCustomer_Click(object sender, System.EventArgs e)
        {
            // The outermost catch swallows every exception, so no failure in the configure flow
            // reaches the caller. An exception type not handled by an inner block, such as an
            // indexer throwing ArgumentOutOfRangeException when no cell is selected, ends the
            // handler with no message.
            try
            {
                // Set again later after Refresh calls; the finally near the end of this method
                // always puts the default cursor back, including on every early return.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                String strName = "";
                try
                {
                    try
                    {
                        // The selection dialog is created before any checks so that the OK path,
                        // the Cancel path and the generic error handler all show or close this
                        // same instance.
                        SelectConfiguration frmSelectConfiguration;
                        frmSelectConfiguration = new SelectConfiguration();
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation objSystemInformation;
                        try
                        {
                            // With no selected cell this indexer throws a
                            // non-NullReferenceException, which skips the "select existing
                            // customer" message below and lands in the silent outermost catch.
                            int index = gridCustomer.SelectedCells[0].RowIndex;
                            // new panel
                            if (boolAddDefault)
                            {
                                // With boolAddDefault set, a panel object is built for the current
                                // objPanelRevision type and firmware, then stored as that
                                // revision's "Factory Default" template before the customer is
                                // loaded. The calls on the one manager run in order: fetch the
                                // revision's feature value map, fill the panel with factory
                                // defaults, insert the template.
                                Honeywell.Zenvefen.PKPlus.Panel.FACP objNewFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(objPanelRevision.intPanelType, Convert.ToInt32(objPanelRevision.strFirmwareVersionID));
                                objNewFacp.intRevisionID = objPanelRevision.lngPanelRevisionID;
                                Honeywell.Zenvefen.PKPlus.Panel.Manager objMgr = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                                int intRowAffected = objMgr.getFeatureValueMap(objPanelRevision.lngPanelRevisionID);
                                objMgr.fillFacpWithFactoryDefaults(ref objNewFacp);
                                objMgr.InsertDefaultTemplate(objPanelRevision.lngPanelRevisionID, "Factory Default", "Yes", ref objNewFacp);
                                if (objMgr != null)
                                {
                                    objMgr = null;
                                }
                            }
                            // A null cell value makes ToString throw NullReferenceException. The
                            // handler below turns that into the "select existing customer" warning
                            // and reselects the first row. strSelectedPhNo is passed on later to
                            // the configuration screen's writeMessage.
                            strSelectedPhNo = gridCustomer.Rows[index].Cells["ColPhoneNumberGridCustomer"].Value.ToString();
                            strName = gridCustomer.Rows[index].Cells["ColFirstNameGridCustomer"].Value.ToString();


                            try
                            {
                                // Both customer objects are built, but every call below uses only
                                // the one that matches bIsAddressable.
                                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomerCurr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();

                                // Kept in a form field, so the in-use bookkeeping after the
                                // configuration screen closes checks the same customer even if the
                                // grid selection has changed meanwhile.
                                intCustomerIdForConfigure = Int32.Parse(gridCustomer.Rows[index].Cells["ColCustomerId"].Value.ToString());
                                int resCust = -1;

                                // The family chosen here controls only the pre-dialog checks;
                                // after the selection dialog returns OK, bIsAddressable is worked
                                // out again from the panel-type cell.
                                bIsAddressable = checkPanelType(index);
                                if (!bIsAddressable)
                                {
                                    resCust = objCustomer.getCustomer(ref objCustomer, intCustomerIdForConfigure);
                                    // A result of 1 means the configuration database for the
                                    // customer was not found. The form closes and the handler
                                    // returns at once.
                                    if (resCust == 1 && boolNetworkDB)
                                    {
                                        MessageBox.Show("Application did not find database for loading the configuration database for the selected customer.  Application has to be restarted to load the latest database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        boolErrorOccured = true;
                                        Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    // Same not-found rule as the conventional branch: result 1
                                    // only aborts when running on the network database.
                                    resCust = objCustomerCurr.getCustomer(ref objCustomerCurr, intCustomerIdForConfigure);
                                    if (resCust == 1 && boolNetworkDB)
                                    {
                                        MessageBox.Show("Application did not find database for loading the configuration database for the selected customer.  Application has to be restarted to load the latest database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        boolErrorOccured = true;
                                        Close();
                                        return;
                                    }
                                }

                                // GetInUseData fills this list by ref; a return of -1 means the
                                // lookup failed and the form closes before any dialog opens.
                                System.Collections.ArrayList arrReadOnly = new System.Collections.ArrayList();
                                if (!bIsAddressable)
                                {
                                    int iRet = objCustomer.GetInUseData(intCustomerIdForConfigure, ref arrReadOnly);
                                    if (iRet == -1)
                                    {
                                        MessageBox.Show("Application did not find database for running FS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        boolErrorOccured = true;
                                        Close();
                                        return;
                                    }

                                    // On a local database a non-empty in-use list means another
                                    // client is using the data. NetworkDB is written as "true" to
                                    // the configuration settings and the form closes, so the next
                                    // start runs in network mode; boolNetworkDB itself is not
                                    // changed here.
                                    if (arrReadOnly.Count > 0)
                                    {
                                        if (!boolNetworkDB)
                                        {
                                            IOManager.writeConfigSettings("NetworkDB", "true");
                                            MessageBox.Show("FS-Tools found some other client accessing the application database in network. Application need to restart for running in network database.", "FS-Tools Network Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            boolErrorOccured = true;
                                            Close();
                                            return;
                                        }
                                    }

                                }
                                else
                                {
                                    int iRet = objCustomerCurr.GetInUseData(intCustomerIdForConfigure, ref arrReadOnly);
                                    if (iRet == -1)
                                    {
                                        MessageBox.Show("Application did not find database for running FS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        boolErrorOccured = true;
                                        Close();
                                        return;
                                    }

                                    if (arrReadOnly.Count > 0)
                                    {
                                        if (!boolNetworkDB)
                                        {
                                            IOManager.writeConfigSettings("NetworkDB", "true");
                                            MessageBox.Show("FS-Tools found some other client accessing the application database in network. Application need to restart for running in network database.", "FS-Tools Network Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            boolErrorOccured = true;
                                            Close();
                                            return;
                                        }
                                    }

                                }

                                // In network mode, CheckCustomerInUseData returns a code for this
                                // machine name and the switch acts on it. 0 adds the machine and
                                // re-reads the list. 2 warns unless boolCheckWriteAccess is set.
                                // -1 aborts. Any other code falls through and goes on to the
                                // dialog.
                                if (boolNetworkDB)
                                {
                                    int iRetValue = 0;
                                    String strMachinename = System.Environment.MachineName;

                                    if (!bIsAddressable)
                                    {
                                        iRetValue = objCustomer.CheckCustomerInUseData(intCustomerIdForConfigure, strMachinename);
                                    }
                                    else
                                    {
                                        iRetValue = objCustomerCurr.CheckCustomerInUseData(intCustomerIdForConfigure, strMachinename);
                                    }

                                    // Worked case: the check returns 0, adding this machine
                                    // returns 0, and the re-read list holds two names. The count
                                    // of 2 is above 1, so the user is asked: OK sets read-only and
                                    // goes on to the selection dialog, Cancel undoes and returns.
                                    switch (iRetValue)
                                    {
                                        case 0:
                                            int iRetVal = 0;
                                            if (!bIsAddressable)
                                            {
                                                iRetVal = objCustomer.addCustomerToInUseCustData(intCustomerIdForConfigure, strMachinename);
                                            }
                                            else
                                            {
                                                iRetVal = objCustomerCurr.addCustomerToInUseCustData(intCustomerIdForConfigure, strMachinename);
                                            }

                                            if (iRetVal == 0)
                                            {
                                                int iReturn;
                                                System.Collections.ArrayList arrInUse = new System.Collections.ArrayList();
                                                if (!bIsAddressable)
                                                {
                                                    iReturn = objCustomer.GetInUseData(intCustomerIdForConfigure, ref arrInUse);
                                                }
                                                else
                                                {
                                                    iReturn = objCustomerCurr.GetInUseData(intCustomerIdForConfigure, ref arrInUse);
                                                }

                                                if (iReturn == 0)
                                                {
                                                    if (arrInUse.Count > 1)
                                                    {
                                                        if ((MessageBox.Show("Selected customer configuration is already in use. Please click OK for getting read only permissions on customer configuration.", strPS_Tools, MessageBoxButtons.OKCancel, MessageBoxIcon.Information)) == DialogResult.OK)
                                                        {
                                                            boolReadOnlyConfiguration = true;
                                                            // This break leaves the switch, not only the if, so
                                                            // the flow goes on to show the selection dialog in
                                                            // read-only mode.
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // Cancel calls removeMachinename and clears
                                                            // boolReadOnlyConfiguration before returning, so no
                                                            // selection dialog opens for this customer.
                                                            Refresh();
                                                            removeMachinename();
                                                            boolReadOnlyConfiguration = false;
                                                            return;
                                                        }
                                                    }
                                                }

                                            }

                                            // Reached when adding the machine or re-reading the
                                            // list gives a nonzero code, or when at most one
                                            // machine is listed; the configuration opens with
                                            // write access in those cases.
                                            break;
                                        case 2:
                                            // boolCheckWriteAccess works as a one-shot flag: when
                                            // it is set, the warning is skipped once and the flag
                                            // cleared, so the next code 2 warns again.
                                            if (!boolCheckWriteAccess)
                                            {
                                                MessageBox.Show("Application was not closed properly or failure of network occured from this machine name. Please restart the FS-Tools.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            else
                                            {
                                                boolCheckWriteAccess = false;
                                            }
                                            break;
                                        case -1:
                                            // Returns without showing the selection dialog;
                                            // nothing is added to the in-use list on this path.
                                            MessageBox.Show("Application not found database for running the FS-Tools. Please check the network connections.", "FS-Tools Network DB", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            return;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        catch (NullReferenceException)
                        {
                            // Reached only from a NullReferenceException in the row reads above,
                            // typically a null grid cell value.
                            MessageBox.Show("Please select existing customer record.", "Customer Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // Assumes the grid has at least one row; the first row and its second
                            // cell are selected and focus returns to the Configure button.
                            gridCustomer.Rows[0].Selected = true;
                            gridCustomer.Rows[0].Cells[1].Selected = true;
                            btnConfigureOnCustomer.Focus();
                            return;
                        }

                        // Cleared here so the finally below disposes only a SystemInformation form
                        // created during this call.
                        objSystemInformation = null;
                        try
                        {
                            try
                            {
                                // Only an OK result loads and shows a configuration; any other
                                // result goes to the else branch, which acts only on Cancel.
                                if (frmSelectConfiguration.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    try
                                    {
                                        Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                        Refresh();

                                        txtNoCustomers.Text = "Loading data for panel configuration....";
                                        txtNoCustomers.Refresh();

                                        PanelConfigutaion objPanelConfigSavedConfiged = null;

                                        try
                                        {
                                            // Falls back to 0 when there is no current row or its
                                            // id cell is missing or not numeric.
                                            intLastConfiguredCustId = Int32.Parse(gridCustomer.CurrentRow.Cells["ColCustomerId"].Value.ToString());
                                        }
                                        catch (System.Exception)
                                        {
                                            intLastConfiguredCustId = 0;
                                        }
                                        string panel_type = "";
                                        // panel_type stays empty when the panel-type cell is null,
                                        // and isAddressablePanel then decides on that empty name.
                                        if (gridCustomer.Rows[gridCustomer.SelectedCells[0].RowIndex].Cells["colPanelTypes"].Value != null)
                                        {
                                            GetPanelName(gridCustomer.SelectedCells[0].RowIndex, ref panel_type);
                                        }

                                        // Overwrites the family chosen by checkPanelType earlier;
                                        // the dialog branch and the post-dialog in-use lookup both
                                        // follow this value.
                                        bIsAddressable = objManagerAddressable.isAddressablePanel(panel_type);
                                        if (bIsAddressable)
                                        {
                                            objSystemInformation = new Honeywell.Zenvefen.PKPlus.GUI.SystemInformation();
                                            // In this handler intCustId is read, not written. The
                                            // shown writers are collectCustomerInfo, the
                                            // upload/download handler and the connection-settings
                                            // handler, so its value comes from whichever of them
                                            // ran last.
                                            objSystemInformation.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, SelectConfiguration.strSelectedPanelObject, intCustId, objPanelRevision.lngPanelRevisionID);
                                            try
                                            {
                                                Cursor = System.Windows.Forms.Cursors.Default;
                                                // The static upload flag is reset before the
                                                // addressable screen opens, so a value left from an
                                                // earlier session does not carry over.
                                                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolUploadedFilesExist = false;
                                                Refresh();

                                                // The count is the sum of both customer lists, for
                                                // example 12 and 3 give "Total number of customers
                                                // 15", replacing the loading text set above.
                                                int iCustomerCount = udtCustomerList1.Count + udtCustomerList2.Count;
                                                txtNoCustomers.Text = "Total number of customers " + iCustomerCount.ToString();

                                                if (objManagerAddressable.ConfigurationExists(intCustId, objPanelRevision.lngPanelRevisionID))
                                                {
                                                    cmbPanelType.Enabled = false;
                                                }
                                                else
                                                {
                                                    cmbPanelType.Enabled = false;
                                                }

                                            }
                                            catch (System.Exception)
                                            {
                                            }

                                        }
                                        else
                                        {
                                            objPanelConfigSavedConfiged = new PanelConfigutaion();

                                            // The combo text "Saved Configuration" is passed as
                                            // "Saved"; any other configuration type text is passed
                                            // as it stands.
                                            if (frmSelectConfiguration.cbxConfigType.Text == "Saved Configuration")
                                            {
                                                objPanelConfigSavedConfiged.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, "Saved");
                                            }
                                            else
                                            {
                                                objPanelConfigSavedConfiged.writeMessage(strCustomerNameForCommunication, strSelectedPhNo, frmSelectConfiguration.cbxConfigType.Text);
                                            }
                                        }

                                        try
                                        {
                                            Cursor = System.Windows.Forms.Cursors.Default;
                                            // Both screens are modal, so the network bookkeeping
                                            // below runs only after the user closes the
                                            // configuration screen.
                                            if (bIsAddressable)
                                            {
                                                objSystemInformation.ShowDialog();
                                            }
                                            else
                                            {
                                                objPanelConfigSavedConfiged.ShowDialog();

                                            }

                                            // After the screen closes in network mode, the in-use
                                            // list is read again through the class that matches
                                            // bIsAddressable. Then read-only is cleared and
                                            // removeMachinename runs.
                                            if (boolNetworkDB)
                                            {
                                                ArrayList Readonly_write = new ArrayList();
                                                Honeywell.Zenvefen.PKPackage.Panel.Customer tmpObjCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                                                Honeywell.Zenvefen.PKPlus.Panel.Customer tmpObjCustomer1 = new Honeywell.Zenvefen.PKPlus.Panel.Customer();

                                                if (!bIsAddressable)
                                                {
                                                    int iRet = tmpObjCustomer.GetInUseData(intCustomerIdForConfigure, ref Readonly_write);
                                                }
                                                else
                                                {
                                                    int iRet = tmpObjCustomer1.GetInUseData(intCustomerIdForConfigure, ref Readonly_write);
                                                }


                                                // Only the first listed machine notifies the others.
                                                // For a list of THIS, B and C, netSend sends the
                                                // message to B and C and skips THIS; a single-entry
                                                // list sends nothing.
                                                if (Readonly_write.Count > 1)
                                                {
                                                    if (Readonly_write[0].ToString() == System.Environment.MachineName)
                                                    {
                                                        foreach (String strUser in Readonly_write)
                                                        {
                                                            if (strUser == System.Environment.MachineName)
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                String strMessage = System.Environment.MachineName + " who had the write permissions has log off. Please close the FS-Tools Configuration Screen and restart for getting the write permissions";
                                                                int iRetVal = netSend(strUser, strMessage);
                                                            }

                                                        }
                                                    }
                                                }

                                                boolReadOnlyConfiguration = false;
                                                removeMachinename();
                                            }

                                        }
                                        catch (System.Exception)
                                        {
                                            // Any exception while showing the screen or doing the
                                            // bookkeeping flags the error and closes the form.
                                            // Close does not stop this method, so the customer
                                            // count below is still written.
                                            MessageBox.Show("Application could not find file for running FS-Tools, Application can not be started", "Loading Panel Application", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            boolErrorOccured = true;
                                            Close();
                                        }
                                        // Runs after both success and failure of the screen,
                                        // putting the customer total back in place of the loading
                                        // text.
                                        int iCount = udtCustomerList1.Count + udtCustomerList2.Count;
                                        txtNoCustomers.Text = "Total number of customers " + iCount.ToString();
                                    }
                                    catch (NullReferenceException)
                                    {
                                        // A NullReferenceException anywhere in the OK-path loading
                                        // ends here with the shared existing-customer message.
                                        MessageBox.Show(strErrorExistingCustomer, "Configure Customer Details", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Only Cancel is acted on; other non-OK dialog results fall
                                    // through to the label update.
                                    if (frmSelectConfiguration.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                                    {
                                        Refresh();
                                        if (boolNetworkDB)
                                        {
                                            removeMachinename();
                                        }
                                        // SelectConfiguration.boolError is a static flag read
                                        // after the dialog closes; when it is set, this form
                                        // closes as well as the dialog.
                                        if (SelectConfiguration.boolError)
                                        {
                                            frmSelectConfiguration.Close();
                                            boolErrorOccured = true;
                                            Close();
                                        }
                                        frmSelectConfiguration.Close();
                                    }
                                }
                                // Reached after both the OK path and the non-OK path, unless a
                                // return above ran first.
                                lblHelperToDisplayMessage.Text = "Customer details for selected customer.";

                            }
                            catch (Exception)
                            {
                                // Generic failure around the dialog: the form is re-enabled, the
                                // machine entry is removed in network mode, the dialog is closed,
                                // and the error is shown before this form closes.
                                Enabled = true;
                                if (boolNetworkDB) removeMachinename();
                                if (SelectConfiguration.boolError)
                                {
                                    frmSelectConfiguration.Close();
                                    boolErrorOccured = true;
                                    Close();
                                }
                                frmSelectConfiguration.Close();
                                MessageBox.Show("Application not found database or supporting file for running FS-Tools. Application cannot run.", "FS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                boolErrorOccured = true;
                                Close();
                            }
                        }
                        finally
                        {
                            // Disposes the addressable screen on every exit from the dialog block,
                            // including early returns and exceptions.
                            if (objSystemInformation != null) objSystemInformation.Dispose();
                        }
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        // A missing file needed by any of the dialogs ends here; the error flag is
                        // set but, unlike other failures, the form stays open.
                        MessageBox.Show("FS-Tools could not found file needed for running the FS-Tools application", "Load Panel Configuration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        boolErrorOccured = true;
                        return;
                    }
                }
                finally
                {
                    // Always restores the cursor, even after the returns and exceptions above.
                    Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception)
            {
            }

        }

        ///<summary>
        ///    Gets the information for the communication to panel.
        /// </summary>
        private void collectCustomerInfo()
        {
            // Needs a selected cell and a bIsAddressable already set for the row, since that flag
            // picks which customer class looks up the phone number.
            int index = gridCustomer.SelectedCells[0].RowIndex;
            intCustId = Convert.ToInt32(gridCustomer.Rows[index].Cells["ColCustomerId"].Value.ToString());

            // The last name is appended after a space only when it is not null: first name Ann
            // with last name Lee gives "Ann Lee", a null last name gives "Ann".
            if (gridCustomer.Rows[index].Cells["ColLastNameGridCustomer"].Value != null)
            {
                strCustomerNameForCommunication = gridCustomer.Rows[index].Cells["ColFirstNameGridCustomer"].Value.ToString() + " " + gridCustomer.Rows[index].Cells["ColLastNameGridCustomer"].Value.ToString();
            }
            else
            {
                strCustomerNameForCommunication = gridCustomer.Rows[index].Cells["ColFirstNameGridCustomer"].Value.ToString();
            }
            
            int iResult = 0;
            if (!bIsAddressable)
            {
                Honeywell.Zenvefen.PKPackage.Panel.Customer tmpObjCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                iResult = tmpObjCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
            }
            else
            {
                Honeywell.Zenvefen.PKPlus.Panel.Customer tmpObjCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                iResult = tmpObjCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
            }

            // Any nonzero result, 2 or otherwise, clears the phone number, so callers never see a
            // number left over from a previous customer.
            switch (iResult)
                {
                    case 0:
                        //getPanelPhoneNo() Success
                        break;
                    case 2:
                        strPhoneNumberForCommunication = @"";
                        break;
                    default:
                        strPhoneNumberForCommunication = @"";
                        break;
                }

        }

        /// <summary>
        ///  Sets the menu settings when cell click events occurs on customer detils.
        /// </summary>
        private void gridCustomer_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            
            // Every click clears the search box, header clicks included.
            tbxSearchOnCustomer.Text = "";
            string PanelName = null;
            // Under Mono the grid raises CellClick before it selects the clicked row, which the helper reads.
            if (e.RowIndex >= 0)
                gridCustomer.CurrentCell = gridCustomer[e.ColumnIndex, e.RowIndex];
            // The helper runs before the header-row check, so it also runs when RowIndex is -1.
            gridCustomerCellClickHelper();

            if (e.RowIndex < 0) return;

            
            // bIsAddressable is updated only when the row has a panel type; otherwise the value
            // from the previous row or handler stays.
            if (gridCustomer.Rows[e.RowIndex].Cells["colPanelTypes"].Value != null)
            {
                // The raw cell text is the starting value, and GetPanelName may replace it by ref
                // before the addressable check.
                PanelName = gridCustomer.Rows[e.RowIndex].Cells["colPanelTypes"].Value.ToString();
                GetPanelName(e.RowIndex, ref PanelName);
                bIsAddressable = objManagerAddressable.isAddressablePanel(PanelName);
            }
            if (bIsAddressable)
            {
                if (PanelName != null && PanelName != "")
                {
                    // objPanelRevision is refreshed only for addressable panels with a name; for
                    // conventional rows the previous revision is kept and used by
                    // ConfigurationExists below.
                    objManagerAddressable.getPanelInformation(PanelName, ref objPanelRevision);
                    
                }
            }
                // A row with no customer id changes nothing beyond the panel fields set above.
                if (gridCustomer["ColCustomerId", e.RowIndex].Value == null)
                {
                    //Do nothing
                   
                }
                else
                {
                    int customerId = Convert.ToInt32(gridCustomer["ColCustomerId", e.RowIndex].Value.ToString());

                    // When a configuration exists for this customer and revision, the
                    // configuration-data and central-station-report menus are enabled; otherwise
                    // this call leaves their state as it was.
                    if (objManagerAddressable.ConfigurationExists(customerId, objPanelRevision.lngPanelRevisionID))
                    {
                        cmbPanelType.Enabled = false;
                        configurationDataToolStripMenuItem.Enabled = true;
                        centralStationReportToolStripMenuItem.Enabled = true;

                    }
                    else
                    {
                        cmbPanelType.Enabled = false;

                    }

                    try
                    {

                        if (e.RowIndex == -1) return;
                        try
                        {
                            string customerID2 = gridCustomer["ColCustomerId", e.RowIndex].Value.ToString();
                            // Conventional rows enable the export menus and then let
                            // setConfigurationEnableDisable set the rest; addressable rows enable
                            // export, export-to-Excel and import directly.
                            if (!bIsAddressable)
                            {

                                ExportToolStripMenuItem.Enabled = true;

                                exportToExcelToolStripMenuItem.Enabled = true;

                                setConfigurationEnableDisable(customerID2);
                            }
                            else
                            {
                                exportToExcelToolStripMenuItem.Enabled = true;
                                importAccountToolStripMenuItem.Enabled = true;
                                ExportToolStripMenuItem.Enabled = true;
                            }
                            // The in-use lookup always goes through the conventional Customer
                            // class, whatever the panel family of the row.
                            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                            int intCustomerId = Convert.ToInt32(customerID2);
                            ArrayList arrReadOnly = new ArrayList();
                            int iRet = objCustomer.GetInUseData(intCustomerId, ref arrReadOnly);
                            try
                            {
                                // More than one in-use entry switches the stored setting to the
                                // network database for the next start; boolNetworkDB is not
                                // changed in this handler.
                                if (arrReadOnly.Count > 1)
                                {

                                    IOManager.writeConfigSettings("NetworkDB", "true");
                                }
                            }
                            catch (System.Exception)
                            {
                            }

                            // The network-mode check for this customer runs only after the menus
                            // above are set.
                            if (boolNetworkDB)
                                checkCustomerInNetwork(customerID2);
                        }
                        catch (System.Exception)
                        {
                            // Any failure from the id read onward silently ends the click, leaving
                            // the menus in whatever state was reached.
                            return;
                        }
                    }
                    catch (NullReferenceException)
                    {
                        //Ignore it.
                    }
                    catch (System.Exception)
                    {
                    }

                }

        }

        /// <summary>
        ///  Sets the menu settings for the upload download for customers deatils.
        /// </summary>
        private void uploadDownLoadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string customerID = null;
            try
            {
                // Reads the row of the second selected cell, so at least two cells must be
                // selected; otherwise the indexer throws and the catch shows the warning. A null
                // id cell throws in ToString and ends up in the same catch.
                customerID = gridCustomer["ColCustomerId", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();

                if(customerID == null)
                {
                    MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch(System.Exception)
            {
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            try
            {
                //Added to set the PanelName

                strPhoneNumberForCommunication = gridCustomer["ColPhoneNumberGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                // strPanelTypeForCommunication is filled by ref. Failures in this block are
                // swallowed, so bIsAddressable then keeps its previous value and picks the dialog
                // below.
                GetPanelName(gridCustomer.SelectedCells[1].RowIndex, ref strPanelTypeForCommunication);
                bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelTypeForCommunication);

            }
            catch (System.Exception)
            {
            }


            // The conventional dialog opens without the name, id or panel fields being set here;
            // only the phone number set above is updated for it.
            if (!bIsAddressable)
            {                
                Refresh();
                lblHelperToDisplayMessage.Text = "";
                Upload_Download_Conventional objUploadDownload = new Upload_Download_Conventional();
                Refresh();
                objUploadDownload.ShowDialog();                
            }
            else
            {
                Refresh();
                // The id and names are read again from the same selected row, so the addressable
                // dialogs get current values in the shared communication fields.
                customerID = gridCustomer["ColCustomerId", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                // The addressable path appends the last name only when it is not null, the way
                // collectCustomerInfo does.
                if (gridCustomer["ColLastNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value != null)
                {
                    strCustomerNameForCommunication = gridCustomer["ColFirstNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString() + " " + gridCustomer["ColLastNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                }
                else
                {
                    strCustomerNameForCommunication = gridCustomer["ColFirstNameGridCustomer", gridCustomer.SelectedCells[1].RowIndex].Value.ToString();
                }
                GetPanelName(gridCustomer.SelectedCells[1].RowIndex, ref strPanelTypeForCommunication);
                
                // Throws FormatException for a non-numeric id; nothing in this branch catches it.
                intCustId = Convert.ToInt32(customerID);

                // bIsUplaodMain is set before either addressable dialog opens and is not reset in
                // this handler.
                bIsUplaodMain = true;
                // Flag values 1 and 2 pick the UploadDownload form and return; any other value
                // opens the Upload_Download form instead.
                if (Connectionsettings.iFlagForAddressableCommunication == 1 || Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.UploadDownload objUploadDownloadSerial = new Honeywell.Zenvefen.PKPlus.GUI.UploadDownload();
                    // This form is passed as owner, so the dialog stays above it while it is open.
                    objUploadDownloadSerial.ShowDialog(this);
                    return;
                }
                Honeywell.Zenvefen.PKPlus.GUI.Upload_Download objUploadDownloadIns = new Honeywell.Zenvefen.PKPlus.GUI.Upload_Download();
                objUploadDownloadIns.ShowDialog(this);
            }
        }

        private void CLSS_ProjectSync_Click(object sender, EventArgs e)
        {
            try
            {
                // The sync dialog opens only when TokenValidator accepts the local token file; a
                // false result shows the login warning and returns.
                OfflineTokenValidators tokenValidator = new OfflineTokenValidators();

               bool retTokenValidator = tokenValidator.TokenValidator("offline.token");

                if (!retTokenValidator)
                {
                    MessageBox.Show("Please Login to CLSS to access the Project Sync", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The dialog gets this form in its constructor; any exception from validation or
                // from the dialog is swallowed.
                CLSSProjectSync CSPSobj = new CLSSProjectSync(this);
                CSPSobj.ShowDialog();
            }
            catch (System.Exception)
            {

            }

        }

        /// <summary>
        /// Sets the connection settings for the customer.
        /// </summary>
        private void connectionSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Refresh();
                lblHelperToDisplayMessage.Text = "";
                // The name is built the same way as in collectCustomerInfo, but the phone lookup
                // always uses the conventional Customer class, whatever bIsAddressable holds.
                int index = gridCustomer.SelectedCells[0].RowIndex;
                intCustId = Convert.ToInt32(gridCustomer.Rows[index].Cells["ColCustomerId"].Value.ToString());
                if (gridCustomer.Rows[index].Cells["ColLastNameGridCustomer"].Value != null)
                {
                    strCustomerNameForCommunication = gridCustomer.Rows[index].Cells["ColFirstNameGridCustomer"].Value.ToString() + " " + gridCustomer.Rows[index].Cells["ColLastNameGridCustomer"].Value.ToString();
                }
                else
                {
                    strCustomerNameForCommunication = gridCustomer.Rows[index].Cells["ColFirstNameGridCustomer"].Value.ToString();
                }

                Honeywell.Zenvefen.PKPackage.Panel.Customer tmpObjCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                int iResult = tmpObjCustomer.getPanelPhoneNo(intCustId, ref strPhoneNumberForCommunication);
                // Any nonzero lookup result leaves an empty phone number in the shared field
                // before the dialog opens.
                switch (iResult)
                {
                    case 0:
                        //getPanelPhoneNo() Success
                        break;
                    case 2:
                        strPhoneNumberForCommunication = @"";
                        break;
                    default:
                        strPhoneNumberForCommunication = @"";
                        break;
                }

                // Opened only after intCustId, the customer name and the phone number fields are
                // set above; any exception in this handler is swallowed.
                Connectionsettings connectionSettings = new Connectionsettings();
                connectionSettings.ShowDialog();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Opens file comparision form.
        /// </summary>
        private void compareFilesToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Refresh();
            // TopMost is cleared before the comparison dialog opens and is not set back afterward.
            TopMost = false;
            lblHelperToDisplayMessage.Text = "";
            CompareFiles objCompareFile = new CompareFiles();
            objCompareFile.ShowDialog();
        }
        #endregion

        #region Database operations

        /// <summary>
        /// Does database backup.
        /// </summary>
        private void databseBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Refresh();
                lblHelperToDisplayMessage.Text = "";
                string strParm = null;

                // The setting key is chosen by bIsAddressable, so the database file that gets
                // copied follows the family of the last selected or used panel.
                if (!bIsAddressable)
                {
                    strParm = @System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathConventional"];
                }
                else
                {
                    strParm = @System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathAddressable"];
                }

                SaveFileDialog objDialog = new SaveFileDialog();

                // The dialog title, folder, file-name prefix and result texts all come from
                // udtMessages by index.
                objDialog.Title = udtMessages[732].ToString();
                objDialog.AddExtension = true;
                objDialog.Filter = "(*.fst)|*.fst";

                // The folder named by the messages table is created if it is missing, but both
                // branches set InitialDirectory to the same fixed path literal.
                DirectoryInfo objDirectoryInfo = new DirectoryInfo(udtMessages[35].ToString());

                // Convert.ToString formats the time in the current culture. Slashes and colons
                // become underscores so the text can be part of a file name; spaces are kept.
                DateTime dateTime = DateTime.Now;
                string dtDatetime = Convert.ToString(dateTime);
                string strnew = dtDatetime.Replace(@"/", "_");
                string strDateTime = strnew.Replace(":", "_");

                objDialog.FileName = udtMessages[36].ToString() + strDateTime;


                if (objDirectoryInfo.Exists)
                {
                    objDialog.InitialDirectory = @"C:\FS-Tools\DBBackUp";
                }
                else
                {
                    objDirectoryInfo.Create();

                    objDialog.InitialDirectory = @"C:\FS-Tools\DBBackUp";
                }


                if (objDialog.ShowDialog() == DialogResult.OK)
                {
                    Refresh();
                    try
                    {
                        try
                        {
                            // The text after the first '=' is taken, and every ';' in it is
                            // removed, not only a trailing one: "Key=abc.db;" gives "abc.db". With
                            // no '=' IndexOf returns -1 and the whole string is used.
                            int i = strParm.IndexOf('=');
                            String s = strParm.Substring(i + 1);
                            string strFileName2 = s.Replace(@";", "");
                            FileInfo objFileInfo = new System.IO.FileInfo(strFileName2);
                            // Overwrites an existing file of the chosen name; a null setting or a
                            // failed copy lands in the outer catch and its warning.
                            objFileInfo.CopyTo(objDialog.FileName, true);
                            FileInfo objFileInfo1 = new FileInfo(objDialog.FileName);
                            MessageBox.Show(udtMessages[37].ToString() + "\n" + objFileInfo1.FullName, udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            MessageBox.Show(udtMessages[39].ToString(), udtMessages[38].ToString());
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(udtMessages[40].ToString(), udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(udtMessages[40].ToString(), udtMessages[38].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }
        #endregion
        //Added 28-01-2011 to change Password

        /// <summary>
        /// Changes the password for the loged on user.
        /// </summary>
        private void chagePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                lblHelperToDisplayMessage.Text = "";
                ChangePassword frmChangePassword = new ChangePassword();
                // Focus is set before ShowDialog so the old-password box is active when the dialog
                // opens.
                frmChangePassword.tbxOldPassword.Focus();
                frmChangePassword.ShowDialog();
                // ChangePassword.boolClose is a static flag read after the dialog closes; when it
                // is set, this form closes with boolErrorOccured set.
                if (ChangePassword.boolClose)
                {
                    boolErrorOccured = true;
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // While the header flag is set, a double-click only clears it; otherwise a
                // non-empty current cell runs the full Configure handler.
                if (!IsCoumnHeaderClicked)
                {
                    if (gridCustomer.CurrentCell.Value != null)
                    {
                        // PerformClick runs btnConfigureOnCustomer_Click, with all its network
                        // checks and dialogs.
                        btnConfigureOnCustomer.PerformClick();
                    }
                    else
                    {
                        // An empty current cell selects the first row, which assumes the grid has
                        // at least one row; exceptions here are swallowed.
                        gridCustomer.Rows[0].Selected = true;
                    }
                }
                else
                {
                    IsCoumnHeaderClicked = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enables common button fields for customer spcifications.
        /// </summary>
        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            // The entry fields, menus and delete button are enabled only in network mode;
            // helperForEnteringNewCustomer runs in every mode.
            if (boolNetworkDB)
            {
                boolIsNewCustomer = true;
                tbxFirstName.Enabled = true;
                tbxLastName.Enabled = true;
                tbxStreet1.Enabled = true;
                tbxStreet2.Enabled = true;
                tbxZipCode.Enabled = true;
                tbxPhone.Enabled = true;
                cbxCity.Enabled = true;
                cbxState.Enabled = true;
                uploadDownLoadToolStripMenuItem1.Enabled = true;
                connectionSettingsToolStripMenuItem.Enabled = true;
                databseBackupToolStripMenuItem.Enabled = true;
                ExportToolStripMenuItem.Enabled = true;
                importAccountToolStripMenuItem.Enabled = true;
                btnDelete.Enabled = true;
            }

            helperForEnteringNewCustomer();

        }

        private void setWriteAccess(string strCustomerId)
        {
            try
            {
                // The get-write-access menu is enabled only when the in-use lookup returns 0 with
                // a non-empty list; any other result disables it. A non-numeric id throws in
                // Convert, is swallowed, and leaves the menu unchanged.
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                int intCustomerId = Convert.ToInt32(strCustomerId);
                ArrayList arrReadOnly = new ArrayList();
                int iRet = objCustomer.GetInUseData(intCustomerId, ref arrReadOnly);
                if (iRet == 0)
                {
                    if (arrReadOnly.Count > 0)
                    {
                        getWriteAccessToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        getWriteAccessToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    getWriteAccessToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void setConfigurationEnableDisable(string strCustomerId)
        {
            try
            {
                // The flags value starts as its default and is filled by ref in
                // CheckUploadDatStatus.
                Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags objUploadDataFlags = default(Honeywell.Zenvefen.PKPackage.Panel.UploadDataFlags);

                int intCustomerId = Convert.ToInt32(strCustomerId);
                Honeywell.Zenvefen.PKPackage.Panel.Manager objManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                // The manager's revision id is fixed at 1 before both lookups, so the
                // configuration check uses that revision whatever the grid row holds.
                objManager.udtPanelRevision.lngPanelRevisionID = 1;

                try
                {
                    objManager.CheckUploadDatStatus(intCustomerId, ref objUploadDataFlags);
                    // Every result, 1 or otherwise, leaves the four export and report menu items
                    // enabled; only an exception from the calls above leaves them as they were.
                    int iRes = objManager.CheckConfigurationExists(intCustomerId, objManager.udtPanelRevision.lngPanelRevisionID, "Saved");
                    if (iRes == 1)
                    {
                        ExportToolStripMenuItem.Enabled = true;
                        exportToExcelToolStripMenuItem.Enabled = true;
                        configurationDataToolStripMenuItem.Enabled = true;
                        centralStationReportToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        ExportToolStripMenuItem.Enabled = true;
                        exportToExcelToolStripMenuItem.Enabled = true;
                        configurationDataToolStripMenuItem.Enabled = true;
                        centralStationReportToolStripMenuItem.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }


        }
    }
}
