/*
 * Handles the customer detail form's panel type box and a set of menu commands. A key press or
 * focus entry on the panel type box sets the shared flags IsUpdating, boolPanelTypeUpdated and
 * boolIsNewCustomer, and enables or disables the Save and Cancel buttons. A later text change
 * reads those flags, refuses a switch between addressable and conventional panel types, and
 * compares the entry fields with the selected grid row through checkChangeInCustomer. The restore
 * and import commands open a chosen Access file over OLE DB and classify it by its table names.
 * They check it with the addressable manager and, on a network server, with IsClientAccessPSTools,
 * then replace or append to the live database, set bIsRestoreDb and close the form. Report and
 * export commands pick a conventional or addressable routine by bIsAddressable; the report
 * routines have Report write an XML file that a report library turns into a PDF under a fixed
 * folder.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.IO;
using System.Diagnostics;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.IO;
using Customer = Honeywell.Zenvefen.PKPlus.Panel.Customer;
using Manager = Honeywell.Zenvefen.PKPackage.Panel.Manager;
using PkPlusReports;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {

        /// <summary>
        /// Any key pressed in the panel type box enables Save and Cancel. When the toolbar label
        /// reads "Customer Details", an existing customer is being edited, so IsUpdating and
        /// boolPanelTypeUpdated are set. boolPanelTypeUpdated is what lets cmbPanelType_TextChanged
        /// run its checks at all. With any other label text the key press counts as input for a new
        /// customer.
        /// </summary>
        private void cmbPanelType_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Customer details Editing

            if (toolStripLabelOnCustomerDetail.Text == "Customer Details")
            {
                btnCancelOnCustomer.Enabled = true;
                btnSaveOnCustomer.Enabled = true;
                IsUpdating = true;
                boolPanelTypeUpdated = true;
            }

                // New Customer
            else
            {
                boolCanceled = false;
                btnSaveOnCustomer.Enabled = true;
                btnCancelOnCustomer.Enabled = true;
                boolIsNewCustomer = true;
            }
        }

        /// <summary>
        /// Runs on every text change but does nothing unless a key press on an existing customer
        /// has set boolPanelTypeUpdated. The static bIsAddressable, set by checkPanelType from the
        /// selected row, fixes the panel family: the new text must contain "Addr" for an
        /// addressable customer and must not for a conventional one. A refused change clears the
        /// flag, disables Save and returns, so later text changes are ignored until another key
        /// press.
        /// </summary>
        private void cmbPanelType_TextChanged(object sender, EventArgs e)
        {
            // Customer details Editing

            if (boolPanelTypeUpdated)
            {
                string strPanelTypeAfterUpated = cmbPanelType.Text.ToString();
                if (!CustomerDetail.bIsAddressable)
                {
                    if (strPanelTypeAfterUpated != null)
                    {
                        // The family is recognised only by the substring "Addr", compared
                        // case-sensitively; for example, a conventional customer whose new text
                        // contains "Addr" is refused here.
                        if ((strPanelTypeAfterUpated.Contains("Addr")))
                        {
                            MessageBox.Show("Updating from conventional to addressable is not allowed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            boolPanelTypeUpdated = false;
                            btnSaveOnCustomer.Enabled = false;
                            return;
                        }
                    }
                }
                else if (CustomerDetail.bIsAddressable)
                {
                    if (strPanelTypeAfterUpated != null)
                    {
                        if (!(strPanelTypeAfterUpated.Contains("Addr")))
                        {
                            MessageBox.Show("Updating from addressable to conventional is not allowed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            boolPanelTypeUpdated = false;
                            btnSaveOnCustomer.Enabled = false;
                            return;
                        }
                    }
                }
                // strPanelType holds the text captured when the box was entered, so typing back to
                // that value disables Save and clears both update flags. The comparison below
                // still runs afterwards and can enable Save again when some other field differs
                // from the row.
                if (strPanelType.Equals(cmbPanelType.Text.ToString()))
                {
                    btnSaveOnCustomer.Enabled = false;
                    IsUpdating = false;
                    boolPanelTypeUpdated = false;

                }

                // checkChangeInCustomer indexes the grid's first selected cell; any exception,
                // such as having no selected cell, is swallowed and leaves Save and the flag as
                // they were.
                try
                {
                    // If customer is updates , save option should be enabled

                    bool ret = checkChangeInCustomer();
                    // Save follows the comparison: enabled, with the flag kept on, when anything
                    // differs from the row; otherwise disabled, with the flag cleared, which stops
                    // further checks until the next key press.
                    if (ret)
                    {
                        btnSaveOnCustomer.Enabled = true;
                        boolPanelTypeUpdated = true;
                    }
                    else
                    {
                        btnSaveOnCustomer.Enabled = false;
                        boolPanelTypeUpdated = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        
        }

        /// <summary>
        /// Returns true when an entry field or the panel type differs from the selected customer row.
        /// </summary>
        private bool checkChangeInCustomer()
        {
            // The row compared is the one holding the first selected cell; with nothing selected,
            // indexing SelectedCells throws, and the caller handles that.
            int intRow = gridCustomer.SelectedCells[0].RowIndex;
            string strPanelName = "";
            // GetPanelName fills strPanelName from that row, giving the panel type text that the
            // combo box is compared with.
            GetPanelName(intRow, ref strPanelName);
            // Convert.ToString turns a null cell value into an empty string, so an empty text box
            // matches an empty cell. The || chain stops at the first field that differs.
            return tbxFirstName.Text != Convert.ToString(gridCustomer["ColFirstNameGridCustomer", intRow].Value)
                || tbxLastName.Text != Convert.ToString(gridCustomer["ColLastNameGridCustomer", intRow].Value)
                || tbxStreet1.Text != Convert.ToString(gridCustomer["ColStreet1GridCustomer", intRow].Value)
                || tbxStreet2.Text != Convert.ToString(gridCustomer["ColStreet2GridCustomer", intRow].Value)
                || cbxCity.Text != Convert.ToString(gridCustomer["ColCityGridCustomer", intRow].Value)
                || cbxState.Text != Convert.ToString(gridCustomer["ColStrateGridCustomer", intRow].Value)
                || tbxZipCode.Text != Convert.ToString(gridCustomer["ColZipCodeGridCustomer", intRow].Value)
                || tbxPhone.Text != Convert.ToString(gridCustomer["ColPhoneNumberGridCustomer", intRow].Value)
                || cmbPanelType.Text != strPanelName;
        }

        /// <summary>
        /// On entering the panel type box, records its trimmed text in strPanelType as the baseline
        /// that cmbPanelType_TextChanged compares against, and shows strMessagePanel in the helper
        /// label. Save and Cancel follow the mode: for a new customer they are left as they are,
        /// for an existing customer not being edited both are disabled, and during an edit
        /// (IsUpdating) both are enabled. Any exception is ignored.
        /// </summary>
        private void cmbPanelType_Enter(object sender, EventArgs e)
        {
            try
            {

                // boolInvalidInput is cleared once it has been acted on, so the invalid panel type
                // text is set only on the first entry after the flag was raised.
                if (boolInvalidInput)
                {
                    lblHelperToDisplayMessage.Text = lblHelperToDisplayMessage.Text = "Invalid PanelType selected";
                    boolInvalidInput = false;
                }
 
                // The baseline is taken on every entry, so it is the value the box held when focus
                // arrived, not necessarily the stored panel type.
                strPanelType = cmbPanelType.Text.Trim();
                if (toolStripLabelOnCustomerDetail.Text == "New Customer")
                {
                    lblHelperToDisplayMessage.Text = strMessagePanel;
                    //Record add for new customer
                    boolIsNewCustomer = true;
                }
                else
                {

                    // IsUpdating stays true from a key press on an existing customer until
                    // cmbPanelType_TextChanged finds the type back at its baseline, so re-entering
                    // the box during an edit keeps Save and Cancel available.
                    if (IsUpdating==false)
                    {
                        //Forcefully disabled the saving new customer but while viewing div of one customer
                        //if particular customer updated save changes should not be done now
                        boolIsNewCustomer = false;
                        btnSaveOnCustomer.Enabled = false;
                        btnCancelOnCustomer.Enabled = false;
                        lblHelperToDisplayMessage.Text = strMessagePanel;
                    }
                    else
                    {
                        //record updation
                        boolIsNewCustomer = false;
                        btnCancelOnCustomer.Enabled = true;
                        btnSaveOnCustomer.Enabled = true;
                        lblHelperToDisplayMessage.Text = strMessagePanel;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridCustomer_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the uploaded walktest and history files only for a customer whose data
        /// IsMigratedData reports as migrated. Otherwise a message says they are not present.
        /// </summary>
        private void viewMigratedHistoryAndWalktestDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool isMask = false;
            if (objManagerAddressable.IsMigratedData(intCustId))
            {
                // setUploadFileFlags fills the static upload flags object of SystemInformation for
                // intCustId; a return of 1 is treated as no files being present.
                int ret = objManagerAddressable.setUploadFileFlags(ref PKPlus.GUI.SystemInformation.objUploadDataEnable, intCustId);
                if (ret == 1)
                {
                    MessageBox.Show("Migrated Walktest and History Information are not present", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // These static SystemInformation flags are set before the form is created and
                    // filled with populateUploadedFiles for the same customer.
                    PKPlus.GUI.SystemInformation.boolDisableUploaded = true;
                    PKPlus.GUI.SystemInformation.boolUploadedFilesExist = true;
                    PKPlus.GUI.SystemInformation frmCustDetails = new PKPlus.GUI.SystemInformation();
                    frmCustDetails.populateUploadedFiles(intCustId);
                    // The header message is written only when a customer name for communication is
                    // known; it also carries the revision id that checkPanelType loaded into
                    // objPanelRevision.
                    if (strCustomerNameForCommunication != null)
                        frmCustDetails.writeMessage(strCustomerNameForCommunication, "", "Upload Files", intCustId, objPanelRevision.lngPanelRevisionID);
                    Refresh();
                    // The wait cursor stays while the modal dialog is open; after it returns, the
                    // form is enabled and the default cursor restored.
                    Cursor = Cursors.WaitCursor;
                    Refresh();
                    frmCustDetails.ShowDialog(this);
                    Enabled = true;
                    Cursor = Cursors.Default;

                }

            }
            else
            {
                MessageBox.Show("Migrated Walktest and History Information are not present.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Conventional customers go through exportConfiguration with the message at index 5 of
        /// udtMessages and the EXCEL file type; addressable customers go through
        /// exportConfigurationAddressable with code 1.
        /// </summary>
        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
            if (CustomerDetail.bIsAddressable == false)
            {
                Refresh();
                Refresh();
                exportConfiguration(CustomerDetail.udtMessages[5].ToString(), FileType.EXCEL);
            }
            else
            {
                exportConfigurationAddressable(1, false);//Excel for Default fire
            }
        }

        /// <summary>
        /// Same split as the Excel export, with FST as the conventional file type and code 2 for
        /// addressable customers.
        /// </summary>
        private void exportToDiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
            if (CustomerDetail.bIsAddressable == false)
            {
                Refresh();
                exportConfiguration(CustomerDetail.udtMessages[5].ToString(), FileType.FST);
            }
            else
            {
                exportConfigurationAddressable(2, false);//Fst File for Default fire data
            }
        }

        /// <summary>
        /// The user manual item is enabled only once a selected cell exists: with no selection,
        /// indexing SelectedCells throws ArgumentOutOfRangeException before that line and the item
        /// stays unchanged. A null customer id cell throws NullReferenceException after it. Both
        /// exceptions are ignored.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int intSelRowIndex = 0;
                intSelRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                userManualToolStripMenuItem.Enabled = true;
                string strCustomerId = gridCustomer["ColCustomerId", intSelRowIndex].Value.ToString();
            }
            catch (NullReferenceException )
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// Replaces the live database file with a chosen .fst backup and then closes the form. The
        /// backup's table names decide its family: a ConfigDetails table means addressable,
        /// otherwise a Configuration table means conventional. The matching DownloadDBPath setting
        /// names the file that is replaced. Any exception ends in a message saying the database is
        /// in use.
        /// </summary>
        private void RestoreBkuptoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string strMessageOnDifferentDb = "Chosen database incompatible with FS-Tools.";
                string objIsLocalDBInClient = ConfigurationManager.AppSettings["IsLocalDBInClient"];
                string objIsServer = ConfigurationManager.AppSettings["IsServer"];

                string strMessageSomeClientAccess = "FS-Tools found some client accessing the database and hence cannot Restore database.";
                // && binds tighter than ||, so this reads: not networked, or a networked client
                // with a local database, or a networked server. The settings are compared as exact
                // lower-case strings, so a value of "True" does not pass.
                if (!boolNetworkDB || boolNetworkDB && objIsLocalDBInClient == "true" && objIsServer == "false" || boolNetworkDB && objIsServer == "true")
                {
                    bool bIsClientAccessing = false;
                    bool bIsValidDB = false;
                    string strDatabasePathToReplace = "";
                    string strMSAConfigure = "ConfigDetails";
                    string strOSAConfigure = "Configuration";
                    string strConnection = "";
                    ArrayList objTablesInDb = new ArrayList();


                    int iCounter = 0;

                    string strMessageForIncompatibleDB = "Not a valid database. Please try again.";
                    string strFilePath = "";
                    // Only .fst files are offered in the dialog; cancelling it ends the command
                    // with no message.
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Filter = "(*.fst)|*.fst";
                    dialog.AddExtension = true;
                    dialog.Title = "File Type";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Refresh();
                        strFilePath = dialog.FileName;
                        FileInfo objFileInfo = new FileInfo(strFilePath);
                        strConnection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFilePath + ";" + ConfigurationManager.AppSettings["Credentials"];

                        OleDbConnection connection = new OleDbConnection(strConnection);
                        DataTable schemaTable = new DataTable();
                        // A file that cannot be opened or read leaves the table list empty, and
                        // the exception is swallowed, so it ends in the invalid database message
                        // below.
                        try
                        {
                            connection.Open();
                            schemaTable = connection.GetOleDbSchemaTable
                                    (OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                            for (int i = 0; i < schemaTable.Rows.Count; i++)
                            {
                                // Column 2 of each OLE DB Tables schema row is TABLE_NAME;
                                // restricting TABLE_TYPE to "TABLE" leaves out views and system
                                // tables.
                                objTablesInDb.Add(schemaTable.Rows[i].ItemArray[2].ToString());
                            }
                            connection.Close();

                        }
                        catch (Exception )
                        {
                        }
                        // ConfigDetails is tested first, so a file holding both tables is taken as
                        // addressable.
                        if (objTablesInDb.Contains(strMSAConfigure))
                        {
                            // A true result from IsLegacyDatabaseRestore rejects the file as
                            // incompatible before anything is touched. The first flag is true here
                            // and false in the conventional branch.
                            bIsValidDB = objManagerAddressable.IsLegacyDatabaseRestore(strFilePath,true,true);
                            if (bIsValidDB)
                            {
                                MessageBox.Show(strMessageOnDifferentDb, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Only a networked server checks for other machines; a local or client
                            // setup skips straight to the restore.
                            if (boolNetworkDB && objIsServer == "true")
                            {
                                bIsClientAccessing = IsClientAccessPSTools(true);
                                if (bIsClientAccessing)
                                {
                                    MessageBox.Show(strMessageSomeClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            // The setting holds a connection fragment, not a bare path, and is cut
                            // down to the file path below.
                            strDatabasePathToReplace = ConfigurationManager.AppSettings["DownloadDBPathAddressable"];

                        }

                        else if (objTablesInDb.Contains(strOSAConfigure))
                        {

                            bIsValidDB = objManagerAddressable.IsLegacyDatabaseRestore(strFilePath, false, true);
                            if (bIsValidDB)
                            {
                                MessageBox.Show(strMessageOnDifferentDb, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (boolNetworkDB && objIsServer == "true")
                            {
                                bIsClientAccessing = IsClientAccessPSTools(false);
                                if (bIsClientAccessing)
                                {
                                    MessageBox.Show(strMessageSomeClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            strDatabasePathToReplace = ConfigurationManager.AppSettings["DownloadDBPathConventional"];
                        }
                        else
                        {
                            MessageBox.Show(strMessageForIncompatibleDB, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // do restore
                        strDatabasePathToReplace = strDatabasePathToReplace.Substring(12);
                        // Together with the Substring call above, this turns the setting into a
                        // path. WriteConfigKeyValues writes values such as "Data Source=" + folder
                        // + "\ConfigureDB_Addressable.mdb;". Dropping the 12 characters of "Data
                        // Source=" and the final ";" leaves folder +
                        // "\ConfigureDB_Addressable.mdb". A value shorter than 12 characters
                        // throws and ends in the catch below.
                        strDatabasePathToReplace = strDatabasePathToReplace.Remove(strDatabasePathToReplace.Length - 1);
                        FileInfo objFileInfoToDel = new FileInfo(strDatabasePathToReplace);
                        // The chosen backup is first copied beside the live database, so a failed
                        // copy leaves the live file in place. Only then is the live file deleted
                        // and the copy moved into its place.
                        string strTempDatabasePath = strDatabasePathToReplace + ".tmp";
                        // Overwrite is allowed, so an existing .tmp file beside the database does
                        // not stop the copy.
                        File.Copy(strFilePath, strTempDatabasePath, true);
                        // FileInfo.Delete does not throw when the file is absent, so a missing
                        // live file still lets the move go ahead.
                        objFileInfoToDel.Delete();
                        // File.Move throws when the destination exists, which is why the live file
                        // is deleted first.
                        File.Move(strTempDatabasePath, strDatabasePathToReplace);
                        // bIsRestoreDb records that the database was replaced;
                        // switchToServerToolStripMenuItem_Click also reads it to decide whether to
                        // close the form.
                        bIsRestoreDb = true;
                        MessageBox.Show("Closing the application due to database restoration. Restart the application to view data of the new database.", "Close", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("Restore Backup currently not supported in Client/Server scenario.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            }
            catch (Exception e1)
            {
                // Any exception in the checks, the copy, the delete or the move lands here and is
                // reported as the database being used by another process.
                string strError = "The database is being used by another process. Please try again after sometime.";
                MessageBox.Show(strError, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                string s = e1.StackTrace;
            }
        }

        /// <summary>
        /// Returns true when any machine other than this one is recorded as using the database.
        /// GetInUseData of the addressable or conventional Customer class fills arLst1 with machine
        /// names, and this machine's name is removed before counting. Any exception returns false,
        /// which lets the restore or import go on.
        /// </summary>
        private bool IsClientAccessPSTools(bool bIsAddr)
        {
            try
            {
                //Getting all machine names using the database; the current machine is not counted as a client.
                string currMachineName = System.Environment.MachineName;
                bool bIsClient = false;

                int retInUse = -1;

                ArrayList arLst1 = new ArrayList();
                if (bIsAddr)
                {
                    Honeywell.Zenvefen.PKPlus.Panel.Customer objDataAccessCustAddr = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    retInUse = objDataAccessCustAddr.GetInUseData(ref arLst1);
                }
                else
                {
                    Honeywell.Zenvefen.PKPackage.Panel.Customer objDataAccessCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                    objDataAccessCustomer.GetInUseData(ref arLst1); 
                }

                // ArrayList.Remove drops only the first match, so if this machine's name appears
                // twice, one entry is still counted as a client.
                if (arLst1.Contains(currMachineName))
                {
                    arLst1.Remove(currMachineName);
                }
                if (arLst1.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the SwitchClientServer dialog modally, then closes this form if bIsRestoreDb is
        /// set once the dialog returns. Any exception is ignored.
        /// </summary>
        private void switchToServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SwitchClientServer objfrmSwitch = new SwitchClientServer();
                objfrmSwitch.ShowDialog();
                if (bIsRestoreDb)
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After the user confirms, points all four database path settings at the PSTools-Database
        /// folder under the ClientPathInstalled setting, sets IsLocalDBInClient to "true" and
        /// closes the form. For example, a ClientPathInstalled of X:\Tools gives "Data
        /// Source=X:\Tools\PSTools-Database". DownloadDBPathAddressable then becomes that value
        /// plus "\ConfigureDB_Addressable.mdb;". Cancel leaves every setting unchanged.
        /// </summary>
        private void switchToClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strClientPSToolDatabasePathToAppend = "\\PSTools-Database"; 
                // appended to installed client path ie, location of FS-Tools.
                string strInstalledClientPath = "";
                string fullStringPath = "";

                strInstalledClientPath = ConfigurationManager.AppSettings["ClientPathInstalled"];
                if (MessageBox.Show("The Client is installed at " + strInstalledClientPath + ". Click OK to restore the client database.",
                    "Client Machine", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    strInstalledClientPath = strInstalledClientPath + strClientPSToolDatabasePathToAppend;
                    fullStringPath = "Data Source=" + strInstalledClientPath;
                    
                    // The value passed already starts with "Data Source=", which
                    // RestoreBkuptoolStripMenuItem1_Click strips again when it reads a
                    // DownloadDBPath setting.
                    CustomerDetail.WriteConfigKeyValues(fullStringPath);
                    bIsRestoreDb = true;
                    
                    //If we are changing a local database from another local database, we cannot always let the config file value to be static. i.e.
                    // if we have local database(M drive) and the user is moving the installationfolder to a different drive(L drive) then
                    //DB in m:\PStools-DB will be now useless. Hence we need to handle this as a special case where we need to set the config values
                    //at the end of the operation which will always redirect to the new local database at L:/PSTools-DB as an example.
                    int retConfig = IOManager.writeConfigSettings("IsLocalDBInClient", "true");
                    if (retConfig == 0)
                    {
                    }
                    Close();
                }

            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Writes the four database path settings, each as the given prefix plus a fixed .mdb file
        /// name and a trailing ";". Because strDatabasePath is an object, its string form is
        /// concatenated; a null prefix leaves just the file name. It returns true whatever
        /// writeConfigSettings reports.
        /// </summary>
        public static bool WriteConfigKeyValues(System.Object strDatabasePath)
        {
            // 1. Addressable - Download
            IOManager.writeConfigSettings("DownloadDBPathAddressable", strDatabasePath + "\\ConfigureDB_Addressable.mdb;");
            //2. Addressable - Fixed
            IOManager.writeConfigSettings("FixedDBPathAddressable", strDatabasePath + "\\FixedDB_Addressable.mdb;");
            //3.Conventional - Download
            IOManager.writeConfigSettings("DownloadDBPathConventional", strDatabasePath + "\\ConfigureDB_Conventional.mdb;");
            //4. Conventional - Fixed
            IOManager.writeConfigSettings("FixedDBPathConventional", strDatabasePath + "\\FixedDB_Conventional.mdb;");
            return true;
        }

        private void toolStripMenuDatabaseSwitching_Click(object sender, EventArgs e)
        {

        }
        private void addressableCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void conventionalCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends the customers of a chosen .mdb or .fst file to the addressable configuration
        /// database. It uses the same network rule, table-name classification, legacy check and
        /// client check as the restore command. A conventional file passes those checks but is then
        /// refused with a message. On success the form closes with bIsRestoreDb set; a failed
        /// append shows a retry message; any exception is swallowed.
        /// </summary>
        private void ImportAllCustomerstoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                bool bIsCabLengthUpdate = false;


                Manager objPanelMgr = new Manager();
     
                DataSet dsLom = new DataSet();
                DataSet dsSrvr = new DataSet();
                DataSet dsCabLenLom = new DataSet();
                DataSet dsCabLenSrvr = new DataSet();
				
				
                bool boolIsValidDB = false;
                string strMessageOnDifferentDb = "Chosen database incompatible with FS-Tools.";
                string objIsLocalDBInClient = ConfigurationManager.AppSettings["IsLocalDBInClient"];
                string objIsServer = ConfigurationManager.AppSettings["IsServer"];
                string strMessageSomeClientAccess = "FS-Tools found some client accessing the database and hence cannot Import database.";
                // Same condition as in the restore command: not networked, or a networked client
                // with a local database, or a networked server.
                if (!boolNetworkDB || boolNetworkDB && objIsLocalDBInClient == "true" && objIsServer == "false" || boolNetworkDB && objIsServer == "true")
                {
                    // Imp. Set defaults for below variables will be reset later as need
                    bool bIsClientAccessing = false;
                    bool bIsValidDB = false;
                    string strMSAConfigure = "ConfigDetails";
                    string strOSAConfigure = "Configuration";
                    string strConnection = "";
                    string strFilePath = "";
                    ArrayList objTablesInDb = new ArrayList();
                    bool boolIsConventional = false;
                    int iCounter = 0;

                    string strMessageForIncompatibleDB = "Not a valid database. Please try again.";
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Filter = "(*.mdb)|*.mdb|(*.fst)|*.fst";
                    dialog.Title = "Import Database from";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Refresh();
                        strFilePath = dialog.FileName;
                        FileInfo objFileInfo = new FileInfo(strFilePath);
                        strConnection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFilePath + ";" + ConfigurationManager.AppSettings["Credentials"];

                        OleDbConnection connection = new OleDbConnection(strConnection);
                        DataTable schemaTable = new DataTable();
                        try
                        {
                            connection.Open();
                            schemaTable = connection.GetOleDbSchemaTable
                                    (OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                            for (int i = 0; i < schemaTable.Rows.Count; i++)
                            {
                                objTablesInDb.Add(schemaTable.Rows[i].ItemArray[2].ToString());
                            }
                            connection.Close();

                        }
                        catch (Exception )
                        {
                        }
                        // As in the restore command, ConfigDetails wins when a file holds both
                        // tables, which makes the file addressable.
                        if (objTablesInDb.Contains(strMSAConfigure))
                        {
                            boolIsConventional = false;
                            // A true result from IsLegacyDBImportAll rejects the file as
                            // incompatible before anything is imported.
                            bIsValidDB = objManagerAddressable.IsLegacyDBImportAll(strFilePath, true,false);
                            if (bIsValidDB)
                            {
                                MessageBox.Show(strMessageOnDifferentDb, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (boolNetworkDB && objIsServer == "true")
                            {
                                bIsClientAccessing = IsClientAccessPSTools(true);
                                if (bIsClientAccessing)
                                {
                                    MessageBox.Show(strMessageSomeClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                        }

                        else if (objTablesInDb.Contains(strOSAConfigure))
                        {
                            boolIsConventional = true;
                            bIsValidDB = objManagerAddressable.IsLegacyDBImportAll(strFilePath, false, false);
                            if (bIsValidDB)
                            {
                                MessageBox.Show(strMessageOnDifferentDb, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (boolNetworkDB && objIsServer == "true")
                            {
                                bIsClientAccessing = IsClientAccessPSTools(false);
                                if (bIsClientAccessing)
                                {
                                    MessageBox.Show(strMessageSomeClientAccess, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show(strMessageForIncompatibleDB, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // do importing
                        if (!boolIsConventional)
                        {
                            // From here bIsValidDB holds the result of the append rather than the
                            // legacy check. When AppendDataToConfigDB sets bIsCabLengthUpdate, the
                            // user is told about the NAC silence inhibit change.
                            bIsValidDB = objManagerAddressable.AppendDataToConfigDB(strFilePath, ref bIsCabLengthUpdate);
                            if(bIsCabLengthUpdate)
                            {
                                MessageBox.Show("The NAC silence inhibit settings have been changed due to the dependency on Canadian option.",
                                        strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            //Import conventional
                            bIsValidDB = false;
                            MessageBox.Show("The import of Convention panel Configuration is not supported with this Tool.",strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        // bIsValidDB is false for a conventional file, so that case also reaches
                        // the retry message after its own notice.
                        if (bIsValidDB)
                        {
                            progressBar2.Visible = true;
                            // ProgressBar.Increment clamps Value at Maximum, so adding 500 fills
                            // the bar; the success message appears only when that Maximum is 100.
                            progressBar2.Increment(500);
                            if (progressBar2.Value == 100)
                                MessageBox.Show("Import Successfull.", "Import All", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            
                            MessageBox.Show("Closing the application due to database updating. Restart the application to view the imported data.", "Import All", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bIsRestoreDb = true;
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("Import functionality not successful. Please try again.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Shows the last modified state of the current customer's saved configuration in
        /// frmLastConfigurationDate. The row's customer id is parsed only to catch an empty cell,
        /// which shows an error and selects the first row. The existence checks and the date lookup
        /// use the field intCustId. Addressable customers need configFilesExists to be true,
        /// conventional ones need CheckConfigurationExists to return 1, and getLastModifiedDate
        /// must then return 0.
        /// </summary>
        private void LastConfigurationtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string strNoLastConfigTitle = "Configuration data not present for the selected customer";
            string strConfigStatus = "Saved";
            string strlastConfigState="";

            bool retExists = false;
            int intRetVal = -1;

            Manager objManager = new Manager();
            // This local objManagerAddressable hides the form member of the same name for the rest
            // of the method.
            Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            int intSelRowIndex = gridCustomer.SelectedCells[0].RowIndex;
            int intCustomerId=0;
            try
            {
                // A null cell value throws NullReferenceException on ToString, which is handled
                // just below.
                intCustomerId = Int32.Parse(gridCustomer.Rows[intSelRowIndex].Cells["ColCustomerId"].Value.ToString());
            }
            catch (NullReferenceException )
            {
                MessageBox.Show(strErrorExistingCustomer, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                gridCustomer.Rows[0].Selected = true;
                return;
            }
            if (bIsAddressable)
            {
                retExists = objManagerAddressable.configFilesExists(intCustId, strConfigStatus);
                if (!retExists)
                {
                    MessageBox.Show(strSavedNotExists, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {

                intRetVal = objManager.CheckConfigurationExists(intCustId, 1, strConfigStatus);
                if (intRetVal != 1)
                {
                    MessageBox.Show(strSavedNotExists, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (bIsAddressable)
            {
                intRetVal = objManagerAddressable.getLastModifiedDate(intCustId, strConfigStatus, ref strlastConfigState);
            }
            else
            {
                intRetVal = objManager.getLastModifiedDate(intCustId, strConfigStatus, ref strlastConfigState);
            }
            if (intRetVal != 0)
            {
                MessageBox.Show(strNoLastConfigTitle,
                    strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmLastConfigurationDate objFrmlastConfigurationDate = new frmLastConfigurationDate(strlastConfigState,strCustomerNameForCommunication);
                objFrmlastConfigurationDate.ShowDialog();

            }
        }

        /// <summary>
        /// Sets the static bIsAddressable from the panel name of the given row and returns it. An
        /// empty panel cell leaves the name empty, and isAddressablePanel decides on that empty
        /// name. For an addressable panel, getPanelInformation fills the static objPanelRevision,
        /// whose lngPanelRevisionID the migrated history view passes on. Errors while loading it
        /// are ignored.
        /// </summary>
        private bool checkPanelType(int iRowIndex)
        {
            String strPanelName="";

            if (gridCustomer.Rows[iRowIndex].Cells["colPanelTypes"].Value != null)
            {
                this.GetPanelName(iRowIndex, ref strPanelName);
            }
            bIsAddressable = objManagerAddressable.isAddressablePanel(strPanelName);
            try
            {
                if (strPanelName != null && strPanelName != "")
                {
                    if (bIsAddressable)
                    {
                        objManagerAddressable.getPanelInformation(strPanelName, ref CustomerDetail.objPanelRevision);
                    }
                }
            }
        catch (Exception )
        {}
            return bIsAddressable;
        }

        private void centralStationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //==========================================================================
        // Needful for Report:: Inner method
        //===========================================================================
        private void ExportEventCodeDetectorMappingAddr()
        {
            // Generates the addressable event code / detector mapping PDF for the customer in the
            // selected row. getEventCodeDevMapCSData writes the report XML and returns -2 when no
            // configuration exists, -1 when supporting files are missing and 0 on success; only 0
            // leads to a PDF. The progress bar runs from 0 to 10 and is advanced by 2 at five
            // stages, so the last stage fills it.
            try
            {
                try
                {
                    PKPlus.Panel.Manager objManager = new PKPlus.Panel.Manager();
                    bool bIsFixed = false;

                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string fileName="";
                    Refresh();
                    Report objReport = new Report();
                    int intCustomerId = 0;
                    int intSelRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                    intCustomerId = Int32.Parse(gridCustomer.Rows[intSelRowIndex].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    string ec = "";
                    int retValEvtCdeConfig = objReport.getEventCodeDevMapCSData(intCustomerId, ref bIsFixed, ref fileName);

                    if (retValEvtCdeConfig == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }

                    Customer objCustomerAccess = new Customer();
                    // getCustomer loads the customer into objCustomerAccess, whose first name goes
                    // into the PDF name; the method goes on only when it returns 0.
                    int custid = objCustomerAccess.getCustomer(ref objCustomerAccess, intCustomerId); // to get name for the selected customer.
                    progressBarMS5.Value = progressBarMS5.Value + 2;

                    if (custid != 0)
                    {
                        return;
                    }

                    // The current time and the saved configuration's last modified state both go
                    // into the file name, with "/" and ":" replaced by "_", since Windows file
                    // names cannot hold those characters.
                    DateTime objDateTime1 = System.DateTime.Now;
                    string strDt = Convert.ToString(objDateTime1);
                    string strDtTemp = strDt.Replace("/", "_");
                    string strCurrT = strDtTemp.Replace(":", "_");

                    String strState = "";
                    int intRetVal = objManager.getLastModifiedDate(intCustomerId, "Saved", ref strState);
                    // A null state becomes empty so that the Replace calls below do not throw.
                    if (strState == null)
                    {
                        strState = "";
                    }
                    string strLastModifiedDT = Convert.ToString(strState);
                    string strTempDate = strLastModifiedDT.Replace("/", "_");
                    string strConfigModifiedDt = strTempDate.Replace(":", "_");

                    switch (retValEvtCdeConfig)
                    {
                        case -1:
                            {
                                MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + ec, "FS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                boolErrorOccured = true;
                                progressBarMS5.Visible = false;
                                lblHelperToDisplayMessage.Text = "";
                                break;
                            }


                        case 0:
                            {
                                // Reports go to a fixed folder on drive C, which is created on
                                // first use.
                                DirectoryInfo dirinfo = new DirectoryInfo(@"C:\FS-Tools\ReportsAddressable\PDFs");
                                if (dirinfo.Exists == false)
                                {
                                    Directory.CreateDirectory(@"C:\FS-Tools\ReportsAddressable\PDFs");
                                }
                                                            
                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                bool status = true;
                                try
                                {
                                    try
                                    {
                                        // The PDF is named first name, configuration date, then
                                        // current time; bIsFixed from getEventCodeDevMapCSData is
                                        // passed to the library.
                                        status = PkPlusReports.PkPlusReportLib.GenerateReportForEventCodeDev(Report.strXMLFileName, @"C:\FS-Tools\ReportsAddressable\PDFs" + @"\" + objCustomerAccess.FirstName + "_" + strConfigModifiedDt + "_" + strCurrT + ".pdf", bIsFixed);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Rethrowing sends most failures to the outer catch
                                        // blocks. Only a TypeInitializationException, raised when
                                        // the report library's type cannot be initialised, is
                                        // handled just below, and it leaves the switch.
                                        throw ex;
                                    }

                                }
                                catch (TypeInitializationException)
                                {
                                    MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                                progressBarMS5.Value = progressBarMS5.Value + 2;

                                try
                                {
                                    FileInfo UpdatedFileInfo = new FileInfo(Report.strXMLFileName);
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (IOException )
                                {
                                }

                                // A false status from the library shows a warning and returns
                                // after clearing the bar and the label.
                                if (!status)
                                {
                                    MessageBox.Show("Problem generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }

                                break;
                            }
                    } // End switch
                }
                catch (IOException ioEx)
                {
                    // Any IOException, for example the PDF being open in a viewer, first shows the
                    // system message and then a general one.
                    MessageBox.Show(ioEx.Message.ToString(), "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    Enabled = true;
                }
                catch (Exception )
                {
                    Enabled = true;
                    MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                }
                // Reached after the switch and after either catch, so the bar and the label are
                // cleared for -1, for a library failure that left the switch, and on success.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns 0 when the conventional zone / event code report runs without throwing, and -1
        /// otherwise. Status problems are reported with a message inside generateMS5Reports.
        /// </summary>
        private int ExportEventCodeDetectorMappingConv()
        {
            try
            {
                generateZoneEventCodeMapReports("Saved");
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the zone / event code map of the selected conventional customer's
        /// strConfigurationType configuration as a PDF (report type 5).
        /// </summary>
        private void generateZoneEventCodeMapReports(string strConfigurationType)
        {
            generateMS5Reports(strConfigurationType, 5);
        }

        /// <summary>
        /// Writes the strConfigurationType configuration of the selected conventional customer as a
        /// PDF: the XML that Report writes for it goes through the conventional report library as
        /// report type iReportType (0 the configuration, 5 the zone / event code map).
        /// </summary>
        private void generateMS5Reports(string strConfigurationType, int iReportType)
        {
            Report objReport = new Report();
            string strDateConfig = "";
            // The customer is the row of the first selected cell; with no selection or an empty id
            // cell this throws to the caller.
            int intCustomerId = Int32.Parse(gridCustomer.Rows[gridCustomer.SelectedCells[0].RowIndex].Cells["ColCustomerId"].Value.ToString());
            // Report type 5 reads the zone / event code map data, and any other type reads the
            // full configuration data. Either returns -2 when no configuration of that type
            // exists.
            int intStatus = iReportType == 5 ? objReport.catchCustomerDataZoneEventCodeMap(intCustomerId, strConfigurationType, ref strDateConfig)
                : objReport.catchCustomerData(intCustomerId, strConfigurationType, ref strDateConfig);
            if (intStatus == -2)
            {
                MessageBox.Show("Configuration does not exist for the selected customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(@"C:\FS-Tools\ReportsConventional\PDFs");
            // The configuration date and the current time are joined first, so one pair of Replace
            // calls removes "/" and ":" from both. The name starts with the trimmed first name
            // field.
            string strPdf = @"C:\FS-Tools\ReportsConventional\PDFs\" + tbxFirstName.Text.Trim() + "_" + (strDateConfig.Trim() + "_" + DateTime.Now).Replace("/", "_").Replace(":", "_") + ".pdf";
            // || skips the library call when the data step returned a nonzero status, so no PDF is
            // attempted in that case.
            if (intStatus != 0 || !MS5Report.MS5ReportLib.GenerateReportForUploadDownload(Report.strXMLFileName, strPdf, iReportType))
            {
                MessageBox.Show("Problem generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// generateAddrReportsDifference prints the differences frmCompareResults found between the two
        /// addressable configurations chosen in CompareFiles: Report writes them to the report XML, and
        /// each compared part that holds differences gets its section of the PDF.
        /// </summary>
        public static void generateAddrReportsDifference(string strFirstConfiguration, string strSecondConfiguration)
        {
            Report objReport = new Report();
            // Both customer ids come from static CompareFiles fields set by the comparison; a
            // nonzero status skips the PDF below.
            int intStatus = objReport.catchCustomerDataAddrDifference(CompareFiles.intCustIdForFirstCustomer, strFirstConfiguration, CompareFiles.intCustIdForSecondCustomer, strSecondConfiguration);
            PkPlusReportLib.CompareInfo objCompareInfo = new PkPlusReportLib.CompareInfo();
            // Each CompareInfo flag is set when frmCompareResults holds at least one difference of
            // that kind. For example, an empty zones list leaves the zones section out of the PDF.
            objCompareInfo.bEventCodes = PKPlus.GUI.frmCompareResults.udtArrayistEvents.Count > 0;
            objCompareInfo.bSystemInfo = PKPlus.GUI.frmCompareResults.udtArrayListSystemInfo.Count > 0;
            objCompareInfo.bDetectors = PKPlus.GUI.frmCompareResults.udtArrayListDetectors.Count > 0;
            objCompareInfo.bModules = PKPlus.GUI.frmCompareResults.udtArrayListModules.Count > 0;
            objCompareInfo.bZones = PKPlus.GUI.frmCompareResults.udtArrayListZones.Count > 0;
            Customer objCustomer = new Customer();
            // Only the first customer is loaded; its panel type, or an empty string when null, is
            // passed to the report library.
            objCustomer.getCustomer(ref objCustomer, CompareFiles.intCustIdForFirstCustomer);
            Directory.CreateDirectory(@"C:\FS-Tools\ReportsAddressable\PDFs");
            // The PDF is named after both compared customers and the current time, with "/" and
            // ":" replaced by "_".
            string strPdf = @"C:\FS-Tools\ReportsAddressable\PDFs\" + (CompareFiles.strFirstCustomer + "_" + CompareFiles.strSecondCustomer + "_" + DateTime.Now).Replace("/", "_").Replace(":", "_") + ".pdf";
            if (intStatus != 0 || !PkPlusReportLib.GenerateReportDifference(Report.strXMLFileName, strPdf, ref objCompareInfo, objCustomer.PanelType ?? ""))
            {
                MessageBox.Show("Problem generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            lblHelperToDisplayMessage.Text = "";
        }

        /// <summary>
        /// Picks the conventional zone / event code report or the addressable event code / detector
        /// mapping report by bIsAddressable; err holds the conventional result.
        /// </summary>
        private void exportToPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            int err = -1;
            if (!bIsAddressable)
            {  //Conventional
                this.Refresh();
                err = ExportEventCodeDetectorMappingConv();
            }
            else
            { //Addressable
                ExportEventCodeDetectorMappingAddr();
            }
        }

        /// <summary>
        /// Central station reports use exportConfigurationConvCentralStnRpt for conventional
        /// customers and exportConfigurationAddressableCentralStnRpt for addressable ones.
        /// </summary>
        private void exportToExcelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Refresh();
            if (bIsAddressable == false)
            {
                Refresh();
                Refresh();
                exportConfigurationConvCentralStnRpt();
            }
            else
            {
                exportConfigurationAddressableCentralStnRpt();//Excel for Default fire
            }
        }

    }
    
}
