/*
 * Runs the second step of a cloud project sync. A single customer screen is hosted in the panel,
 * and Next either exports the open project and uploads it against the chosen building, or
 * downloads the chosen project file and hands it to CustomerDetail. Long calls run as ProgressForm
 * callbacks that wrap async service calls in Task.Run and block on them, with a 180-second limit.
 * Background steps report failures only by writing _strErrorMessage, which BtnNext_Click shows in
 * its finally block. The access token is cached in _token for the life of the form, and Previous
 * hides this form and reopens the CLSSProjectSync choice dialog.
 */
using Honeywell.Zenvefen.PKPlus.Application;
using PS_Tools.AuthManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using System.Collections;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CLSSCustomerWizard : Form
    {
        /// <summary>
        /// Screen currently shown. It stays null when the customer list is empty, which makes
        /// BtnNext_Click skip both upload and download.
        /// </summary>
        private Control _loadedControl;
        /// <summary>
        /// The only wizard screen. It supplies BuildingID and CLSSSelectedProject and raises
        /// OnUpdateNavigationButtons when Next may be enabled.
        /// </summary>
        CLSSCustomer _cLSSCustomer = null;

        IList<Control> _wizardScreensList = null;
        /// <summary>
        /// Starts at 0. BtnNext_Click sets it to 1, and UploadConfig puts it back to 0 when no
        /// export file exists; BtnPrevious_Click uses it only to decide whether to leave the
        /// wizard.
        /// </summary>
        int _wizardScreenIndex;
        private IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> _customers;
        /// <summary>
        /// Access token fetched on first use by CLSSProjectUpload or CLSSProjectDownload and reused
        /// by later calls from this form.
        /// </summary>
        OfflineTokenInfo _token = null;
        /// <summary>
        /// Path of the downloaded file. It is set only when the download succeeds and the file is
        /// found on disk, and DownloadConfig reads it after the progress form returns.
        /// </summary>
        string _tempConfigFilePath = string.Empty;
        /// <summary>
        /// True for download mode, false for backup. It is fixed at construction and chooses both
        /// the Next action and the window title.
        /// </summary>
        bool _isConfigDownload = false;

        string _filePath = string.Empty;
        /// <summary>
        /// Error text written from background work and shown by BtnNext_Click; an empty string
        /// means no error.
        /// </summary>
        string _strErrorMessage = string.Empty;
        const string _commonError = "Unable to download the project file." +
                              "Please wait for Some time and Try again." +
                              "\n" +
                              "Please contact support team if the problem still persists.";
        CustomerDetail _customerDetails;


        /// <summary>
        /// Initializes a new instance of the <see cref="CLSSCustomerWizard" /> class.
        /// </summary>
        public CLSSCustomerWizard(bool isDowloadConfig , IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> customers , CustomerDetail customerDetail)
        {
            InitializeComponent();

            // Any exception during setup is swallowed, which leaves the form open with whatever
            // was built up to that point.
            try
            {

                _isConfigDownload = isDowloadConfig;

                _customers = customers;

                _customerDetails = customerDetail;

                //Initialize wizard screen list that loads the wizard screens
                _wizardScreensList = new List<Control>();

                //Add user controls to the _wizardScreensList that needs to open in the wizard along with it's order
                _cLSSCustomer = new CLSSCustomer(_isConfigDownload, this);
                _wizardScreensList.Add(_cLSSCustomer);

                //Add the user control to the wizard panel
                PnlCLSSCustomer.Controls.Add(_cLSSCustomer);

                _cLSSCustomer.Dock = DockStyle.Fill;

                // Next can be enabled only through this event, since the constructor disables it
                // at the end.
                _cLSSCustomer.OnUpdateNavigationButtons += UpdateNextButton;

                _cLSSCustomer.InitializeSiteDetails(_customers);

                //Load the first screen
                if (customers.Count() > 0)
                {
                    // Only the customer screen exists, so index 0 selects it whenever customers
                    // are present.
                    _loadedControl = _wizardScreensList[_wizardScreenIndex];
                    if (_loadedControl == _cLSSCustomer)
                    {
                        _cLSSCustomer.InitializeSiteDetails(_customers);
                    }
                    _loadedControl.Show();
                    _loadedControl.BringToFront();
                }

                BtnNext.Enabled = false;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets the wait cursor and pumps pending messages so the change is painted before the
        /// blocking work that follows.
        /// </summary>
        private void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }
        /// <summary>
        /// Handler for the screen's OnUpdateNavigationButtons. It goes through Invoke when raised
        /// from another thread, and it only ever enables Next, never disables it.
        /// </summary>
        private void UpdateNextButton()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    BtnNext.Enabled = true;
                });
            }
            else
            {
                BtnNext.Enabled = true;
            }
        }

        private void ResetWaitCursor()
        {
            Cursor.Current = Cursors.Default;
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }
        /// <summary>
        /// Handles the Click event of the BtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the BtnPrevious control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowWaitCursor();
                // The index holds only 0 or 1 before this decrement, so the result is 0 or -1 and
                // Previous always leaves for the choice dialog, passing the mode back so the same
                // option is preselected.
                this._wizardScreenIndex = this._wizardScreenIndex - 1;
                if (!(this._wizardScreenIndex > 0))
                {
                    this.Hide();
                    CLSSProjectSync syncForm = new CLSSProjectSync(_isConfigDownload);
                    // ShowDialog blocks until the choice dialog closes; only then is this wizard
                    // closed.
                    syncForm.ShowDialog();
                    this.Close();
                }  
                this.ResetWaitCursor();
            }
            catch (Exception)
            {
                
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _strErrorMessage = string.Empty;
                // A building must be picked before any upload or download; a BuildingID of zero or
                // less means none is selected.
                if(_cLSSCustomer.BuildingID <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please select the Building to continue.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                this._wizardScreenIndex = 1;
                // Proceeds only when the loaded control's Name is "CLSSCustomer". With no
                // customers _loadedControl is null, so nothing runs.
                if (this._loadedControl != null && this._loadedControl.Name == "CLSSCustomer")
                {
                    if(!_isConfigDownload)
                        UploadConfig();
                    else
                        DownloadConfig();

                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                // Runs after every path, including exceptions, and shows once any message written
                // by UploadConfig, DownloadConfig or their background work.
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

        private void UploadConfig() 
        {
            try
            {
                // Exports the open project; the path of the written file is then read from the
                // shared ExportFilePath, cleared first so that an export that returns early (a
                // customer with no data) leaves no earlier customer's file to upload.
                Honeywell.Zenvefen.PSTools.Globals.Shared.ExportFilePath = string.Empty;
                _customerDetails.exportConfigurationAddressable(2, true);
                _filePath = Honeywell.Zenvefen.PSTools.Globals.Shared.ExportFilePath;
                if (File.Exists(_filePath))
                {
                    // Gives whole megabytes through integer division. A 150 MB file gives 150 and
                    // stops here with no upload and no message, while a 100.9 MB file gives 100
                    // and is uploaded.
                    long fileSize = new FileInfo(_filePath).Length / 1024 / 1024;
                    if (fileSize > 100)
                    {
                        return;
                    }
                }
                else
                {
                    // With no export file, the index goes back to 0 and nothing is uploaded, again
                    // without a message.
                    _wizardScreenIndex = 0;
                    return;
                }

                ProgressForm pf = new ProgressForm();
                pf.Show(HandleCLSSUpload);
                pf.Dispose();
                pf = null;
            }
            catch (Exception)
            {
                _strErrorMessage = "Project Backup failed due to some error";
            }
        }

        private void DownloadConfig()
        {
            try
            {
                // Nothing happens unless a project is selected and its FileName is non-empty.
                if (_cLSSCustomer.CLSSSelectedProject == null || _cLSSCustomer.CLSSSelectedProject.FileName.Length <= 0)
                {
                    return;
                }

                ProgressForm pf = new ProgressForm();
                pf.Show(HandleCLSSConfigFileDownload);
                pf.Dispose();
                pf = null;

                // Read as soon as Show returns. It is non-empty only after a download whose file
                // was found on disk.
                if (_tempConfigFilePath.Length > 0)
                {
                    this.Hide();

                    // Fixed backup folder. The copy keeps the downloaded file name and overwrites
                    // any file of the same name already there.
                    string destFolderPath = @"C:\FS-Tools\CLSS_DBBackUp";
                    string destFilePath = System.IO.Path.Combine(destFolderPath, Path.GetFileName(_tempConfigFilePath));

                    if (!Directory.Exists(destFolderPath))
                    {
                        Directory.CreateDirectory(destFolderPath);
                    }

                    // Copy the file to the destination folder
                    System.IO.File.Copy(_tempConfigFilePath, destFilePath, true);

                    var dialReturn = new ArrayList();

                    // The import works on the copy in the backup folder, so the temporary download
                    // can be removed afterwards; dialReturn is filled by the call and not read
                    // here.
                    _customerDetails.checkDuplicateCustomer(ref dialReturn, destFilePath, false);

                    // Only the temporary download is removed; the copy in the backup folder stays.
                    if (File.Exists(_tempConfigFilePath))
                        File.Delete(_tempConfigFilePath);
                }
            }
            catch (Exception)
            {
                _strErrorMessage = "Project download failed due to some error";
            }
        }

        private void HandleCLSSUpload(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {
                workStatus.UpdateStatus($"Project backup operation in progress...", 0);
                // Task.Run puts the async upload on the thread pool so its awaits need not resume
                // on this thread, and Wait blocks this worker until the upload ends.
                Task<ServiceResponse<FileModel>> t = Task.Run(async () => await CLSSProjectUpload());
                t.Wait();
                // Success requires both a non-empty FileId and a Success status code. Any other result
                // shows nothing here.
                if (!string.IsNullOrEmpty(t?.Result?.Result.FileId) && t?.Result?.StatusCode == StatusCode.Success)
                {
                    // Close is called only through Invoke, so the wizard closes after the success
                    // dialog only when this runs off the UI thread.
                    CLSSBackupSuccess success = new CLSSBackupSuccess();
                    success.ShowDialog();

                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            this.Close();
                        });
                    }
                }
            }
            catch (Exception)
            {
                _strErrorMessage = "Project Backup failed due to some error";
            }
        }

        private async Task<ServiceResponse<FileModel>> CLSSProjectUpload()
        {
            ServiceResponse<FileModel> finalDataResponse = null;
            try
            {
                // Seconds to wait for the upload task before giving up with a timeout message.
                int CSBTimeout = 180;
                bool isOverWrite = true;

                if (_token == null)
                {
                    _token = await PS_Tools.AuthManagement.CommonBroker.Instance.OnGenerateAndGetAccessToken();
                }

                var configFileUploadDownload = new ConfigFileUploadDownload();

                // Uploads the exported file against the selected building, overwriting any
                // existing copy.
                Task<ServiceResponse<FileModel>> uploadResponse = configFileUploadDownload.UploadConfigFile(_token.cloudCallAccessToken, _filePath, _cLSSCustomer.BuildingID, isOverWrite);
                // Wait returns false after 180 seconds. The method then returns null with a
                // timeout message, which HandleCLSSUpload treats as no success.
                if (uploadResponse.Wait(TimeSpan.FromSeconds(CSBTimeout)))
                {
                    finalDataResponse = uploadResponse.Result;
                }
                else
                {
                    _strErrorMessage = "Timeout while uploading file to inventory.";
                    return null;
                }
            }
            catch (Exception)
            {
                // After an exception the method still returns null, because finalDataResponse is
                // set only after a completed wait.
                _strErrorMessage = "Project Backup failed due to some error.";
            }
            return finalDataResponse;
        }

        private void HandleCLSSConfigFileDownload(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {
                workStatus.UpdateStatus($"Project download operation in progress...", 0);
                // The result is not checked here; DownloadConfig judges success later from
                // _tempConfigFilePath.
                Task<ServiceResponse<bool>> t = Task.Run(async () => await CLSSProjectDownload());
                t.Wait();
            }
            catch (Exception)
            {
                _strErrorMessage = _commonError;
            }
        }
        private async Task<ServiceResponse<bool>> CLSSProjectDownload()
        {
            ServiceResponse<bool> finalDataResponse = null;
            try
            {
                int CSBTimeout = 180;

                var fileUri = _cLSSCustomer.CLSSSelectedProject.FileUri;
                var fileName = _cLSSCustomer.CLSSSelectedProject.FileName;

                // An empty FileUri skips the download and returns null with no message, so
                // DownloadConfig finds no temp path and does nothing more.
                if (!string.IsNullOrEmpty(fileUri))
                {
                    if (_token == null)
                    {
                        _token = await PS_Tools.AuthManagement.CommonBroker.Instance.OnGenerateAndGetAccessToken();
                    }

                    var configFileUploadDownload = new ConfigFileUploadDownload();
                    // fileName serves both as the download target and as the path checked
                    // afterwards.
                    Task<ServiceResponse<bool>> downloadResponse = configFileUploadDownload.DownloadFile(fileUri, fileName);
                    if (downloadResponse.Wait(TimeSpan.FromSeconds(CSBTimeout)))
                    {
                        finalDataResponse = downloadResponse.Result;

                        // The service result alone is not enough: the file must also exist on disk
                        // before its path is recorded.
                        if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                        {
                            _tempConfigFilePath = fileName;
                        }
                        else
                        {
                            _strErrorMessage = _commonError;
                        }

                    }
                    else
                    {
                        // After 180 seconds the method gives up, leaving _tempConfigFilePath
                        // unchanged.
                        _strErrorMessage = "Timeout while uploading file to inventory.";
                        return null;
                    }
                }
            }
            catch (Exception)
            {
                _strErrorMessage = _commonError;
                return null;
            }
            return finalDataResponse;
        }

        private void CLSSCustomerWizard_Load(object sender, EventArgs e)
        {
            SetUIText();
        }
        private void SetUIText()
        {
            try
            {
                // The title depends only on the mode given to the constructor.
                if (_isConfigDownload)
                    Text = "Project Download";
                else
                    Text = "Project BackUp";
            }
            catch (Exception)
            {
                
            }
        }
    }
}
