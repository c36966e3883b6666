/*
 * Lets the user choose between backing up the open project to the cloud and downloading a project
 * from it. It then loads the customer, site and building list and opens CLSSCustomerWizard in the
 * chosen mode. The list is fetched under a ProgressForm by wrapping the async service call in
 * Task.Run and blocking on it, with a 180-second limit on GetCustomers. Loading failures are
 * reported only through _strErrorMessage, which BtnNext_Click shows in its finally block. The
 * CustomerDetail is held in a static field so that instances built with the bool constructor, as
 * the wizard's Previous button does, still reach it.
 */
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PSTools.Globals;
using PS_Tools.AuthManagement;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.Licensing.Common.Framework.Services;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Microsoft.IdentityModel.Tokens;
using System.Security;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CLSSProjectSync : Form
    {
        /// <summary>
        /// Set by HandleLoadCustomers. It is null when loading failed and empty when the service
        /// returned no customers.
        /// </summary>
        private IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> _customers;

        /// <summary>
        /// Static, so it outlives this instance. The bool constructor does not set it, so the
        /// CustomerDetail constructor must have run before Next is used on an instance built that
        /// way.
        /// </summary>
        private static CustomerDetail _customerDetail;

        string _strErrorMessage = string.Empty;
        /// <summary>
        /// Set by the caller. When true, backup is refused until the config is saved; download
        /// ignores it.
        /// </summary>
        public bool IsSaveRequired { get; set; } = false;

        public CLSSProjectSync(CustomerDetail customerDetail)
        {
            InitializeComponent();
            _customerDetail = customerDetail;
        }
        /// <summary>
        /// Preselects the option matching the given mode; the wizard uses this constructor when
        /// returning.
        /// </summary>
        public CLSSProjectSync(bool isConfigDownload)
        {
            InitializeComponent();
            RdbBackupProject.Checked = !isConfigDownload;
            RdbDownloadProject.Checked = isConfigDownload;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _strErrorMessage = string.Empty;

                if (RdbBackupProject.Checked)
                {
                    // Reads the customer id cell of the row holding the first selected cell; a
                    // null id means no project is open. With no selected cell the indexer throws,
                    // and the empty catch ends the click silently.
                    int activeRowIndex = _customerDetail.gridCustomer.SelectedCells[0].RowIndex;
                    if(_customerDetail.gridCustomer.Rows[activeRowIndex].Cells["ColCustomerId"].Value == null)
                    {
                        MessageBox.Show(this, "No projects opened currently to upload to CLSS.\n Please open any project and then proceed.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (IsSaveRequired)
                    {
                        MessageBox.Show("Please save the config file and then proceed.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                
                ProgressForm pf = new ProgressForm();
                // _customers is read as soon as Show returns.
                pf.Show(HandleLoadCustomers);
                pf.Dispose();
                    
                this.Hide();
                // At most one branch runs, because both radio buttons share one panel and so
                // exclude each other.
                if (_customers != null && _customers.Count() != 0)
                {
                    if (RdbBackupProject.Checked)
                    {
                        CLSSCustomerWizard customerWizard = new CLSSCustomerWizard(false, _customers, _customerDetail);
                        customerWizard.Owner = this;
                        customerWizard.ShowDialog();
                        customerWizard.BringToFront();
                        this.Close();
                    }
                    if (RdbDownloadProject.Checked)
                    {
                        CLSSCustomerWizard customerWizard = new CLSSCustomerWizard(true, _customers, _customerDetail);
                        customerWizard.Owner = this;
                        customerWizard.ShowDialog();
                        customerWizard.BringToFront();
                        this.Close();
                    }
                }
                else
                {
                    // A null list, meaning the load failed, takes neither branch; any message
                    // written during loading is shown by the finally block.
                    if (_customers != null && _customers.Count() == 0)
                    {
                        // An empty list ends the flow with a notice instead of opening the wizard.
                        CLSSBackupSuccess success = new CLSSBackupSuccess("Customer, Site and Building information is not available in CLSS site manager.");
                        success.ShowDialog();
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                if (_strErrorMessage != string.Empty)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            MessageBox.Show(_strErrorMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        });
                    }
                    else
                    {
                        MessageBox.Show(_strErrorMessage, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void HandleLoadCustomers(BackgroundWorkStatus workStatus)
        {
            _customers = HandleGetCustomerDetails(workStatus);
        }

        private IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> HandleGetCustomerDetails(BackgroundWorkStatus workStatus)
        {
            IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> customers = null;
            try
            {
                workStatus.UpdateStatus($"Please wait while loading Customer information...", 0);
                // Blocks the progress worker until the async load ends. A null result leaves
                // customers null.
                Task<DataResponse<IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer>>> dataResponse = Task.Run(async () => await LoadCustomerSiteBuildingList());
                dataResponse.Wait();
                if (dataResponse.Result != null)
                {
                    customers = dataResponse.Result.Data;
                }
            }
            catch (Exception)
            {
                
            }
            return customers;
        }

        private async Task<DataResponse<IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer>>> LoadCustomerSiteBuildingList()
        {
            var response = new DataResponse<IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer>>();
            try
            {
                // Service address comes from the application configuration file.
                var cMServiceUrl = ConfigurationManager.AppSettings["CMServiceUrl"];
                var CSBTimeout = 180;

                var licensingService = new FlexeraLicensingService();

                OfflineTokenInfo token = null;
                // token is local and starts null, so each load requests a fresh token.
                if (token == null)
                {
                    token = await PS_Tools.AuthManagement.CommonBroker.Instance.OnGenerateAndGetAccessToken();
                }
                if (token == null)
                {
                    _strErrorMessage = "CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
                    return null;
                }

                // GetCustomers runs on the thread pool. If it has not finished after 180 seconds,
                // the method returns null with a message.
                Task<DataResponse<IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer>>> customers = Task.Run(() => licensingService.GetCustomers(cMServiceUrl, token.cloudCallAccessToken));

                if (customers.Wait(TimeSpan.FromSeconds(CSBTimeout)))
                {
                    response = customers.Result;
                }
                else
                {
                    _strErrorMessage = "Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.";
                    return null;
                }
                // A response that arrived but has Status false also counts as failure and returns
                // null.
                if (!response.Status)
                {
                    _strErrorMessage = "Unable to get the Customers, site and building records.Please try again." +
                         "\nPlease contact support team if the problem still persists.";
                    return null;
                }
            }
            catch (Exception)
            {
                _strErrorMessage = "Unable to get the Customers, site and building records.";
                // After an exception the result is null too, so every failure reaches the caller
                // as null.
                response = null;
            }
            return response;
        }

        private void CLSSProjectSync_Load(object sender, EventArgs e)
        {

        }
    }
}
