/*
 * Partial piece of the customer detail form that handles the sign-in menu, the licence and expiry
 * labels, cloud access tokens and the central station report. Signing in runs up to three modal
 * dialogs in a row, then checks the stored offline token to decide whether the user, access and
 * days-left labels are shown. Signing out clears that token and resets the licence flags held on
 * PersistentVariables.Instance. The report path checks the token and the saved configuration,
 * stores the selected row's id in Shared.GlobalNodeId for validation, then loads customers and
 * brands into the customerDetails and _brandDetails fields before it exports and opens the report
 * dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Licensing.Common.Framework.Models;
using Customer = Honeywell.Licensing.Common.Framework.Models.Customer;
using Honeywell.Licensing.Common.Framework.Services;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using PS_Tools.AuthManagement;
using PS_Tools.AuthManagement.Screens;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        #region event

        /// <summary>
        /// Each dialog opens only when the one before it returned OK, so cancelling stops the
        /// chain. The token check below runs whatever the dialogs returned, so a token that was
        /// already valid still shows the login details after a cancelled login.
        /// </summary>
        private void cLSSLoginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Login loginDlg = new Login();
                var dlgResult = loginDlg.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    // Loads the token data into the shared instance before the licence options
                    // dialog opens.
                    PersistentVariables.Instance.ReadTokenInformation();
                    LicInformationOptions LicInformationOptions = new LicInformationOptions();
                    var dlgResult1 = LicInformationOptions.ShowDialog();
                    if (dlgResult1 == DialogResult.OK)
                    {
                        LicSubscriptionTrainingDetails LicSubscriptionTrainingDetails = new LicSubscriptionTrainingDetails();
                        var dlgResult2 = LicSubscriptionTrainingDetails.ShowDialog();
                        if (dlgResult2 == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                var token = new OfflineTokenValidators();
                // A valid offline token shows the details and disables this menu item, which stays
                // off until logout turns it back on. An invalid token hides the days, user and
                // access labels.
                if (token.TokenValidator("offline.token"))
                {
                    ShowLoginDetails();
                    cLSSLoginToolStripMenuItem.Enabled = false;
                }
                else
                {
                    lbldaysRemaining.Visible = false;
                    mmmuser.Visible = false;
                    lblaccess.Visible = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the signed-in controls and the days-left text, built from ExpireDate, so a value
        /// of 30 reads "30 days left". It then runs the subscription and training expiry checks.
        /// </summary>
        private void ShowLoginDetails()
        {
            mmmuser.Visible = true;
            logoutToolStripMenuItem.Visible = true;
            lbldaysRemaining.Visible = true;
            lbldaysRemaining.Text = PersistentVariables.Instance.ExpireDate + " days left";
            lblaccess.Visible = true;

            LicensingTrainingSubscriptionStatus();

        }

        /// <summary>
        /// Each of the three expiry dates is compared with today's date at midnight. A date left at
        /// default(DateTime) counts as not set. Its flag stays false and its counters stay 0.
        /// </summary>
        private void LicensingTrainingSubscriptionStatus()
        {
            DateTime dtStartDate = System.DateTime.Today;

            bool blnIsSubscriptionDatePassed = false;
            int intSubscriptionRemainingDays = 0;
            int intLicensingRemainingSeconds = 0;
            // For a set date the flag means the date is present, not that it has passed. An expiry
            // 10 days ahead gives 10 days and 864000 seconds. An expiry yesterday gives -1 and
            // -86400.
            if (PersistentVariables.Instance.SubscriptionExpiryDate != new DateTime())
            {
                DateTime dtEndDate = PersistentVariables.Instance.SubscriptionExpiryDate;
                var DateDiff = dtEndDate - dtStartDate;
                intSubscriptionRemainingDays = DateDiff.Days;
                intLicensingRemainingSeconds = (int)DateDiff.TotalSeconds;
                blnIsSubscriptionDatePassed = true;
            }
            else
            {
                blnIsSubscriptionDatePassed = false;
            }

            bool blnIsIFPTrainingDatePassed = false;
            int intIFPTrainingRemainingDays = 0;
            int intIFPTrainingRemainingSeconds = 0;
            if (PersistentVariables.Instance.IFPTrainingExpiryDate != new DateTime())
            {
                DateTime dtEndDate = PersistentVariables.Instance.IFPTrainingExpiryDate;
                var DateDiff = dtEndDate - dtStartDate;
                intIFPTrainingRemainingDays = DateDiff.Days;
                intIFPTrainingRemainingSeconds = (int)DateDiff.TotalSeconds;
                blnIsIFPTrainingDatePassed = true;
            }
            else
            {
                blnIsIFPTrainingDatePassed = false;
            }

            bool blnIsGWFTrainingDatePassed = false;
            int intGWFTrainingRemainingDays = 0;
            int intGWFTrainingRemainingSeconds = 0;
            if (PersistentVariables.Instance.GWFTrainingExpiryDate != new DateTime())
            {
                DateTime dtEndDate = PersistentVariables.Instance.GWFTrainingExpiryDate;
                var DateDiff = dtEndDate - dtStartDate;
                intGWFTrainingRemainingDays = DateDiff.Days;
                intGWFTrainingRemainingSeconds = (int)DateDiff.TotalSeconds;
                blnIsGWFTrainingDatePassed = true;
            }
            else
            {
                blnIsGWFTrainingDatePassed = false;
            }

            // This first test holds when a set subscription or IFP date has no days and no seconds
            // left, or when a set GWF date has none left. Either case returns at once.
            if (!((!blnIsSubscriptionDatePassed || (intSubscriptionRemainingDays > 0 || intLicensingRemainingSeconds > 0)) &&
                (!blnIsIFPTrainingDatePassed || (intIFPTrainingRemainingDays > 0 || intIFPTrainingRemainingSeconds > 0))) ||
                (blnIsGWFTrainingDatePassed && intGWFTrainingRemainingDays <= 0 && intGWFTrainingRemainingSeconds <= 0))
            {
                return;
            }
            else if (!((!blnIsSubscriptionDatePassed || (intSubscriptionRemainingDays >= PersistentVariables.Instance.SubscriptionExpiryDays)) &&
                (!blnIsIFPTrainingDatePassed || (intIFPTrainingRemainingDays >= PersistentVariables.Instance.TrainingExpiryDays))) ||
                (blnIsGWFTrainingDatePassed && intGWFTrainingRemainingDays < PersistentVariables.Instance.TrainingExpiryDays))
            {
                return;
            }
        }

        /// <summary>
        /// Opens the subscription and training details dialog on its own, outside the login chain.
        /// </summary>
        private void lblaccess_Click(object sender, EventArgs e)
        {
            LicSubscriptionTrainingDetails LicSubscriptionTrainingDetails = new LicSubscriptionTrainingDetails();
            var dlgResult2 = LicSubscriptionTrainingDetails.ShowDialog();
            if (dlgResult2 == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The login menu is re-enabled before the try, so it comes back even if clearing the token
        /// throws.
        /// </summary>
        private async void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cLSSLoginToolStripMenuItem.Enabled = true;
            try
            {
                OfflineTokenManager offlineTokenManager = new OfflineTokenManager();
                // Writes an empty string to the offline token file. After this, the token check in
                // the login and report handlers no longer finds a valid token.
                offlineTokenManager.StoreOfflineToken(string.Empty, "offline.token");

                mmmuser.Visible = false;
                logoutToolStripMenuItem.Visible = false;
                lbldaysRemaining.Visible = false;
                lblaccess.Visible = false;
                // Resets the brand and licence flags and the permission state, so other code
                // reading the shared instance sees the user as logged out.
                PersistentVariables.Instance.IsFarenyht = false;
                PersistentVariables.Instance.IsGamewell = false;
                PersistentVariables.Instance.IsValidLicenseForSetConfiguration = false;
                PersistentVariables.Instance.ToolsLicensePermissions.isLicenseTokenValid = 0;
                PersistentVariables.Instance.ToolsLicensePermissions.LoginStatus = false;
            }
            catch (Exception) { }
        }

        private void LicenseInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicInformationOptions licInformationOptions = new LicInformationOptions();
            licInformationOptions.ShowDialog();
        }

        #region Launch Cloud Tokens

        /// <summary>
        /// Returns a token object that holds the cloud access token. A valid stored cloud token is
        /// returned as is. Otherwise a new one is requested from the generator using the stored
        /// refresh token.
        /// </summary>
        public async Task<OfflineTokenInfo> GenerateAndGetAccessToken()
        {
            OfflineTokenManager offlineTokenManager = new OfflineTokenManager();
            OfflineTokenValidators offlineTokenValidator = new OfflineTokenValidators();
            OfflineTokenInfo token = new OfflineTokenInfo();
            OfflineTokenGenerator cloudCallTokenGenerator = new OfflineTokenGenerator();
            string cldAccess = offlineTokenManager.ReadOfflineToken("cloudCallAccessToken.token");
            string cldRefresh = offlineTokenManager.ReadOfflineToken("refresh.token");
            // Seeds the shared refresh token from the file only when the shared value is empty, so
            // a refresh token already held in memory is kept.
            if (PersistentVariables.Instance.FireAccessToken.RefreshToken == string.Empty) { PersistentVariables.Instance.FireAccessToken.RefreshToken = cldRefresh; }
            bool cldValid = offlineTokenValidator.TokenValidator("cloudCallAccessToken.token");
            if (!cldValid)
            {
                if (cldRefresh != string.Empty)
                {
                    var cString = cloudCallTokenGenerator.GetCloudCallToken(cldRefresh);
                    return (await cString);
                }
                else
                {
                    token.refreshToken = offlineTokenManager.ReadOfflineToken("refresh.token");
                    var cString = cloudCallTokenGenerator.GetCloudCallToken(token.refreshToken);
                    return (await cString);
                }
            }
            else
            {
                token.cloudCallAccessToken = cldAccess;
                if (PersistentVariables.Instance.FireAccessToken.RefreshToken == string.Empty) { PersistentVariables.Instance.FireAccessToken.AccessToken = cldAccess; }
                // The token is already built here. Task.Run only wraps it so this branch returns
                // through the same awaited path as the others.
                return await Task.Run(() => { return token; });
            }
        }

        #endregion

        #region Central Station Report
        /// <summary>
        /// Each guard shows a warning and returns: no valid offline token, or no saved
        /// configuration for intCustId.
        /// </summary>
        private void clss_centralStationReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var token = new OfflineTokenValidators();
                if (!token.TokenValidator("offline.token"))
                {
                    MessageBox.Show("Please Login to CLSS to access the Report", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string strConfigType = "Saved";
                bool blnConfigExists = false;
                MenuToolflag = 0;
                Manager manager = new Manager();
                blnConfigExists = manager.configFilesExists(intCustId, strConfigType);
                if (!blnConfigExists)
                {
                    MessageBox.Show(strSavedNotExists, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int intPNID = 0;
                // Uses the first selected cell's row. With nothing selected, the index access
                // throws, and the catch below shows the error message.
                int intdgSelectedRowIndex = gridCustomer.SelectedCells[0].RowIndex;
                intPNID = int.Parse(gridCustomer.Rows[intdgSelectedRowIndex].Cells["ColCustomerId"].Value.ToString());
                // CLSS_CSRvalidation reads the saved panel data by Shared.GlobalNodeId, so this
                // must be set before that call.
                Shared.GlobalNodeId = intPNID;

                bool blnCSRValid = CLSS_CSRvalidation();
                if (blnCSRValid)
                {
                    using (var processForm = new ProgressForm())
                    {
                        // The progress form runs HandleLoadCustomers, which fills customerDetails
                        // and, through GetBrandDetails, _brandDetails. Both fields are read right
                        // after.
                        processForm.Show(HandleLoadCustomers);
                    }
                    // A null or empty customer list skips the export and the report dialog without
                    // any further message.
                    if (customerDetails != null && customerDetails.Count() != 0)
                    {
                        exportConfigurationAddressable(2, true);
                        CentralStationCLSS centralStationCLSS = new CentralStationCLSS(customerDetails, _brandDetails);
                        centralStationCLSS.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Shared.showErrorMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true only when the saved panel data loads and passes every check. The checks run
        /// in order and stop at the first failure, so only one message is shown each time.
        /// </summary>
        private bool CLSS_CSRvalidation()
        {
            bool retVal = true;
            FACP facpData = new FACP();
            Manager manager = new Manager();

            int Return = 0;
            facpData.intRevisionID = objPanelRevision.lngPanelRevisionID;
            facpData.intPanelType = objPanelRevision.intPanelType;
            // Get CLSS properties from saved
            Return = manager.FillFACP(Shared.GlobalNodeId, "Saved", ref facpData);
            // A negative result from FillFACP means the saved data could not be read. The message
            // text comes from the arlMessages list.
            if (Return < 0)
            {
                MessageBox.Show(arlMessages[91].ToString(), arlMessages[92].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retVal = false;
            }
            // Validate CLSS
            else
            {
                // A null communicator index, or the value "2", takes the else branch. That branch
                // only explains how to get the report elsewhere and returns false.
                if (facpData.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue != null &&
                    facpData.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue != "2")
                {
                    if (facpData.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc != "True")
                    {
                        MessageBox.Show("Communicator is not installed", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retVal = false;
                    }
                    else if (facpData.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValueDesc != "Point")
                    {
                        MessageBox.Show("Reporting style should be point to generate CSR report", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retVal = false;
                    }
                    else if (facpData.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValueDesc != "POTS")
                    {
                        MessageBox.Show("Primary Central Station Communication Path should be POTS to generate CSR report", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retVal = false;
                    }
                    else if (facpData.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc != "ADEMCO CONTACT ID")
                    {
                        MessageBox.Show("Primary Central Station Communication Format should be ADEMCO CONTACT ID to generate CSR report", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retVal = false;
                    }
                }
                else
                {
                    MessageBox.Show("Central Station Configuration for Pathway Pro has to be done on CLSS Site Manager." +
                            Environment.NewLine + "Please export the project from FS-Tools, upload in CLSS Site Manager and download the central station report." +
                            Environment.NewLine + Environment.NewLine + "FS-Tools Homepage --> Tools --> Export --> Export To Disk", "CLSS Central Station Report",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Runs as the progress form's work and stores its result in customerDetails for the report
        /// handler.
        /// </summary>
        private void HandleLoadCustomers(BackgroundWorkStatus workStatus)
        {
            customerDetails = HandleGetcustomerDetails(workStatus);
        }
        /// <summary>
        /// Both loads run on the thread pool and are waited on one after the other, so the brands
        /// are fetched only after the customer call finishes. Any failure from either load,
        /// including an AggregateException from Wait, is shown as an error and gives null.
        /// </summary>
        public IEnumerable<Customer> HandleGetcustomerDetails(BackgroundWorkStatus workStatus)
        {
            try
            {
                workStatus.UpdateStatus("Please wait while loading Customer information...", 0);
                Task<DataResponse<IEnumerable<Customer>>> dataResponse = Task.Run(async () => await LoadCustomerSiteBuildingList());
                dataResponse.Wait();
                var documentType = Task.Run(async () => await GetBrandDetails());
                documentType.Wait();
                // LoadCustomerSiteBuildingList returns null on every failure path, so this also
                // returns null and the report is skipped.
                return dataResponse.Result != null ? dataResponse.Result.Data : null;
            }
            catch (Exception ex)
            {
                Shared.showErrorMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// _token starts null, so a fresh access token is always requested through CommonBroker.
        /// The filtered list is both stored in _brandDetails and returned.
        /// </summary>
        public async Task<List<CSRESDFilter>> GetBrandDetails()
        {
            try
            {
                OfflineTokenInfo _token = null;
                _token = _token ?? await CommonBroker.Instance.OnGenerateAndGetAccessToken();
                bool isoverWrite = true;
                RemoteProgrammingService remoteProgrammingService = new RemoteProgrammingService();
                var esdDetails = remoteProgrammingService.GetEsdBrandDetails(_token.cloudCallAccessToken);
                esdDetails.Wait();
                // The empty-result message does not return, so execution goes on to the filter.
                if (esdDetails == null || esdDetails.Result.Count == 0)
                {
                    Shared.showErrorMessage("Brand data for Zenvefen/Firewarden is not available.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Only brands whose lower-cased name contains "zenvefen" or "firewarden" are kept.
                // An empty service result still reaches this line after the error message and
                // yields an empty list.
                _brandDetails = esdDetails.Result.Where(x =>x.BrandName.ToLower().Contains("zenvefen") || x.BrandName.ToLower().Contains("firewarden"))
                                                                 .ToList();
                return _brandDetails;
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to get the Brand Types.", "Remote Programming", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        /// <summary>
        /// Returns the service response only when a token is obtained, the call finishes within the
        /// wait and its Status is true. Every other path shows a message and returns null.
        /// </summary>
        public async Task<DataResponse<IEnumerable<Customer>>> LoadCustomerSiteBuildingList()
        {
            // A missing CMServiceUrl setting becomes an empty string instead of null before it is
            // passed to the service.
            string url = System.Configuration.ConfigurationManager.AppSettings["CMServiceUrl"] ?? "";
            FlexeraLicensingService svc = new FlexeraLicensingService();
            OfflineTokenInfo token = null;
            try
            {
                DataResponse<IEnumerable<Customer>> dataResponse = new DataResponse<IEnumerable<Customer>>();
                token = token ?? await CommonBroker.Instance.OnGenerateAndGetAccessToken();
                if (token == null)
                {
                    MessageBox.Show("CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                var customers = Task.Run(() => svc.GetCustomers(url, token.cloudCallAccessToken));
                // Waits at most 180 seconds. After a timeout the method returns null even though
                // the started task may still be running.
                if (customers.Wait(TimeSpan.FromSeconds(180)))
                    dataResponse = customers.Result;
                else
                {
                    MessageBox.Show("Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.", "Remote Programming", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                // Status false means the service answered but reported failure. That case is
                // handled the same as a timeout.
                if (!dataResponse.Status)
                {
                    MessageBox.Show("Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.", "Remote Programming", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
                return dataResponse;
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to get the Customers, site and building records.", "Remote Programming", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }
        #endregion
        #endregion
    }
}
