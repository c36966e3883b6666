/*
 * Holds the CustomerDetail form's process-wide static state and the menu handler that imports
 * customers from an older panel database file. The static fields are read from the application
 * config once, when the class is first used. They are shared by every CustomerDetail instance and
 * by any other code that reaches them, so a flag set on one path stays set until something resets
 * it. The handler lets the user pick a .d9x or .u9x file and opens it through a Jet OLE DB data
 * access layer. For each 3.0 or 3.1 row in the file's Version table, it saves customers with
 * Customer.SaveCustomer and calls Manager.PKDbMigrate for each one. It then reloads the customer
 * grid, records the run with Manager.SaveMigratedInfo and selects the last grid row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using System.Security.Cryptography; 

using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using PanelApplicationConventional;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO;
using System.IO.Compression;
using Honeywell.Zenvefen.PSTools.Globals;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        #region Variables

        /// <summary>
        /// This list is created once at class initialization. Being static, every form instance and
        /// any other code reads and adds to the same ArrayList, so its contents outlive a single
        /// form.
        /// </summary>
        public static ArrayList udtMessages = new ArrayList();
        /// <summary>
        /// Read from the CommunicationMode app setting once, when the class is first used. If the
        /// key is absent the value is null, and later edits to the config file are not seen until
        /// the process restarts.
        /// </summary>
        public static string strCommunicationMode = ConfigurationManager.AppSettings["CommunicationMode"];

        /// <summary>
        /// To get the path of the default help file
        /// </summary>
        public static string strStaticHelpFile = ConfigurationManager.AppSettings["DefaultChmHelpFilePath"];

        /// <summary>
        ///  To get the path of the default help file manual
        /// </summary>
        public static string strHelpFileManual = strStaticHelpFile;

        /// <summary>
        /// Each of these panel-specific help paths is read once from its own app setting. A missing
        /// key leaves that field null, so code opening that panel's help file gets no path.
        /// </summary>
        public static string strStaticHelpFile9200 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9200"];
        public static string strStaticHelpFileES200 = ConfigurationManager.AppSettings["DefaultChmHelpFilePathESS200"];
        public static string strStaticHelpFileES50 = ConfigurationManager.AppSettings["DefaultChmHelpFilePathESS50"];
        public static string strStaticHelpFileES1000 = ConfigurationManager.AppSettings["DefaultChmHelpFilePathESS1000"];
        public static string strStaticHelpFile9600 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9600"];

        /// <summary>
        /// Static initializers run in the order they are written, so these copies take the values
        /// read just above. Moving them above the settings they copy would leave them null. Each is
        /// a separate reference, so assigning a new path to one later does not change its pair.
        /// </summary>
        public static string strHelpFileManual9200 = strStaticHelpFile9200;
        public static string strStaticHelpFileManualES200 = strStaticHelpFileES200;
        public static string strStaticHelpFileManualES50 = strStaticHelpFileES50;
        public static string strStaticHelpFileManualES1000 = strStaticHelpFileES1000;
        public static string strHelpFileManual9600 = strStaticHelpFile9600;

        /// <summary>
        /// To get the path of 9050 series help file
        /// </summary>
        public static string strStaticHelpFile9050 = ConfigurationManager.AppSettings["DefaultChmHelpFilePath9050"];

        /// <summary>
        ///  To get the path of 9050 help file path
        /// </summary>
        public static string strHelpFileManual9050 = strStaticHelpFile9050;

        /// <summary>
        /// Include manual study guide and setup quickstart card,the document file name is defined as variable.
        /// </summary>
        public static string strGenericHelpFileManual = ConfigurationManager.AppSettings["GenericHelpFilePath"];

        /// <summary>
        /// Upload and download request flags start false. Being public static, they keep whatever
        /// value the last writer set until something resets them.
        /// </summary>
        public static bool boolUploadRequest = false;
        public static bool boolDownloadRequest = false;

        /// <summary>
        /// acknowledge the upload process is to restore database.
        /// </summary>
        public static bool bIsRestoreDb = false;
        /// <summary>
        /// acknowledge the Connection is Server or Client
        /// </summary>
        public static bool boolNetworkDB = false;
        /// <summary>
        /// acknowledge the Connection is Server or Client
        /// </summary>
        public static bool bIsClient = false;
        /// <summary>
        /// A second shared message list, separate from udtMessages. Both start empty and are shared
        /// by every instance.
        /// </summary>
        public static ArrayList arlMessages = new ArrayList();

        /// <summary>
        /// These private statics are shared by every CustomerDetail instance: a search key starting
        /// at 1 and a remembered row index starting at 0. A value left by one form is what the next
        /// form sees.
        /// </summary>
        private static int intKeyForSearchOperation = 1;
        private static int LastSelectedRow = 0;
      
        /// <summary>
        /// One PanelRevisionAddr is built when the class is initialized, and that same object is
        /// shared across the process.
        /// </summary>
        public static PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();

        /// <summary>
        /// check to see whether request for 50 or 200 point addressable
        /// </summary>
        public static bool bIsAddressable = true;

        /// <summary>
        /// Internal, so it is reachable anywhere in this assembly, unlike the public flags around
        /// it. It starts false.
        /// </summary>
        internal static bool boolAddDefault = false;
        /// <summary>
        /// Serial port name for the modem. It stays COM1 until something assigns another.
        /// </summary>
        public static string strComportForModem = "COM1";
         
        /// <summary>
        /// if special request is used the passback is set true - that way even if you cancel out of the gui the no action is taken else action will be taken
        /// depending upon your session - like RETURN/HOLD - RETURN will return back and HOLD will stay put and ask for another panel type
        /// </summary>
        public static bool bSpecialRequest = false;
        /// <summary>
        /// Starts null rather than empty, so readers must handle null until a panel type is
        /// assigned.
        /// </summary>
        public static string strPanelTypeForCommunication=null;
        public static bool boolReadOnlyConfiguration = false;
        /// <summary>
        /// The upgrade flags start false. The general IsUpgraded flag and the three panel-specific
        /// flags are separate fields, so setting one leaves the others unchanged.
        /// </summary>
        public static bool IsUpgraded = false;
        public static bool Is50Upgraded = false;
        public static bool Is200Upgraded = false;
        public static bool Is1000Upgraded = false;
        /// <summary>
        /// To get the database count
        /// </summary>
        public static int iCustomerCount = 0;
        /// <summary>
        /// To clear the secret key
        /// </summary>
        public static bool boolClearSecretCode = false;
        /// <summary>
        /// To fix data mismatch when user uses the up and down keys
        /// </summary>
        public static bool bIsUpDownKey = false;
        /// <summary>
        /// The Enter key and upload flags start false and are shared by all instances, like the
        /// other statics here.
        /// </summary>
        public static bool bIsEnter = false;
        public static bool bIsUplaodMain = false;

        /// <summary>
        /// Private name of the selected configuration, starting as the literal Factory Default.
        /// </summary>
        static string strSelectedConfig = "Factory Default";

        // Define a reusable carriage-return.
        static readonly string CR = Environment.NewLine;
        #endregion
                
        #region Private Methods
        /// <summary>
        /// Runs when the database migration menu item is clicked. Every step sits in one try block,
        /// so any exception ends the run with the same fixed message from the outer catch.
        /// Customers saved before the failure stay saved, since nothing here undoes them.
        /// </summary>
        private void databaseMigrationPKToPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string query;
            bool IsCustomerPresent = false;
            int CustomerId;
            int flag = 0;
            // One Customer object is reused for every customer saved in this run, and each save
            // overwrites its properties. A property a branch does not assign, such as ZipCode in
            // the record branches, keeps the value from the previous save. After the loops,
            // CustomerID holds whatever the last save left.
            Customer objCustomer = new Customer();
            DataSet dsPanelTypeFrom = new DataSet();
            // Starts with no tables and gains one only when getCustomerInfoFromPKDatabase runs.
            // The check after each version loop uses this to tell that no 3.0 or 3.1 row was
            // found.
            DataSet dsCustomerInfoFrom = new DataSet();
            DataSet dsCustomerInfoTo = new DataSet();
            // Receives the file's Version table. Each row's PK Version column decides whether an
            // import runs for that row.
            DataSet dsPanelVersion = new DataSet();

            // One Manager handles the reads from the source file, each per-customer migration and
            // the final SaveMigratedInfo call.
            Manager objManager = new Manager();
            try
            {
                // The filter lists each of the six extensions as its own entry, so the dialog
                // shows one type at a time. A typed file name can still have another extension,
                // reach the switch below and fall to its default case.
                OpenFileDialog ofdSelect = new OpenFileDialog();
                ofdSelect.Filter = "(*.d92)|*.d92|(*.d96)|*.d96|(*.d90)|*.d90|(*.u92)|*.u92|(*.u96)|*.u96|(*.u90)|*.u90";
                ofdSelect.Title = "File Type";
                // Only an OK result continues. Cancel ends the handler with nothing changed.
                if (ofdSelect.ShowDialog() == DialogResult.OK)
                {
                    // Repaints the form once the dialog closes, before the file is opened and
                    // read.
                    this.Refresh();
                    string strFilePath = ofdSelect.FileName;
                    // Takes everything from the last dot onward, so C:\Sites\shop.d96 gives .d96.
                    // The search covers the whole path, so C:\my.data\shop gives .data\shop and
                    // reaches the default case. A path with no dot gives -1, which makes Substring
                    // throw and lands in the outer catch.
                    int i = strFilePath.LastIndexOf(".");
                    string ch = strFilePath.Substring(i).ToString();
                    // Appends Data Source and the chosen path to the configured base string. The
                    // ConnectionString setting must therefore end in a separator such as a
                    // semicolon for the joined string to parse.
                    string strConnectionStringComponents = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFilePath;
                    // Matching is exact and case-sensitive, so .D96 or .U90 falls to the default
                    // case and the handler ends without a message.
                    switch (ch)
                    {
                        // The .d96 and .u96 files are migrated as the str636Pt panel type, with 1
                        // as PKDbMigrate's first argument. The .d92 and .d90 cases below repeat
                        // these steps with str198Pt and 2, and with str50Pt and 3.
                        case ".d96":
                        case ".u96": query = "Select * from Version";
                            // Replaces the form's dataAccessDatabaseConfigure field with a Jet OLE
                            // DB layer for the chosen file. Later use of that field on this form
                            // reaches this file until something assigns it again.
                            dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JetOleDb, strConnectionStringComponents);
                            // Any exception from opening the file or querying its Version table
                            // goes to the outer catch, whose message speaks of a missing table.
                            dsPanelVersion = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text);
                            // Nothing breaks out of this loop, so each Version row holding 3.0 or
                            // 3.1 runs a full import. A file with two such rows has its customers
                            // saved and migrated twice.
                            foreach (DataRow drVersion in dsPanelVersion.Tables[0].Rows)
                            {
                                // Only versions "3.0" and "3.1" are imported. A Version row with
                                // any other value is skipped; when no row has either version,
                                // nothing is recorded as migrated and the user is told so.
                                if (drVersion["PK Version"].ToString() == "3.0")
                                {
                                    // Fills dsCustomerInfoFrom by reference from the same file
                                    // path. Only its first table is read below; a file without
                                    // customer rows takes the dialog path instead.
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        // With no stored customer, the user supplies one through a
                                        // modal CustomerDetailsMigration dialog. Its panel type is
                                        // preset and read-only, so the user cannot change it.
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        obj.tbxPanelType.Text = str636Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        // ShowDialog blocks until the dialog closes. The outcome
                                        // is read from the dialog's bFlag field, not from the
                                        // returned DialogResult.
                                        obj.ShowDialog();
                                        // When bFlag is false, the return below leaves the whole
                                        // handler, skipping the grid reload, SaveMigratedInfo and
                                        // both messages. Customers saved for earlier Version rows
                                        // in this run stay saved.
                                        if (obj.bFlag)
                                        {
                                            // Each field is trimmed, so a value made only of
                                            // spaces is saved as an empty string.
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();                                          
                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            // PKDbMigrate below is passed objCustomer.CustomerID
                                            // rather than the id returned here. The migrated data
                                            // therefore attaches to whatever id the save leaves on
                                            // the object.
                                            CustomerId = objCustomer.SaveCustomer();
                                            // Migrates the file's data for this customer. objFACP
                                            // is a form field passed by reference, so the call may
                                            // replace it, and the next call in this run receives
                                            // that result.
                                            flag = objManager.PKDbMigrate(1, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                            this.Refresh();
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        // One customer is saved and migrated per row with a
                                        // non-empty Name, in row order.
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            // A DBNull Name converts to an empty string, so rows
                                            // with a null Name and rows with a blank Name are both
                                            // skipped and get no customer.
                                            if (drRecord["Name"].ToString() != "" && drRecord["Name"].ToString() != null)
                                            {
                                                // The source has a single Name column, so the whole
                                                // name goes into FirstName and LastName is set
                                                // blank. No ZipCode is read from the row.
                                                objCustomer.FirstName = drRecord["Name"].ToString(); 
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();                                                
                                                objCustomer.State = drRecord["State"].ToString();                                                
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                // The panel type comes from the file extension, not
                                                // from the row, so every customer from this file
                                                // gets str636Pt.
                                                objCustomer.PanelType = str636Pt;
                                                // Only the record branches set PanelPhoneNumber. The
                                                // dialog branch leaves it as it already stands on
                                                // objCustomer.
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(1, 40, strFilePath, objCustomer.CustomerID, ref objFACP);                                                
                                            }
                                        }
                                    }
                                }
                                else if (drVersion["PK Version"].ToString() == "3.1")
                                {
                                    // The 3.1 branch takes the same steps as 3.0, with identical
                                    // arguments for this file family.
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);                                  
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        obj.tbxPanelType.Text = str636Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        obj.ShowDialog();
                                        if (obj.bFlag)
                                        {
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();

                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            CustomerId = objCustomer.SaveCustomer();
                                            flag = objManager.PKDbMigrate(1, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                            this.Refresh();
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            if (drRecord["Name"].ToString() != "" && drRecord["Name"].ToString() != null)
                                            {
                                                objCustomer.FirstName = drRecord["Name"].ToString();
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();
                                                objCustomer.State = drRecord["State"].ToString();
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                objCustomer.PanelType = str636Pt;
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(1, 40, strFilePath, objCustomer.CustomerID, ref objFACP);                                                
                                            }
                                        }
                                    }
                                }
                            }
                            // The grid is reloaded before the check below, so it shows any
                            // customers saved even when the run then reports that it cannot
                            // migrate.
                            loadCustomerGridFromDatabase();
                            // break skips SaveMigratedInfo, the completion message and the row
                            // selection that follow.
                            if (dsCustomerInfoFrom.Tables.Count == 0)
                            {
                                MessageBox.Show("FS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            // Records the migration once, with the id of the last customer saved
                            // in this run, not once per customer.
                            objManager.SaveMigratedInfo(objCustomer.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Selection errors are caught here so they do not reach the outer
                            // catch. Otherwise the migration-failure message would appear after
                            // the completion message.
                            try
                            {
                                // Selects the grid row at index udtCustomerList2.Count - 1; for
                                // example, 12 entries select row 11. The index comes from
                                // udtCustomerList2, not from the grid's row count, so the two must
                                // match. An empty list gives -1, and the resulting exception is
                                // absorbed by the catch below.
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                // Setting CurrentCell to column 1 of that row moves the grid's
                                // current cell there. FirstDisplayedScrollingRowIndex then scrolls
                                // the row to the top of the view.
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                // The row is selected again after the cell-click helper runs, so
                                // it stays selected whatever the helper did to the selection.
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                // Leaves the panel type combo box disabled and sets the form's
                                // new-customer flag, then moves focus to the New Customer button.
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }
                            catch (Exception ex)
                            {
                            }
                            break;
                        // The .d92 and .u92 files follow the .d96 flow, using str198Pt and 2 as
                        // PKDbMigrate's first argument.
                        case ".d92":
                        case ".u92": query = "Select * from Version";
                            dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JetOleDb, strConnectionStringComponents);
                            dsPanelVersion = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text); 
                            // Uses the same per-row version test as the .d96 case; each 3.0 or 3.1
                            // row runs a full import.
                            foreach (DataRow drVersion in dsPanelVersion.Tables[0].Rows)
                            {
                                if (drVersion["PK Version"].ToString() == "3.0")
                                {
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        // Preset and read-only, so a customer entered through this
                                        // dialog is saved as str198Pt.
                                        obj.tbxPanelType.Text = str198Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        obj.ShowDialog();
                                        if (obj.bFlag)
                                        {
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();
                                         
                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            CustomerId = objCustomer.SaveCustomer();
                                            flag = objManager.PKDbMigrate(2, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                            this.Refresh();
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            // Here only an empty Name is tested. Because DBNull
                                            // converts to an empty string, null names are still
                                            // skipped, just as in the .d96 case.
                                            if (drRecord["Name"].ToString() != "")
                                            {
                                                objCustomer.FirstName = drRecord["Name"].ToString();
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();
                                                objCustomer.State = drRecord["State"].ToString();
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                objCustomer.PanelType = str198Pt;
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(2, 40, strFilePath, objCustomer.CustomerID, ref objFACP);

                                            }
                                        }
                                    }
                                }

                                else if (drVersion["PK Version"].ToString() == "3.1")
                                {
                                    // The 3.1 branch repeats the 3.0 steps for this family.
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        obj.tbxPanelType.Text = str198Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        obj.ShowDialog();
                                        if (obj.bFlag)
                                        {
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();
                                    
                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            CustomerId = objCustomer.SaveCustomer();
                                            flag = objManager.PKDbMigrate(2, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            if (drRecord["Name"].ToString() != "")
                                            {
                                                objCustomer.FirstName = drRecord["Name"].ToString();
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();
                                                objCustomer.State = drRecord["State"].ToString();
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                objCustomer.PanelType = str198Pt;
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(2, 40, strFilePath, objCustomer.CustomerID, ref objFACP);

                                            }
                                        }
                                    }
                                }
                            }
                            // The same closing sequence as the .d96 case follows: grid reload, the
                            // failure check, one SaveMigratedInfo call, the completion message,
                            // then selection of the last row.
                            loadCustomerGridFromDatabase();
                            if (dsCustomerInfoFrom.Tables.Count == 0)
                            {
                                MessageBox.Show("FS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            objManager.SaveMigratedInfo(objCustomer.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Selection failures are caught and ignored here for the same reason
                            // as in the .d96 case.
                            try
                            {
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }
                            catch (Exception ex)
                            {
                            }
                            break;

                        // The .d90 and .u90 files are migrated as str50Pt, with 3 as PKDbMigrate's
                        // first argument.
                        case ".d90":
                        case ".u90": query = "Select * from Version";
                            dataAccessDatabaseConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.JetOleDb, strConnectionStringComponents);
                            dsPanelVersion = dataAccessDatabaseConfigure.ExecuteDataSet(query, CommandType.Text); 

                            foreach (DataRow drVersion in dsPanelVersion.Tables[0].Rows)
                            {
                                if (drVersion["PK Version"].ToString() == "3.0")
                                {
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        // Preset and read-only, so a customer entered through this
                                        // dialog is saved as str50Pt.
                                        obj.tbxPanelType.Text = str50Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        obj.ShowDialog();
                                        if (obj.bFlag)
                                        {
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();
                                            
                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            CustomerId = objCustomer.SaveCustomer();
                                            // Each save is followed at once by its migration, so
                                            // the file's data is tied to the customer just saved
                                            // before the next row overwrites objCustomer.
                                            flag = objManager.PKDbMigrate(3, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            if (drRecord["Name"].ToString() != "")
                                            {
                                                objCustomer.FirstName = drRecord["Name"].ToString();
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();
                                                
                                                objCustomer.State = drRecord["State"].ToString();                                                
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                // As in the other families, the panel type comes
                                                // from the extension, so every row from this file is
                                                // saved as str50Pt.
                                                objCustomer.PanelType = str50Pt;
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(3, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            }
                                        }
                                    }
                                }

                                else if (drVersion["PK Version"].ToString() == "3.1")
                                {
                                    objManager.getCustomerInfoFromPKDatabase(ref dsCustomerInfoFrom, strFilePath);
                                    if (dsCustomerInfoFrom.Tables[0].Rows.Count == 0)
                                    {
                                        CustomerDetailsMigration obj = new CustomerDetailsMigration();
                                        obj.tbxPanelType.Text = str50Pt;
                                        obj.tbxPanelType.ReadOnly = true;
                                        obj.ShowDialog();
                                        if (obj.bFlag)
                                        {
                                            objCustomer.FirstName = obj.tbxFirstName.Text.Trim();
                                            objCustomer.LastName = obj.tbxLastName.Text.Trim();
                                            objCustomer.Street1 = obj.tbxStreet1.Text.Trim();                                            
                                            objCustomer.Street2 = obj.tbxStreet2.Text.Trim();
                                            objCustomer.City = obj.txtbxCity.Text.Trim();
                                          
                                            objCustomer.ZipCode = obj.tbxZipCode.Text.Trim();
                                            objCustomer.State = obj.tbxState.Text.Trim();
                                            objCustomer.PhoneNumber = obj.tbxPhone.Text.Trim();
                                            objCustomer.PanelType = obj.tbxPanelType.Text.Trim();
                                            CustomerId = objCustomer.SaveCustomer();
                                            flag = objManager.PKDbMigrate(3, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            obj.bFlag = false;
                                        }
                                        else
                                            return;
                                    }
                                    else
                                    {
                                        foreach (DataRow drRecord in dsCustomerInfoFrom.Tables[0].Rows)
                                        {
                                            if (drRecord["Name"].ToString() != "")
                                            {
                                                objCustomer.FirstName = drRecord["Name"].ToString();
                                                objCustomer.LastName = "";
                                                objCustomer.Street1 = drRecord["Address1"].ToString();
                                                objCustomer.Street2 = drRecord["Address2"].ToString();
                                                objCustomer.City = drRecord["City"].ToString();
                                                objCustomer.State = drRecord["State"].ToString();
                                                objCustomer.PhoneNumber = drRecord["Phone"].ToString();
                                                objCustomer.PanelType = str50Pt;
                                                objCustomer.PanelPhoneNumber = drRecord["PanelPhone"].ToString();
                                                CustomerId = objCustomer.SaveCustomer();
                                                flag = objManager.PKDbMigrate(3, 40, strFilePath, objCustomer.CustomerID, ref objFACP);
                                            }
                                        }
                                    }
                                }
                            }

                            // The post-loop sequence is the same as for the other two families.
                            loadCustomerGridFromDatabase();
                            if (dsCustomerInfoFrom.Tables.Count == 0)
                            {
                                MessageBox.Show("FS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            objManager.SaveMigratedInfo(objCustomer.CustomerID);
                            this.Refresh();
                            MessageBox.Show("Database Migration Completed.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            try
                            {
                                // Same last-row selection as before; any exception from it is
                                // caught below.
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];
                                gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;
                                gridCustomerCellClickHelper();
                                gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                                if (cmbPanelType.Enabled)
                                {
                                    cmbPanelType.Enabled = false;
                                }
                                boolIsNewCustomer = true;
                                btnNewCustomer.Focus();
                            }
                            catch (Exception ex)
                            {
                            }
                            break;
                        // Any other extension ends the handler with no message and nothing saved.
                        default: break;
                    }


                }
            }
            catch (Exception ex)
            {
                // Any exception from anywhere in the try block lands here. Its text is copied into
                // exp, but the user sees only the fixed message below, whatever the actual cause.
                string exp = ex.Message.ToString();
                MessageBox.Show("FS-Tools did not find the required table to perform migration.  FS-Tools cannot perform migration for the selected database.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
            }

        }
        #endregion
    }
}
