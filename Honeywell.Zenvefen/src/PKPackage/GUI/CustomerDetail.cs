using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using PS_Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Linq;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using System.Net.Http;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Timer = System.Windows.Forms.Timer;
using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
/*************************************************************************************************
* CustomerDetail.cs
* -------------------------------------------
* This Form module consists of General features of Tool like Customer CRUD, Import, Report, Data Migrate
************************************************************************************************/
/*****************************************INPUT OUTPUT*********************************************
* Input  : Start CustomerDetail.cs
* Output : Can do all general operation
* Start CustomerDetail.cs!
************************************************************************************************/

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /*************************************************************************************************
     * Class CustomerDetail
     * ---------------------------------
     * Files included : 
     * CustomerDetail.cs 
     * CustomerDetail.Designer.cs
     * CustomerDetail.resx
     * Functions Included : CustomerDetail_FormClosing, btnNew_Click, btnSave_Click, btnCancel_Click, 
     * btnDelete_Click,exportMultipleCustomerToAddressableXLM_Click, exceportSingleCustomerToAddressableXLM_Click,
     * ImportMultipleAccountToFSTool_Click, ImportMultipleAccountToFSTool_Helper, helperToIgnoreSpecialCharachterWhileImporting,
     * importAccountToFieldSite_Click, btnConfigure_Click, btnSearch_Click, btnshowAll_Click, compareFilesToolStripMenuItem1_Click,
     * uploadDownLoadToolStripMenuItem_Click, timer1_Tick, databseBackupToolStripMenuItem_Click, Reports_Click, CSRSignatureReport_Click,
     * comparefilesToolStripMenuItem1_Click, StringBuilder tbxSearch_TextChanged, gridCustomer_CellClick, btnDuplicate_Click, 
     * btnConfigure_Click, changePasswordToolStripMenuItem_Click, exit_Click, helpAboutToolStripMenuItem_Click, userManualToolStripMenuItem_Click, templateToolStripMenuItem_Click, templateToolStripMenuItem_Click
     * Global Variables : boolPanelTypeUpdated, bool218Fixed, boolMatchOnlyDisplaying, intCustId, strSearch, boolCanceled, updatedCustomer,
     * boolMatchedRecordDisplay, boolRowAdder, IsCoumnHeaderClicked, IsUpdating, boolFirstNameUpdated, boolLastNameUpdated, boolStreet1Updated,
     * boolStreet2Updated, boolCityUpdated, boolStateUpdated, boolZipCodeUpdated, boolPhoneUpdated, boolIsNewCustomer, boolIsImported, strSearchFixed, dataAccess,
     * strSelectedPhNo, strCustomerNameForSignature, strFirstNameEnter, strLastNameEnter, strStreet1Enter, strStreet2Enter, strCityEnter, 
     * strStateEnter, strZipCodeEnter, strPhoneNumberEnter, strCustomerNameForCommunication, str50Pt, str636Pt, str954Pt, str198Pt, str5or10Zones, 
	 * strPhoneNumberForCommunication,  boolCheckWriteAccess, intKeyForSearch 
     * *********************************************************************************************/

    public partial class CustomerDetail : Form
    {
        /******************************Start Of Global Variables*********************************/
        #region declaration
        /******* Panel type strings *****/
        private const string str198Pt = "198 Pt Addr.";
        private const string str954Pt = "954 Pt Addr.";
        private const string str636Pt = "636 Pt Addr.";
        private const string str510Conv = "5/10 Zones Conv.";
        private const string str50Pt = "50 Pt Addr.";
        private const string strES200 = "FacpES200";
        private const string strES50 = "FacpES50";
        private const string strES1000 = "FacpES1000";
        private const string strSavedNotExists = "Saved configuration data does not exist for customer, Please save the configuration file and try again.";
        private const string strStringExportMessage = "Export to excel feature is only applicable to addressable panel configurations.";
        private const string strPS_Tools = "FS-Tools";
        private const string strERROR = "Application not found database file. Application can not be continue.";
        /***** Last Access Time *****/
        /* using definition from lmaccess.h: */
        private const int NERR_Success = 0;     /* The operation was successful. */
        private const int NERR_BASE = 2100;
        private const int NERR_NameNotFound = (NERR_BASE + 173); /* This computer name is invalid. */
        private const int NERR_NetworkError = (NERR_BASE + 136);                /* A general network error occurred. */
        /* using definition from winerror.h: */
        private const int ERROR_ACCESS_DENIED = 5;
        private const int ERROR_INVALID_PARAMETER = 87;
        private const int ERROR_NOT_SUPPORTED = 50;
        /***Restrict Delete of Customer***/
        private const string strErrorExistingCustomer = "Please select customer record from existing customer list.";

        private const string strMessagePanel = "* Indicates that this field is mandatory.  Please select a Panel Type to configure.";
        
        //Dynamic UI customization for Sync panel
        private bool boolPanelTypeUpdated = false;
        public static bool bResetDownloadpassword = false;
        private const string strRequestDownloadPasswordReset = "Request for resetting download password processed, Application is getting restarted to save the requested changes.";
        private const string strRequestDownloadPasswordResetFailed = "Request for resetting download password failed, Application is getting restarted to save the requested changes.";


        /***** Emd of Local Static Variable *****/
        //Null Reference variable used to fix  NFORMS-SUG-5
        private string strSearchFixed;
        //MatchOnlyDisplaying issue :Customer issue
        private bool bool218Fixed;
        private bool boolMatchedRecordDisplay = false;
        private string strSearch;
        private bool boolMatchOnlyDisplaying;
        private static bool boolCanceled;
        private static bool updatedCustomer = false;
        /***** Emd of Local Static Variable *****/
        private bool boolRowAdder;
        private bool IsCoumnHeaderClicked;
        private bool IsUpdating;
        private bool boolFirstNameUpdated;
        private bool boolLastNameUpdated;
        private bool boolStreet1Updated;
        private bool boolStreet2Updated;
        private bool boolCityUpdated;
        private bool boolStateUpdated;
        private bool boolZipCodeUpdated;
        private bool boolPhoneUpdated;
        private bool boolIsNewCustomer;
        private bool boolIsImported;
        public static string strSelectedPhNo = String.Empty;
        public static string strCustomerNameForSignature = String.Empty;

        private string strFirstNameEnter;
        private string strLastNameEnter;
        private string strStreet1Enter;
        private string strStreet2Enter;
        private string strCityEnter;
        private string strStateEnter;
        private string strZipCodeEnter;
        private string strPhoneNumberEnter;
        private string strPanelType;
        // true only while gridCustomerCellClickHelper resets the label and the Save and Cancel buttons
        private bool bFix_MKS8349 = false;
        public static string strCustomerNameForCommunication = String.Empty;
        public static string strPhoneNumberForCommunication = String.Empty;

        public static int intCustId = 0;
        private bool boolCheckWriteAccess = false;
        private int intKeyForSearch;
        internal static int intLastConfiguredCustId;
        public static int intCustomerIdForConfigure;
        private string strSelectedCustomer;
        private IEnumerable<Customer> customerDetails;
        private List<CSRESDFilter> _brandDetails;

        /***** Customer lists: conventional (PKPackage.Panel.Customer) and addressable (PKPlus.Panel.Customer) *****/
        private ArrayList udtCustomerList1 = new ArrayList();
        private ArrayList udtCustomerList2 = new ArrayList();
        private Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
        private Honeywell.Zenvefen.PKPlus.Panel.FACP objFACP;
        private ArrayList arlPanelTypes = new ArrayList();
        private ArrayList arlVersions = new ArrayList();
        private bool boolErrorOccured = false;
        private bool boolInLoading = false;
        private bool boolFirstTimeLoading = false;
        private bool boolFromShowAll = false;
        private bool boolInvalidInput = false;
        private bool boolLessThanTenCustomerForSort = false;
        private bool boolDPIBig = false;
        private int intColumnForSort = 0;
        private int MenuToolflag = 0;

        /***** Return codes of the managers *****/
        private enum errCodes { SUCCESS = 0, FAILED = -1 }

        /***** Export file types of exportConfiguration *****/
        private static class FileType
        {
            public const int FST = 1;
            public const int EXCEL = 2;
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem chagePasswordToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem templateToolStripMenuItem;
        private ToolStripMenuItem deleteTemplateListToolStripMenuItem;
        private ToolStripMenuItem uploadDownloadToolStripMenuItem;
        private ToolStripMenuItem uploadDownLoadToolStripMenuItem1;
        private ToolStripMenuItem CLSS_ProjectSync;
        private ToolStripMenuItem connectionSettingsToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem configurationDataToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpAboutToolStripMenuItem;
        private ToolStripMenuItem userManualToolStripMenuItem;
        private Button btnNewCustomer;
        private Button btnDuplicate;
        private Button btnDelete;
        private GroupBox gbxSearch;
        private Button btnShowAll;
        private Button btnSearch;
        private TextBox tbxSearchOnCustomer;
        private WinForms.Panel panCustomer;
        private Button btnNext10;
        private Button btnPrevious10;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelOnCustomerDetail;
        private Label label2;
        private Label lblPhoneNumber;
        private Label lblZipCode;
        private Label lblState;
        private Label lblCity;
        private Label lblStreet2;
        private Label lblFirstName;
        private Label lblStreet1;
        private Label lblLastName;
        private WinForms.Panel PanCustomerList;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private Button btnCancelOnCustomer;
        private Button btnConfigureOnCustomer;
        private Label lblFindOnCustomer;
        private ComboBox cbxFindOnCustomer;
        public GroupBox gbxCustomerDetail;
        internal TextBox tbxStreet1;
        internal TextBox tbxStreet2;
        internal ComboBox cbxState;
        internal TextBox tbxZipCode;
        internal TextBox tbxFirstName;
        internal TextBox tbxLastName;
        internal TextBox tbxPhone;
        internal Button btnSaveOnCustomer;
        private Label lblSaveHelper;
        internal ComboBox cbxCity;
        public static ProgressBar progressBarOnCustomer;
        public Label lblTotalNumberOfCustomers;
        private Timer timer1;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem compareFilesToolStripMenuItem1;
        private ToolStripMenuItem databseBackupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ExportToolStripMenuItem;
        private ToolStripMenuItem importAccountToolStripMenuItem;
        private ToolStripMenuItem getWriteAccessToolStripMenuItem;
        private Label lblPanelType;
        private ComboBox cmbPanelType;

        #endregion declaration
        /******************************End Of Global Variables************************************/
        private ToolStripMenuItem viewMigratedHistoryAndWalktestDataToolStripMenuItem;
        private ToolStripMenuItem exportToExcelToolStripMenuItem;
        private ToolStripMenuItem exportToDiskToolStripMenuItem;
        private ToolStripMenuItem RestoreBkuptoolStripMenuItem1;
        internal DataGridView gridCustomer;
        private DataGridViewTextBoxColumn colSerialNumberGridCustomer;
        private DataGridViewTextBoxColumn ColFirstNameGridCustomer;
        private DataGridViewTextBoxColumn ColLastNameGridCustomer;
        private DataGridViewTextBoxColumn ColStreet1GridCustomer;
        private DataGridViewTextBoxColumn ColStreet2GridCustomer;
        private DataGridViewTextBoxColumn ColCityGridCustomer;
        private DataGridViewTextBoxColumn ColStrateGridCustomer;
        private DataGridViewTextBoxColumn ColZipCodeGridCustomer;
        private DataGridViewTextBoxColumn ColPhoneNumberGridCustomer;
        private DataGridViewTextBoxColumn ColCustomerId;
        private DataGridViewTextBoxColumn colPanelTypes;
        private DataGridViewTextBoxColumn colVersionTypes;
        private customerDetailsReslnSuprt customerDetailsReslnSuprt1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuDatabaseSwitching;
        public ToolStripMenuItem switchToServerToolStripMenuItem;
        private ToolStripMenuItem ImportAllCustomerstoolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem LastConfigurationtoolStripMenuItem1;
        public ToolStripMenuItem switchToClientToolStripMenuItem;
        private ToolStripMenuItem centralStationReportToolStripMenuItem;
        private ToolStripMenuItem clss_centralStationReportToolStripMenuItem;
        private ToolStripMenuItem exportToPDFToolStripMenuItem;
        private ToolStripMenuItem exportToExcelToolStripMenuItem1;
        private ToolStripMenuItem nFPAReportToolStripMenuItem;
        private ToolStripMenuItem recordOfCompletionToolStripMenuItem;
        private ToolStripMenuItem inspectionAndTestingToolStripMenuItem;
        private ToolStripMenuItem exportToPDFToolStripMenuItem1;
        private ToolStripMenuItem exportToExcelToolStripMenuItem2;
        private ToolStripMenuItem exportToWordToolStripMenuItem;
        private ToolStripMenuItem exportToPDFITToolStripMenuItem2;
        private ToolStripMenuItem exportToExcelITToolStripMenuItem3;
        private ToolStripMenuItem exportToWordITToolStripMenuItem1;
        private ToolStripMenuItem fgfgToolStripMenuItem;
        private ToolStripMenuItem loadConfigurationToThumbUSBFlashDriveToolStripMenuItem;
        private ToolStripMenuItem extractConfigurationFromThumbUSBFlashDriveToolStripMenuItem;
        private ProgressBar progressBar2;
        private ComboBox cmbVersions;
        private Label lblVersion;
        private Label txtNoCustomers;
        private ToolStripMenuItem cLSSLoginToolStripMenuItem;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private Label lbldaysRemaining;
        private Label lblaccess;
        private ToolStripMenuItem mmmuser;
        private ToolStripMenuItem LicenseInformationToolStripMenuItem;
        public static ProgressBar progressBarMS5;

        internal static Label          lblHelperToDisplayMessage;
        private DataAccessLayerBaseClass dataAccessDatabaseConfigure = null;

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 NetMessageBufferSend([MarshalAs(UnmanagedType.LPWStr)]String servername, [MarshalAs(UnmanagedType.LPWStr)]String msgname, [MarshalAs(UnmanagedType.LPWStr)]String fromname, [MarshalAs(UnmanagedType.LPWStr)]String buf, Int32 buflen);

        /******************Start of function gridCustomerCellClickHelper*************************/
        /// <summary>
        /// Called when a customer record is clicked on in the grid view, handles switching between editing customer information, ensuring that customer information is not changed when
        /// this is not intended
        /// </summary>
        private void gridCustomerCellClickHelper()
        {
            string strPanelName = "";
            string versionNames = "";
            //save this for future using when downloading history in case of server import and download 
            if (boolIsImported == true)
            {
               btnSaveOnCustomer.Enabled = true;
            }
            int iSelectedRowIndex = 0;
            try
            {
                // With no selected cell this throws ArgumentOutOfRangeException. The empty catch
                // swallows it and the row index stays 0, so the fields below are filled from the
                // first row.
                iSelectedRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                // With an empty customer list nothing below runs, so the text boxes and buttons
                // keep their current state.
                if (iCustomerCount == 0)
                    return;

                // Only rows below iCustomerCount update strSelectedCustomer. Clicking a row at or
                // past that count leaves the previously selected id in place.
                if (iSelectedRowIndex < iCustomerCount)
                {
                    strSelectedCustomer = gridCustomer["ColCustomerId", iSelectedRowIndex].Value.ToString();
                }
            }
            catch (Exception) { }
            try
            {
                try
                {
                    // A null cell value throws NullReferenceException here and sends control to
                    // the first-row fallback below. Fields already assigned from the clicked row
                    // stay as they are, so the form can briefly mix values from two rows.
                    cbxCity.Text = gridCustomer["ColCityGridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxLastName.Text = gridCustomer["ColLastNameGridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxStreet1.Text = gridCustomer["ColStreet1GridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxZipCode.Text = gridCustomer["ColZipCodeGridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxFirstName.Text = gridCustomer["ColFirstNameGridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxPhone.Text = gridCustomer["ColPhoneNumberGridCustomer", iSelectedRowIndex].Value.ToString();
                    tbxStreet2.Text = gridCustomer["ColStreet2GridCustomer", iSelectedRowIndex].Value.ToString();
                    cbxState.Text = gridCustomer["ColStrateGridCustomer", iSelectedRowIndex].Value.ToString();
                    cmbVersions.Text = Convert.ToString(gridCustomer["colVersionTypes", iSelectedRowIndex].Value);
                    /*************************************************
                 * added for IP Support - 02/07/2017
                 * **********************************************/
                    GetPanelName(iSelectedRowIndex, ref strPanelName);
                    // The row's kind too (bIsAddressable): Delete and the reports pick the database by it.
                    checkPanelType(iSelectedRowIndex);
                    // The panel type comes from GetPanelName rather than from a grid cell, because
                    // it is returned through the ref parameter.
                    cmbPanelType.Text = strPanelName;
                    cmbVersions.Text = versionNames;
                    /********************************************/
                    /***** collecting the customer data from the gridview at row y and column 1..6 *****/
                    /*************************Start Of On Cell Click collect the customer data *************************/
                    collectCustomerInfo();
                    /***** Collect Information to match which input fields have been changed *****/
                    /*************************Start Of un update the text field *************************/
                    IsUpdating = false;
                    /***** Determine wether the user is attempt to create a new customer or update the existing one *****/
                    /*************************Start Of Update the text field with existing description using the collection after cell click *************************/
                    boolIsNewCustomer = false;
                    lblHelperToDisplayMessage.Text = udtMessages[110].ToString();
                    btnSaveOnCustomer.Enabled = false;
                    // bFix_MKS8349 is true only while the label and the Save and Cancel buttons
                    // are being reset, and false again once that is done.
                    bFix_MKS8349 = true;

                    toolStripLabelOnCustomerDetail.Text = "Customer Details";
                    btnCancelOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                    bFix_MKS8349 = false;
                }
                catch (NullReferenceException)
                {
                    // If the grid has no rows, Rows[0] throws ArgumentOutOfRangeException, which
                    // the outer catch swallows.
                    gridCustomer.Rows[0].Selected = true;
                    gridCustomer.Rows[0].Cells[1].Selected = true;
                    // The id cell may be null, so it is checked before ToString to avoid a second
                    // NullReferenceException.
                    if (gridCustomer.Rows[0].Cells["ColCustomerId"].Value != null)
                    {
                        checkCustomerInNetwork(gridCustomer.Rows[0].Cells["ColCustomerId"].Value.ToString());
                    }
                    try
                    {
                        // Any null cell ends the copy silently. Fields before it hold first-row
                        // values and fields after it keep their old text.
                        cbxCity.Text = gridCustomer["ColCityGridCustomer", 0].Value.ToString();
                        tbxLastName.Text = gridCustomer["ColLastNameGridCustomer", 0].Value.ToString();
                        tbxStreet1.Text = gridCustomer["ColStreet1GridCustomer", 0].Value.ToString();
                        tbxZipCode.Text = gridCustomer["ColZipCodeGridCustomer", 0].Value.ToString();
                        tbxFirstName.Text = gridCustomer["ColFirstNameGridCustomer", 0].Value.ToString();
                        tbxPhone.Text = gridCustomer["ColPhoneNumberGridCustomer", 0].Value.ToString();
                        tbxStreet2.Text = gridCustomer["ColStreet2GridCustomer", 0].Value.ToString();
                        cbxState.Text = gridCustomer["ColStrateGridCustomer", 0].Value.ToString();
                    }
                    catch (NullReferenceException) { }
                }
            }
            catch (ArgumentOutOfRangeException) { }
        }
        /*********************End Of function gridCustomerCellClickHelper******************/

        /******************Start of function EnableDisableControlsOnCustomerDetails*****************/
        /// <summary>
        /// This function will enable and disable the controls based on the customer count
        /// </summary>
        /// <param name="iCustomerCount">Customer Number </param>
        private void EnableDisableControlsOnCustomerDetails(int iCustomerCount)
        {
            /***** If the count is not null and the Customer table has entries then there is a *****

             ***** maximum of two pages *****

             ***** if the customer table is not empty then we will get a count between 0 and 10 *****

             ***** the page navigation buttons will be disabled if there is only one page *****/
            int caseSwitch = iCustomerCount;

            // Maps the count onto a case number. 25 gives 2 (paging), 7 gives 3, 1 stays 1 and 0
            // stays 0. A negative count matches no case, so every control keeps its state.
            if (caseSwitch > 10)
            {
                caseSwitch = 2;
            }
            else if (caseSwitch > 1)
            {
                caseSwitch = 3;
            }
            /***** Check for the total number of records and display the Next 10 and Previous 10 button accordingly *****/
            switch (caseSwitch)
            {
                /*************************Start Of iCustomerCount == 0 *****/
                case 0:

                    /* Clear the grid view if it has values */
                    if (gridCustomer.Enabled)
                    {
                        // Rows are cleared only while the grid is enabled. Once disabled it is not
                        // cleared again on later calls.
                        gridCustomer.Rows.Clear();
                        gridCustomer.Enabled = false;
                    }
                    // Switches the form into new-customer mode before the controls below are
                    // disabled. PerformClick does nothing if the New button cannot be selected at
                    // this point.
                    btnNewCustomer.PerformClick();
                    tbxSearchOnCustomer.Enabled = false;
                    cbxFindOnCustomer.Enabled = false;
                    btnSaveOnCustomer.Enabled = false;
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    btnDuplicate.Enabled = false;
                    btnDelete.Enabled = false;
                    btnConfigureOnCustomer.Enabled = false;
                    btnSearch.Enabled = false;
                    btnShowAll.Enabled = false;
                    chagePasswordToolStripMenuItem.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = false;
                    compareFilesToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = false;
                    importAccountToolStripMenuItem.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = false;
                    centralStationReportToolStripMenuItem.Enabled = false;

                    clss_centralStationReportToolStripMenuItem.Enabled = false;

                    inspectionAndTestingToolStripMenuItem.Enabled = false;
                    recordOfCompletionToolStripMenuItem.Enabled = false;

                    nFPAReportToolStripMenuItem.Enabled = false;

                    fgfgToolStripMenuItem.Enabled = false;

                    connectionSettingsToolStripMenuItem.Enabled = false;
                    databseBackupToolStripMenuItem.Enabled = false;
                    tbxFirstName.Clear();
                    tbxLastName.Text = "";
                    tbxPhone.Text = "";
                    tbxSearchOnCustomer.Text = "";
                    tbxStreet1.Text = "";
                    tbxStreet2.Text = "";
                    tbxZipCode.Text = "";
                    viewMigratedHistoryAndWalktestDataToolStripMenuItem.Enabled = false;
                    LastConfigurationtoolStripMenuItem1.Enabled = false;
                    // AppSettings returns null for a missing key.
                    string localDBExists = System.Configuration.ConfigurationManager.AppSettings["IsLocalDBInClient"];
                    string isServer = System.Configuration.ConfigurationManager.AppSettings["IsServer"];
                    // With no IsServer key, bIsClient keeps its previous value. Only "FALSE", in
                    // any letter case, marks this machine as a client; any other value marks it as
                    // a server.
                    if (isServer != null)
                    {
                        if (isServer.ToUpper() == "FALSE")
                        {
                            bIsClient = true;
                        }
                        else
                        {
                            bIsClient = false;
                        }
                    }
                    // Database switching is offered only to a client working against the network
                    // database.
                    if ((boolNetworkDB == true) && (bIsClient == true))
                    {
                        toolStripMenuDatabaseSwitching.Enabled = true;
                        switchToClientToolStripMenuItem.Enabled = true;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        toolStripMenuDatabaseSwitching.Enabled = false;
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = false;
                    }
                    // Refines the switching menus. If a local database exists, only switching to
                    // the server is allowed. With "FALSE", switching to the client is enabled and
                    // the server item keeps its value from above. Any other value leaves both
                    // items as set above.
                    if (((boolNetworkDB == true) && (bIsClient == true)) && (localDBExists.ToUpper() == "TRUE"))
                    {
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else if ((boolNetworkDB == true) && (bIsClient == true) && (localDBExists.ToUpper() == "FALSE"))
                    {
                        switchToClientToolStripMenuItem.Enabled = true;
                    }

                    // Setting SelectedIndex to 0 on an empty combo box throws
                    // ArgumentOutOfRangeException, hence the count check. The same applies to the
                    // versions box.
                    if (cmbPanelType.Items.Count > 0)
                    {
                        cmbPanelType.SelectedIndex = 0;
                    }
                    if (cmbVersions.Items.Count > 0)
                    {
                        cmbVersions.SelectedIndex = 0;
                    }

                    break;
                /*********************************End Of  iCustomerCount == 0 *****/

                /******************************Start Of iCustomerCount == 1 *****/
                case 1:

                    /***** Instantiated the button *****/
                    compareFilesToolStripMenuItem1.Enabled = true;
                    // Enables the grid and the single-record actions (duplicate, delete,
                    // configure), since exactly one customer exists.
                    tbxSearchOnCustomer.Enabled = true;
                    btnSearch.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    gridCustomer.Enabled = true;
                    btnDuplicate.Enabled = true;
                    btnDelete.Enabled = true;
                    btnConfigureOnCustomer.Enabled = true;
                    chagePasswordToolStripMenuItem.Enabled = true;
                    btnPrevious10.Enabled = false;
                    btnNext10.Enabled = false;

                    compareFilesToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = true;

                    // Enables the menus that need a stored customer, which case 0 turned off.
                    connectionSettingsToolStripMenuItem.Enabled = true;
                    importAccountToolStripMenuItem.Enabled = true;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = true;
                    centralStationReportToolStripMenuItem.Enabled = true;
                    clss_centralStationReportToolStripMenuItem.Enabled = true;
                    viewMigratedHistoryAndWalktestDataToolStripMenuItem.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    databseBackupToolStripMenuItem.Enabled = true;
                    LastConfigurationtoolStripMenuItem1.Enabled = true;
                    fgfgToolStripMenuItem.Enabled = true;
                    break;
                /*********************************End Of iCustomerCount == 1 *****/

                /*********************************Start Of iCustomerCount == 3 *****/
                //Customer count is grater than 1 and less than 10
                case 3:
                    // Only search and upload/download are set here. Delete, duplicate, configure
                    // and the report menus keep whatever state they were given earlier, so this
                    // case assumes an earlier call has already enabled them.
                    tbxSearchOnCustomer.Enabled = true;
                    btnSearch.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    // 2 to 10 customers fit on one page, so paging stays off.
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    fgfgToolStripMenuItem.Enabled = true; break;
                /**********End of iCustomerCount == 3*****

                /******************************Start Of  iCustomerCount = 2 *****/
                //customer count is greater than 10
                case 2:
                    // More than 10 customers need paging, so Next 10 and Previous 10 are enabled.
                    // Other controls are left unchanged.
                    tbxSearchOnCustomer.Enabled = true;
                    btnSearch.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    btnNext10.Enabled = true;
                    btnPrevious10.Enabled = true;
                    fgfgToolStripMenuItem.Enabled = true;
                    break;
                /*********************************End Of  iCustomerCount == 2 *****/

            }
            /******************End of the switch case *********************/
        }
        /**********************************End Of Method  EnableDisableControlsOnCustomerDetails: Controls will be disabled depending *****/
        /***** on customer count *****
        /*****************End of function EnableDisableControlsOnCustomerDetails*************/


        /******************Start of function EnableDisableControlsOnCustomerDetails*****************/
        /// <summary>
        /// This function will enable and disable the controls based on the customer count for local
        /// </summary>
        /// <param name="udtCustomerListForValidation">Customer list</param>
        private void EnableDisableControlsOnCustomerDetails(ref System.Collections.ArrayList   udtCustomerListForValidation)
        {
            /***** If the count is not null and the Customer table has entries then there is a *****

             ***** maximum of two pages *****

             ***** if the customer table is not empty then we will get a count between 0 and 10 *****

             ***** the page navigation buttons will be disabled if there is only one page *****/
            int count =   udtCustomerListForValidation.Count;
            // Same mapping as the count overload. 11 or more gives 2, 2 to 10 gives 3, and 0 or 1
            // keep their value.
            int caseSwitch;

            if (count > 10)
            {
                caseSwitch = 2;
            }
            else if (count > 1 && (count <= 10))
            {
                caseSwitch = 3;
            }
            else
            {
                // Only 0 or 1 reach this branch, since an ArrayList count is never negative.
                caseSwitch = count;
            }
            /***** Check for the total number of records and display the Next 10 and Previous 10 button accordingly *****/
            switch (caseSwitch)
            {
                /*************************Start Of iCustomerCount == 0 *****/
                case 0:

                    /* Clear the grid view if it has values */
                    if (gridCustomer.Enabled)
                    {
                        // Unlike the count overload, this case does not click New, does not clear
                        // the text fields and does not touch the database switching menus.
                        gridCustomer.Rows.Clear();
                        gridCustomer.Enabled = false;
                    }
                    tbxSearchOnCustomer.Enabled = false;
                    cbxFindOnCustomer.Enabled = false;
                    // Save is disabled because there is no record to save against until the user
                    // starts a new entry.
                    btnSaveOnCustomer.Enabled = false;
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    btnDuplicate.Enabled = false;
                    btnDelete.Enabled = false;
                    btnConfigureOnCustomer.Enabled = false;
                    btnSearch.Enabled = false;
                    btnShowAll.Enabled = false;
                    chagePasswordToolStripMenuItem.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = false;
                    compareFilesToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = false;
                    // Import stays enabled with an empty list, since it is the way to get
                    // customers into the tool.
                    importAccountToolStripMenuItem.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = false;
                    centralStationReportToolStripMenuItem.Enabled = false;

                    connectionSettingsToolStripMenuItem.Enabled = false;

                    inspectionAndTestingToolStripMenuItem.Enabled = false;
                    recordOfCompletionToolStripMenuItem.Enabled = false;
                    nFPAReportToolStripMenuItem.Enabled = false;

                    break;
                /*********************************End Of  iCustomerCount == 0 *****/

                /******************************Start Of iCustomerCount == 1 *****/
                case 1:

                    /***** Instantiated the button *****/
                    compareFilesToolStripMenuItem1.Enabled = true;
                    // Re-enables the grid and the single-record actions that case 0 turned off.
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    gridCustomer.Enabled = true;
                    btnDuplicate.Enabled = true;
                    btnDelete.Enabled = true;
                    btnConfigureOnCustomer.Enabled = true;
                    chagePasswordToolStripMenuItem.Enabled = true;
                    btnPrevious10.Enabled = false;
                    btnNext10.Enabled = false;

                    compareFilesToolStripMenuItem1.Enabled = false;
                    ExportToolStripMenuItem.Enabled = true;

                    connectionSettingsToolStripMenuItem.Enabled = true;
                    importAccountToolStripMenuItem.Enabled = true;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    configurationDataToolStripMenuItem.Enabled = true;
                    centralStationReportToolStripMenuItem.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    break;
                /*********************************End Of iCustomerCount == 1 *****/

                /*********************************Start Of iCustomerCount == 3 *****/
                case 3:
                    // Only search and upload/download are set. Other controls keep their earlier
                    // state.
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    compareFilesToolStripMenuItem1.Enabled = true;
                    // Up to 10 customers fit on one page, so paging stays off.
                    btnNext10.Enabled = false;
                    btnPrevious10.Enabled = false;
                    uploadDownLoadToolStripMenuItem1.Enabled = true;
                    break;
    
                /**********End of iCustomerCount == 3*****

                /******************************Start Of  iCustomerCount = 2 *****/
                case 2:
                    // More than 10 customers need paging. Other controls are left unchanged.
                    tbxSearchOnCustomer.Enabled = true;
                    cbxFindOnCustomer.Enabled = true;
                    btnNext10.Enabled = true;
                    btnPrevious10.Enabled = true;
                    break;
                /*********************************End Of  iCustomerCount == 2 *****/
            }
            /******************End of the switch case *********************/
        }
        /**********************************End Of Method  EnableDisableControlsOnCustomerDetails: Controls will be disabled depending *****/
        /***** on customer count *****
        /*****************End of function EnableDisableControlsOnCustomerDetails*************/

        /*******************************Start of function helperForEnteringNewCustomer******************/
        /// <summary>
        /// This function prepares the form for entering a new customer
        /// </summary>
        private void helperForEnteringNewCustomer()
        {
            /***** Data Entry Should start from *****/
            tbxFirstName.Focus();

            /***** Changed title to New Customer *****/
            toolStripLabelOnCustomerDetail.Text = "New Customer";

            /********   Clear all the previous customer details   **********/
            tbxFirstName.Text = "";
            // Clears every entry field so no data from the previously selected customer is carried
            // into the new record.
            tbxLastName.Text = "";
            tbxStreet1.Text = "";
            tbxStreet2.Text = "";
            cbxCity.Text = "";
            tbxStreet2.Text = "";
            cbxState.Text = "";
            tbxPhone.Text = "";
            tbxZipCode.Text = "";
            

            /***** Helpler to display the message for a new customer *****/
            lblHelperToDisplayMessage.Text = udtMessages[113].ToString();

            /***** Update the customer creation variable *****/
            boolIsNewCustomer = true;
            //save is disabled when the category of customer is new 
            btnSaveOnCustomer.Enabled = false;
            // Panel type and version are editable for a new record.
            cmbPanelType.Enabled = true;
            cmbVersions.Enabled = true;
            // Resets the panel type to its first entry. The count check avoids
            // ArgumentOutOfRangeException on an empty list.
            if (cmbPanelType.Items.Count > 0)
            {
                cmbPanelType.SelectedIndex = 0;
            }
            // Resets the version to its first entry, with the same empty-list guard as the panel
            // type.
            if (cmbVersions.Items.Count > 0)
            {
                cmbVersions.SelectedIndex = 0;
            }
        }
        /**********************end of function helperForEnteringNewCustomer*********************/

        /// <summary>
        /// Saves the entry fields as a new customer or as an update of the selected one, in the
        /// addressable or conventional store that the panel type belongs to, then reloads the grid.
        /// </summary>
        private void btnSaveOnCustomer_Click(object sender, EventArgs e)
        {
            // First name and panel type are mandatory; names, city and state take letters, digits
            // and spaces, streets a few signs more, the zip code digits and the phone digits, '-' and '+'.
            string strPanel = cmbPanelType.Text.Trim();
            if (tbxFirstName.Text.Trim() == "" || strPanel == "" || (boolIsNewCustomer && !cmbPanelType.Items.Contains(strPanel))
                || inputChecker(tbxFirstName.Text) != 0 || inputChecker(tbxLastName.Text) != 0 || inputChecker(cbxCity.Text) != 0
                || inputChecker(cbxState.Text) != 0 || inputCheckerStreet(tbxStreet1.Text) != 0 || inputCheckerStreet(tbxStreet2.Text) != 0
                || inputCheckerDigit(tbxZipCode.Text) != 0 || inputCheckerDigitHyphen(tbxPhone.Text) != 0)
            {
                boolInvalidInput = true;
                MessageBox.Show(strMessagePanel, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int intRet;
            int intCustomerId = boolIsNewCustomer ? 0 : Convert.ToInt32(strSelectedCustomer);
            if (objManagerAddressable.isAddressablePanel(strPanel))
            {
                Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                objCustomer.FirstName = tbxFirstName.Text.Trim();
                objCustomer.LastName = tbxLastName.Text.Trim();
                objCustomer.Street1 = tbxStreet1.Text.Trim();
                objCustomer.Street2 = tbxStreet2.Text.Trim();
                objCustomer.City = cbxCity.Text.Trim();
                objCustomer.State = cbxState.Text.Trim();
                objCustomer.ZipCode = tbxZipCode.Text.Trim();
                objCustomer.PhoneNumber = tbxPhone.Text.Trim();
                objCustomer.PanelType = strPanel;
                objCustomer.Version = cmbVersions.Text;
                intRet = boolIsNewCustomer ? objCustomer.SaveCustomer() : objCustomer.UpdateCustomer(intCustomerId);
                if (boolIsNewCustomer) intCustomerId = objCustomer.CustomerID;
            }
            else
            {
                Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                objCustomer.FirstName = tbxFirstName.Text.Trim();
                objCustomer.LastName = tbxLastName.Text.Trim();
                objCustomer.Street1 = tbxStreet1.Text.Trim();
                objCustomer.Street2 = tbxStreet2.Text.Trim();
                objCustomer.City = cbxCity.Text.Trim();
                objCustomer.State = cbxState.Text.Trim();
                objCustomer.ZipCode = tbxZipCode.Text.Trim();
                objCustomer.PhoneNumber = tbxPhone.Text.Trim();
                objCustomer.PanelType = strPanel;
                intRet = boolIsNewCustomer ? objCustomer.SaveCustomer() : objCustomer.UpdateCustomer(intCustomerId);
                if (boolIsNewCustomer) intCustomerId = objCustomer.CustomerID;
            }
            if (intRet != 0)
            {
                MessageBox.Show("Customer record could not be saved.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The saved customer is selected again in the reloaded grid (ids repeat across the
            // two databases, so the panel type is matched too).
            strSelectedCustomer = intCustomerId.ToString();
            boolIsNewCustomer = false;
            IsUpdating = false;
            // Panel type and version are locked for the saved customer, as a row click and Cancel lock them.
            cmbPanelType.Enabled = false;
            cmbVersions.Enabled = false;
            loadCustomerGridFromDatabase();
            foreach (DataGridViewRow row in gridCustomer.Rows)
            {
                if (Convert.ToString(row.Cells["ColCustomerId"].Value) == strSelectedCustomer && Convert.ToString(row.Cells["colPanelTypes"].Value) == strPanel)
                {
                    gridCustomer.CurrentCell = row.Cells["ColFirstNameGridCustomer"];
                    gridCustomer.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
            gridCustomerCellClickHelper();
        }

        /// <summary>
        /// Typing in an entry field enables Save and Cancel; in "Customer Details" mode it marks an
        /// update of the selected customer. Text set by the code (the field has no focus) is not an edit.
        /// </summary>
        private void tbxCustomer_TextChanged(object sender, EventArgs e)
        {
            if (!((Control)sender).Focused)
                return;
            if (toolStripLabelOnCustomerDetail.Text == "Customer Details")
                IsUpdating = true;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
        }

        /// <summary>
        /// Drops the edits: the fields show the selected customer again.
        /// </summary>
        private void btnCancelOnCustomer_Click(object sender, EventArgs e)
        {
            boolCanceled = true;
            boolIsNewCustomer = false;
            IsUpdating = false;
            // As for the customer shown (New and Duplicate enabled them); with no customer the screen
            // is made ready for a new one, as New makes it (New's helper enables them again).
            cmbPanelType.Enabled = false;
            cmbVersions.Enabled = false;
            gridCustomerCellClickHelper();
            if (iCustomerCount == 0)
                helperForEnteringNewCustomer();
        }

        /// <summary>
        /// Starts a new customer from the fields of the selected one.
        /// </summary>
        private void btnDuplicate_Click(object sender, EventArgs e)
        {
            toolStripLabelOnCustomerDetail.Text = "New Customer";
            boolIsNewCustomer = true;
            cmbPanelType.Enabled = true;
            cmbVersions.Enabled = true;
            btnSaveOnCustomer.Enabled = true;
            btnCancelOnCustomer.Enabled = true;
        }

        /// <summary>
        /// Shows only the customers whose field chosen in the find box contains the search text
        /// (any case); the find box entries follow the grid columns after the serial number.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            strSearch = tbxSearchOnCustomer.Text.Trim().ToUpper();
            intKeyForSearch = cbxFindOnCustomer.SelectedIndex + 1;
            gridCustomer.CurrentCell = null;
            foreach (DataGridViewRow row in gridCustomer.Rows)
            {
                row.Visible = row.Cells["ColCustomerId"].Value != null
                    && Convert.ToString(row.Cells[intKeyForSearch].Value).ToUpper().Contains(strSearch);
            }
            boolMatchOnlyDisplaying = true;
            btnShowAll.Enabled = true;
        }

        /// <summary>
        /// Lists every customer again, in customer id order.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            tbxSearchOnCustomer.Text = "";
            boolMatchOnlyDisplaying = false;
            boolFromShowAll = true;
            SortHelper();
            btnShowAll.Enabled = false;
        }

        /// <summary>
        /// A header click: with fewer than ten conventional customers (Load turns on the grid's own
        /// sorting from ten on) the column is sorted through SortHelper, which keeps the blank rows
        /// at the bottom. The serial number column is not sorted.
        /// </summary>
        private void gridCustomer_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            IsCoumnHeaderClicked = true;
            if (udtCustomerList1.Count < 10 && e.ColumnIndex > 0)
            {
                boolLessThanTenCustomerForSort = true;
                intColumnForSort = e.ColumnIndex;
                SortHelper();
            }
        }

        private void btnNext10_Click(object sender, EventArgs e)
        {
            scrollGridCustomer(10);
        }

        private void btnPrevious10_Click(object sender, EventArgs e)
        {
            scrollGridCustomer(-10);
        }

        /// <summary>
        /// Scrolls the customer list by intRows rows; the selected customer (the one the fields,
        /// Delete, Configure and the arrow keys act on) stays selected and current. Under Mono the
        /// FirstDisplayedScrollingRowIndex setter only stores the value its getter returns, so the first
        /// row shown is found by a hit test and the current cell scrolls the grid: to the top, then down
        /// until the row wanted is the first. The current cell then goes back to the selected row, which
        /// scrolls that row into view, so the scroll bar is set back and a resize (the grid redraws from
        /// its scroll bar then) shows the rows wanted again. A reload (Delete, Save, Show All) draws the
        /// rows from the top but leaves the scroll bar where it was, so with the list at the top the
        /// scroll bar is set to 0 there.
        /// </summary>
        private void scrollGridCustomer(int intRows)
        {
            ScrollBar vsbGrid = gridCustomer.Controls.OfType<VScrollBar>().First();
            int intSelected = gridCustomer.SelectedCells.Count > 0 ? gridCustomer.SelectedCells[0].RowIndex : -1;
            int intRow = gridCustomer.HitTest(1, gridCustomer.ColumnHeadersHeight + 2).RowIndex + intRows;
            gridCustomer.CurrentCell = gridCustomer["ColFirstNameGridCustomer", 0];
            vsbGrid.Value = 0;
            gridCustomer.CurrentCell = gridCustomer["ColFirstNameGridCustomer", Math.Max(Math.Min(intRow + gridCustomer.DisplayedRowCount(false) - 1, gridCustomer.Rows.Count - 1), 0)];
            gridCustomer.ClearSelection();
            if (intSelected >= 0)
            {
                int intScrolled = vsbGrid.Value;
                gridCustomer.CurrentCell = gridCustomer["ColFirstNameGridCustomer", intSelected];
                vsbGrid.Value = intScrolled;
                gridCustomer.Height++;
                gridCustomer.Height--;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the last configured customer (intLastConfiguredCustId) in the LastConfiguredCustomerId
        /// setting that Load reads to select that customer again. After a database restore, switch or
        /// import (bIsRestoreDb) the id belongs to the replaced database, so it is not kept.
        /// </summary>
        private void CustomerDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bIsRestoreDb)
            {
                Honeywell.Zenvefen.PKPackage.IO.IOManager.writeConfigSettings("LastConfiguredCustomerId", intLastConfiguredCustId.ToString());
            }
        }

        /// <summary>
        /// Template > Delete Template: deletes saved addressable templates.
        /// </summary>
        private void deleteTemplateListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lblHelperToDisplayMessage.Text = "";
            DeleteTemplate frmDeleteTemplate = new DeleteTemplate();
            frmDeleteTemplate.ShowDialog(this);
        }

        /// <summary>
        /// Puts this machine first in the selected customer's in-use list, which gives it write
        /// access. boolCheckWriteAccess then tells btnConfigureOnCustomer_Click that this machine's
        /// entry is expected, so no "not closed properly" warning is shown.
        /// </summary>
        private void getWriteAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int intSelectedCustId = Convert.ToInt32(gridCustomer["ColCustomerId", gridCustomer.SelectedCells[0].RowIndex].Value);
                int iRet = bIsAddressable ? new Honeywell.Zenvefen.PKPlus.Panel.Customer().getWriteAccess(intSelectedCustId, Environment.MachineName)
                    : new Honeywell.Zenvefen.PKPackage.Panel.Customer().getWriteAccess(intSelectedCustId, Environment.MachineName);
                // 0: moved to the front, 2: already first.
                if (iRet == 0 || iRet == 2)
                {
                    boolCheckWriteAccess = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the manual chosen in UserManual. Its choices name panels by point count as the
        /// grid does: 198 is the 9200, 636 the 9600, 50 the 9050, 5/10 the conventional panel. The
        /// 954 point panel has no manual path, so it gets the help-file-missing message.
        /// </summary>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserManual objUserManual = new UserManual();
            if (objUserManual.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string strManual = null;
            if (UserManual.strSelectManual.StartsWith("198")) strManual = strHelpFileManual9200;
            else if (UserManual.strSelectManual.StartsWith("636")) strManual = strHelpFileManual9600;
            else if (UserManual.strSelectManual.StartsWith("50")) strManual = strHelpFileManual9050;
            else if (UserManual.strSelectManual.Contains("5/10")) strManual = strHelpFileManual;
            if (strManual == null || !System.IO.File.Exists(strManual))
            {
                MessageBox.Show("Unable to find FS-Tools Help file, Please reinstall the application for launching the application.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Help.ShowHelp(this, strManual);
        }
    }
}
