/*
 * Lets the user pick a customer, site, building, brand and report format, uploads the exported
 * project file to a cloud service and then downloads the generated central station report. The
 * host first calls InitializeSiteDetails to load customers and brands. The combo box handlers then
 * cascade the choices: a customer fills its sites, a site fills its buildings, and the building
 * and brand choices set BuildingId and brandId. GenerateCSR captures those values and runs
 * HandleCSRDetails under a progress form. That method uploads through CSRProjectUpload, builds a
 * request with CreateUdactMapData, and hands the returned file from DownloadReport to a save
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PSTools.Globals;
using PS_Tools.AuthManagement;
using System.Diagnostics;
using Honeywell.Licensing.Common.Framework.Models;
using Customer = Honeywell.Licensing.Common.Framework.Models.Customer;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CentralStationReport : UserControl
    {
        #region Local Variables
        /// <summary>
        /// Backing list for CboCustomers. InitializeSiteDetails refills it and the customer handler
        /// looks the selected customer up in it by Id.
        /// </summary>
        private List<Customer> _customers = null;
        /// <summary>
        /// Sites of the selected customer, rebuilt on each customer change and bound to CboSites.
        /// </summary>
        private List<Site> _sites = null;
        private int? _selectedBuildingId;
        /// <summary>
        /// Set only while CboBuildings is being rebound, so that CboBuildings_SelectedValueChanged
        /// ignores the events the rebinding raises.
        /// </summary>
        private bool _isBuildingInitializing = false;
        /// <summary>
        /// Upload parameters captured by GenerateCSR and read later by CSRProjectUpload on the
        /// worker thread.
        /// </summary>
        private CSRPanelInfo _cSRPanelInfo;
        /// <summary>
        /// Buildings of the selected site, rebuilt on each site change and bound to CboBuildings.
        /// </summary>
        private List<Building> _buildingDetails = null;
        /// <summary>
        /// Read once when the control is constructed; only its file name is shown, in
        /// LblProjectValue.
        /// </summary>
        private string _filePath = Shared.ExportFilePath;
        /// <summary>
        /// Reused by both cloud calls and across reports, so a token is only requested while this
        /// is still null.
        /// </summary>
        private OfflineTokenInfo _token; //acts as a cache for Token
        private bool _isSupportedBrand = true;
        /// <summary>
        /// These two strings are both the report type entries shown to the user and the values
        /// compared against _selectedReportFormat.
        /// </summary>
        private string _cSRReportPdf = "PDF File";
        private string _cSRReportXls = "Excel File";
        private string _selectedReportFormat;
        /// <summary>
        /// Brand entries from the host. GenerateCSR finds the selected brand here by matching its
        /// Id to brandId.
        /// </summary>
        private List<CSRESDFilter> _brandDetails =null;
        private int _siteId;
        /// <summary>
        /// Seconds to wait for the report download before the user is told it timed out.
        /// </summary>
        private const int _downloadTimeout = 180;
        /// <summary>
        /// Seconds to wait for the project upload. A timeout makes CSRProjectUpload return null.
        /// </summary>
        private const int _importTimeout = 600;

        #endregion Local Variables

        #region Public Properties

        /// <summary>
        /// Set by the brand combo handler and read by GenerateCSR. It must match an Id in the brand
        /// list for a report to start.
        /// </summary>
        public int brandId { get; set; }
        /// <summary>
        /// Set to the chosen building's Id. It is reset to 0 whenever the customer or site changes,
        /// or when the site list is empty.
        /// </summary>
        public int BuildingId { get; set; }

        #endregion Public Properties

        #region constructor
        public CentralStationReport()
        {
            // InitializeComponent wires the handlers for Load, buildings, brand and report type.
            // The customer and site handlers are attached later, in InitializeSiteDetails.
            InitializeComponent();
            try
            {
                _customers = new List<Customer>();
                _sites = new List<Site>();
                _buildingDetails = new List<Building>();
                _brandDetails = new List<CSRESDFilter>();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets every selection and rebinds the customers and brands. When at least one customer
        /// exists, it selects the first one, which through the customer handler also fills the
        /// sites and then the buildings.
        /// </summary>
        public void InitializeSiteDetails(IEnumerable<Customer> customerDetails, List<CSRESDFilter> brandDetails)
        {
            try
            {
                // Bindings are cleared before the backing lists change, so the controls do not
                // show stale rows from an earlier call.
                CboCustomers.DataSource = null;
                CboSites.DataSource = null;
                CboBuildings.DataSource = null;
                CboBrandType.Items.Clear();
                CboBrandType.ResetText();
                _customers.Clear();
                CboCustomers.SelectedIndex = -1;
                CboSites.SelectedIndex = -1;
                // BuildingId returns to 0 so that no building from an earlier call is carried into
                // a new report.
                BuildingId = 0;
                foreach (var customer in customerDetails)
                {
                    _customers.Add(customer);
                }
                // The handlers are attached before the first customer is selected, so that
                // selection fills its sites and buildings (a single customer cannot be chosen again).
                CboCustomers.SelectedValueChanged += CboCustomers_SelectedValueChanged;
                CboSites.SelectedValueChanged += CboSites_SelectedValueChanged;
                if (_customers.Count > 0)
                {
                    // Setting DataSource and SelectedIndex 0 raises SelectedValueChanged. The
                    // customer handler reads SelectedItem as a Customer, so it does not depend on
                    // DisplayMember or ValueMember, which are set afterwards.
                    CboCustomers.DataSource = _customers;
                    CboCustomers.SelectedIndex = 0;
                    CboCustomers.DisplayMember = "Name";
                    CboCustomers.ValueMember = "Id";
                }
                _brandDetails = brandDetails;
                if (_brandDetails != null && _brandDetails.Count() > 0)
                {
                    // The "Select" placeholder sits at index 0. Because it is a string, the brand
                    // handler's cast fails on it and brandId keeps its last value.
                    CboBrandType.Items.Add("Select");
                    foreach (var brand in _brandDetails)
                    {
                        CboBrandType.Items.Add(brand);
                    }
                    // Selecting index 0 shows the placeholder. The user must then choose a real
                    // brand to set brandId.
                    CboBrandType.SelectedIndex = 0;
                    CboBrandType.DisplayMember = "BrandName";
                    CboBrandType.ValueMember = "Id";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This method is used to Generate CSR and fetch Tec board Response
        /// </summary>
        public void GenerateCSR()
        {
            try
            {
                // Reset for each run, so HandleCSRDetails shows its generic upload error whenever
                // the upload does not succeed.
                _isSupportedBrand = true;
                CSRESDFilter brandValues = new CSRESDFilter();
                // If no brand has this Id, brandValues is null and reading its Id throws. The
                // catch then ends the call before the progress form is shown.
                brandValues = _brandDetails.Where(x => x.Id == this.brandId).FirstOrDefault();
                // Captures the export path, node id, building and brand now, because the upload
                // runs later on a worker thread and reads only this object.
                _cSRPanelInfo = new CSRPanelInfo{filePath = Honeywell.Zenvefen.PSTools.Globals.Shared.ExportFilePath, 
                                                 nodeAddress =  Shared.GlobalNodeId,
                                                 hostPanelHwID = 0,
                                                 buildingID = BuildingId,
                                                 brandId = brandValues.Id.GetValueOrDefault(),
                                                 fileParserID = brandValues.ConfigFileParserId.GetValueOrDefault()
                                                };
                ProgressForm progressForm = new ProgressForm();
                // The progress form calls HandleCSRDetails with its status reporter and worker,
                // and all upload and download work happens inside that callback.
                progressForm.Show(new ProgressForm.ProgressBarCancelWorkingMethod(HandleCSRDetails));
                progressForm.Dispose();

            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs the upload and then the download in order. The download starts only when the upload
        /// result has status true and a fileId greater than 0. On a successful download, the window
        /// that hosts this control is closed.
        /// </summary>
        private void HandleCSRDetails(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {
                workStatus.UpdateStatus("Central Station Report generation is in progress...", 0);
                //This task method will import the make csr cloud  call with selected Details
                var task = Task.Run(async () => await CSRProjectUpload());
                if (task?.Result?.status == true)
                {
                    // This exact message means the upload succeeded with no devices. The user may
                    // stop here or continue to a report with an empty device list.
                    if(task?.Result.message == "No devices to update")
                    {
                        DialogResult dialogResult = Shared.showErrorMessage("There is no device assigned as a source to the UDACT board.\nDo you still wish to proceed to generate the Central Station Report with empty device list ?", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogResult == DialogResult.No)
                            return;
                    }
                    // A null or non-positive fileId means there is no uploaded file to build a
                    // report from, so an import error is shown instead.
                    var fileId = task?.Result?.fileId;
                    if (fileId > 0)
                    {
                        workStatus.UpdateStatus("Report download operation in progress...", 0);
                        var task1 = Task.Run(async () => await DownloadReport(CreateUdactMapData(fileId.Value)));
                        // The "success" check below is met only when DownloadReport ran its
                        // UI-thread block, that is, when it returned an existing file path and
                        // InvokeRequired was true.
                        task1.Wait();
                        if ((task1?.Result == "success"))
                        {
                            // Closing the window must happen on the UI thread, so it is marshalled
                            // through Invoke from this worker.
                            if (InvokeRequired)
                            {
                                Invoke(new MethodInvoker(delegate
                                {
                                    ((Form)TopLevelControl).Close();
                                }));
                            }
                        }
                    }
                    else
                    {
                        Shared.showErrorMessage("Error while importing database. Please try again later.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    // A failed or timed-out upload reports one generic import error. When
                    // _isSupportedBrand is false, the run ends silently.
                    if (_isSupportedBrand)
                    {
                        Shared.showErrorMessage("Error while importing database. Please try again later.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the report request from the selected building and from the central station
        /// settings of the saved panel configuration for the current node. For example, choosing
        /// "PDF File" gives reportFormatTypeId 1, while "Excel File" or no choice gives 3.
        /// </summary>
        private UdactCSRReportRequest CreateUdactMapData(int fileId)
        {
            UdactCSRReportRequest mapdata = new UdactCSRReportRequest();
            mapdata.buildingIds = new[] { this.BuildingId };
            Honeywell.Zenvefen.PKPlus.Panel.FACP Panel = new Honeywell.Zenvefen.PKPlus.Panel.FACP();
            Honeywell.Zenvefen.PKPlus.Panel.Manager Manager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            int _nReadstatus = 0;
            // The panel revision and type must be set on Panel before FillFACP, which loads the
            // saved configuration into it by reference.
            Panel.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Panel.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
            _nReadstatus = Manager.FillFACP(Shared.GlobalNodeId, "Saved", ref Panel);
            // The numeric panel type is sent as the name of its panel_Types enum member, not as a
            // number.
            mapdata.communicationDetail.panelType = ((Honeywell.Zenvefen.PKPlus.Panel.panel_Types)CustomerDetail.objPanelRevision.intPanelType).ToString();
            string selectedReportFormat = this._selectedReportFormat;
            // Only an exact match with the PDF label selects PDF. Every other value, including
            // null when no type was chosen, selects the Excel format.
            if (selectedReportFormat == this._cSRReportPdf)
            {   //PDF
                mapdata.reportFormatTypeId = 1;
            }
            else
            {   //XLXS
                mapdata.reportFormatTypeId = 3;
            }
            mapdata.fileMetaId = fileId;
            // Account code, signal format, phone numbers and test interval are copied as the text
            // descriptions of the panel's primary, secondary and general central station settings.
            mapdata.accountNumber = Panel.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValueDesc;
            mapdata.communicationDetail.signalFormat = Panel.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc;
            mapdata.communicationDetail.prefix = null;
            mapdata.communicationDetail.dnis = null;
            mapdata.communicationDetail.primaryPhoneNumber = Panel.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValueDesc;
            mapdata.communicationDetail.secondaryPhoneNumber = Panel.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValueDesc;
            mapdata.communicationDetail.timerTestInterval = Panel.systemConfigData.communicatorSettings.centralStation.test_time_interval.strFeatureValueDesc;
            // The supervision rate is always "60", and prefix and DNIS are sent as null.
            mapdata.communicationDetail.supervisionRate = "60";
            return mapdata;
        }

        /// <summary>
        /// Downloads the report for the request and returns the service's answer. When that answer
        /// is the path of an existing file and the call is off the UI thread, it unpacks and saves
        /// the file on the UI thread and returns "success". It returns null on timeout, and
        /// otherwise the raw response, after showing an error and closing the host window.
        /// </summary>
        private async Task<string> DownloadReport(UdactCSRReportRequest mapdata)
        {
            string dataResponse = null;

            try
            {
                //Token retreival for the CSR CLOUD call
                OfflineTokenInfo token = _token ?? await CommonBroker.Instance.OnGenerateAndGetAccessToken();
                _token = token;

                Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.RemoteProgrammingService remoteProgrammingService = new Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.RemoteProgrammingService();
                //This Method will Call the UdasblockCSRDownload Cloud API
                var task = remoteProgrammingService.DownloadCSRReport(_token.cloudCallAccessToken, mapdata);
                // Waits synchronously up to _downloadTimeout seconds. On timeout, the call is
                // abandoned and null is returned after a message.
                if (task.Wait(TimeSpan.FromSeconds(_downloadTimeout)))
                {
                    dataResponse = task.Result;
                }
                else
                {
                    Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage(Shared.Error_CorrId_Null, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                // A successful call returns a local file path. Any other text is treated as an
                // error message from the service.
                if (dataResponse != null && File.Exists(dataResponse))
                {
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(delegate
                        {
                            //TXQ Rq-008700 changes,respond zipfile is getting extracted to a directory and opening of excel file within the directory is done 
                            string fileName, dirFilter;
                            string getSourceFileNameExcel = string.Empty;
                            // Only zip responses go to the save dialog. Any other existing file
                            // still yields "success" but is not offered for saving.
                            if (Path.GetExtension(dataResponse).ToLower() == ".zip")
                            {
                                //Getting the file name without extension to create a directory name same as the zipfilename
                                fileName = Path.GetFileNameWithoutExtension(dataResponse);
                                string getDirPath = Path.GetDirectoryName(dataResponse);
                                // For example, C:\Exports\report.zip is unpacked into
                                // C:\Exports\report.
                                dirFilter = getDirPath + "\\" + fileName;
                                if (Directory.Exists(dirFilter))
                                {
                                    // Existing files are deleted first, because ExtractToDirectory
                                    // throws when a file it would write already exists.
                                    string[] getfiles = Directory.GetFiles(dirFilter);
                                    foreach (string getfilename in getfiles)
                                    {
                                        File.Delete(getfilename);
                                    }
                                }
                                //After creating the Directory.Zipfile is been extracted to the particular Directory already created
                                ZipFile.ExtractToDirectory(dataResponse, dirFilter);
                                //If file exists after extractring it will be deleted
                                if (File.Exists(dataResponse))
                                {
                                    File.Delete(dataResponse);
                                }
                                //Excel file in the Directory(dirFilter) is stored into getSourceFileNameExcel 
                                getSourceFileNameExcel = Directory.GetFiles(dirFilter)[0];
                                //passing excel file path to the CSRSaveDialog for the Opening of the excel file
                                CSRSaveDialog(getSourceFileNameExcel);
                            }
                            // The caller checks for exactly this value before closing the host
                            // window.
                            dataResponse = "success";
                        }));
                    }
                }
                else
                {
                    if (dataResponse != null)
                    {
                        string toLower = dataResponse.ToLower();
                        // A message containing both "access" and "denied" gets an advice message
                        // about running with administrator rights. Any other text is shown after
                        // the error code.
                        if (toLower.Contains("access") && toLower.Contains("denied"))
                            Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("FS-Tools needs to be run as administrator.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        else
                            Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("Unable to fetch response from CLSS. " + Shared.ErrorCode_500 + dataResponse, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                        Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("Unable to fetch response from CLSS. " + Shared.ErrorCode_500 + dataResponse, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Every failure path closes the host window. This call marshals to the UI
                    // thread from the worker.
                    Invoke(new MethodInvoker(delegate { ((Form)TopLevelControl).Close(); }));
                }
            }
            catch (Exception e)
            {
                Honeywell.Zenvefen.PSTools.Globals.Shared.showErrorMessage("Unable to fetch response from CLSS. " + Shared.ErrorCode_500, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Invoke(new MethodInvoker(delegate { ((Form)TopLevelControl).Close(); }));
            }
            return dataResponse;
        }

        /// <summary>
        /// Asks the user where to save the unpacked report, copies it there over any existing file,
        /// and then offers to open it. A cancelled dialog does nothing.
        /// </summary>
        private void CSRSaveDialog(string sourceFileName)
        {
            try
            {
                //Ask the user where to save the report file
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // The filter and title come from the source file name, so a PDF source offers
                // *.pdf and any other source offers *.xlsx.
                KeyValuePair<string, string> getReportType = GetCSRSaveDialogDetails(sourceFileName);
                saveFileDialog1.Filter = getReportType.Key;
                saveFileDialog1.Title = getReportType.Value;
                //Setting the default location for file save dialog to Current executing location + "Reports" folder name
                saveFileDialog1.InitialDirectory = Application.StartupPath + "\\Reports\\";
                saveFileDialog1.RestoreDirectory = true;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Get the path and filename which user has provided in the SaveFileDialog.
                    string finalDestination = string.Empty;
                    string destfilename = saveFileDialog1.FileName;
                    string dirPath = Path.GetDirectoryName(destfilename);
                    try
                    {
                        //Combining the Directory path and destination filename 
                        finalDestination = Path.Combine(dirPath, destfilename);
                        // The result is not used. Copy failures are handled by the catch below.
                        IsFileLocked(new FileInfo(finalDestination));

                        //To copy the source file into destination file Location
                        if (File.Exists(finalDestination))
                        {
                            // The read-only flag is cleared first, because File.Copy with
                            // overwrite fails on a read-only destination.
                            File.SetAttributes(finalDestination, File.GetAttributes(finalDestination) & ~FileAttributes.ReadOnly);
                        }
                        File.Copy(sourceFileName, finalDestination, true);
                        //If destination file exits it will be opened.
                        OpenDownloadedCSRReport(finalDestination);
                    }
                    catch (Exception e)
                    {
                        // This one HResult shows the system's own message. Every other failure
                        // shows a generic message with the error code.
                        if (e.HResult == -2147024864)
                            Shared.showErrorMessage("Download failed. " + e.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        else
                            Shared.showErrorMessage("Download failed due to some error." + Shared.ErrorCode_500, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To make the SaveFileDialog "Filter" and "Title" value into KeyValue Pair based on the sourceFileName.
        /// </summary>
        private KeyValuePair<string, string> GetCSRSaveDialogDetails(string sourceFileName)
        {
            // Starts as the default pair, with null filter and title, which is returned if the
            // check below throws, for example on a null name.
            KeyValuePair<string, string> getReportType = new KeyValuePair<string, string>();
            try
            {
                #region FileName Keywords
                // The test is case-insensitive and matches ".pdf" anywhere in the path. For
                // example, "Report.PDF" gets the PDF filter, and any name without it gets the
                // Excel filter.
                if (sourceFileName.ToLower().Contains(".pdf"))
                {
                    //Return 'Pdf' as a filter and Title for the SaveFileDialog  
                    getReportType = new KeyValuePair<string, string>("Pdf|*.pdf", "Save pdf File");
                }
                else
                {
                    //Return 'Excel' as a filter and Title for the SaveFileDialog  
                    getReportType = new KeyValuePair<string, string>("Excel|*.xlsx", "Save excel File");
                }
                #endregion

            }
            catch (Exception)
            {
            }
            return getReportType;
        }

        /// <summary>
        /// Tells the user where the report was saved and, if they agree, opens it with the program
        /// registered for its file type.
        /// </summary>
        private void OpenDownloadedCSRReport(string destFile)
        {
            try
            {
                DialogResult openMessage = MessageBox.Show("The data has been successfully exported to the following location:\n " + destFile + "\n\nDo you want to open the exported file?", "Open File", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (openMessage == DialogResult.Yes)
                {
                    // Which program opens the file depends on the report type chosen in the combo
                    // box, not on the file's extension.
                    if(_selectedReportFormat == _cSRReportPdf)
                    {
                        if (IsAdobeReaderInstalled())
                        {
                            // A PDF opens only if the reader check passes. When that check throws,
                            // it reports true, so opening is still tried.
                            Process.Start(destFile);
                        }
                        else
                        {
                            MessageBox.Show("Adobe Reader is required to open the report.\r\nPlease install Adobe Reader to open the report.", "Open File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    else if(_selectedReportFormat == _cSRReportXls)
                    {
                        Process.Start(destFile);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to open the file.", "Open File", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reports whether the file can be opened for reading. Any IOException gives true,
        /// including a missing file, because FileNotFoundException is an IOException.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.Write))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for a reader key with at least one subkey under HKLM\Software. On 64-bit Windows,
        /// the 32-bit Wow6432Node view is checked first.
        /// </summary>
        private static bool IsAdobeReaderInstalled()
        {
            bool isAdobeReaderInstalled = false;
            try
            {
                Microsoft.Win32.RegistryKey localMachineSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");

                if (localMachineSubKey != null)
                {
                    Microsoft.Win32.RegistryKey wow6432NodeSubKey = null;
                    Microsoft.Win32.RegistryKey adobeSubKey = null;

                    if (Environment.Is64BitOperatingSystem)
                    {
                        wow6432NodeSubKey = localMachineSubKey.OpenSubKey("Wow6432Node");

                        if (wow6432NodeSubKey != null)
                            adobeSubKey = wow6432NodeSubKey.OpenSubKey("Adobe");
                    }

                    // This fallback covers 32-bit systems and 64-bit systems whose 32-bit view has
                    // no matching key.
                    if (adobeSubKey == null)
                        adobeSubKey = localMachineSubKey.OpenSubKey("Adobe");

                    if (adobeSubKey != null)
                    {
                        Microsoft.Win32.RegistryKey acrobatReaderSubKey = adobeSubKey.OpenSubKey("Acrobat Reader");

                        if (acrobatReaderSubKey != null)
                        {
                            string[] acrobatReaderKeyNames = acrobatReaderSubKey.GetSubKeyNames();
                            // A reader key with no subkeys counts as not installed.
                            if (acrobatReaderKeyNames.Any())
                                isAdobeReaderInstalled = true;
                            else
                                isAdobeReaderInstalled = false;
                        }
                        else
                            isAdobeReaderInstalled = false;
                    }
                    else
                        isAdobeReaderInstalled = false;
                }

            }
            catch (Exception ex)
            {
                // A registry error counts as installed, so the open is attempted rather than
                // blocked.
                isAdobeReaderInstalled = true;
            }
            return isAdobeReaderInstalled;
        }

        /// <summary>
        /// This method is to make a CSR cloud call
        /// </summary>
        /// <returns></returns>
        private async Task<CSRConfigResponse> CSRProjectUpload()
        {
            // If an exception is thrown, this fresh, unfilled object is returned. A timeout
            // returns null instead.
            CSRConfigResponse dataResponse = new CSRConfigResponse();
            try
            {
                // This is the first cloud call of a run, so it usually requests the token and
                // caches it in _token for DownloadReport.
                OfflineTokenInfo token = _token ?? await CommonBroker.Instance.OnGenerateAndGetAccessToken();
                _token = token;

                // Overwrite is always requested, so an upload replaces any existing configuration
                // for the building.
                bool isoverWrite = true; //Default as of now.
                //Call the CSR service Api after establishing the request.
                Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.RemoteProgrammingService remoteProgrammingService = new Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.RemoteProgrammingService();
                // Uploads the export file with the building, node address, brand and parser
                // captured in _cSRPanelInfo. The host panel hardware id is always 0.
                Task<Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models.CSRConfigResponse> panelsResponse = remoteProgrammingService.UploadConfigtoCSR(_token.cloudCallAccessToken, _cSRPanelInfo.filePath, _cSRPanelInfo.buildingID.ToString(),
                    _cSRPanelInfo.hostPanelHwID, isoverWrite, _cSRPanelInfo.nodeAddress.ToString(), _cSRPanelInfo.brandId, _cSRPanelInfo.fileParserID);
                // Waits synchronously up to _importTimeout seconds, so this async method does not
                // yield while the upload runs.
                if (panelsResponse.Wait(TimeSpan.FromSeconds(_importTimeout)))
                {
                    //Returing the dataResponse as it has the response
                    dataResponse = panelsResponse.Result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
            }
            return dataResponse;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Rebuilds the building list for the newly selected site and leaves no building selected.
        /// BuildingId is 0 until the user picks one.
        /// </summary>
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _buildingDetails.Clear();
                BuildingId = 0;
                //Getting the selected site by selecting the site and assigning it into "sitedetail" variable
                Site sitedetail = _sites.FirstOrDefault(bd => bd.Id.ToString() == (((Site)CboSites.SelectedItem).Id.ToString()));
                if (sitedetail != null && sitedetail.Buildings.Count() > 0)
                {
                    foreach (var buildings in sitedetail.Buildings)
                    {
                        _buildingDetails.Add(buildings);
                    }
                }
                if (_buildingDetails.Count > 0)
                {
                    // The flag is raised around the rebind, so the DataSource and SelectedIndex
                    // changes do not set BuildingId from a building the user did not choose.
                    _isBuildingInitializing = true;
                    CboBuildings.DataSource = null;
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";
                    // Index -1 clears the automatic selection of the first building that binding
                    // makes.
                    CboBuildings.SelectedIndex = -1;
                    _isBuildingInitializing = false;
                }
                else
                {
                    CboBuildings.DataSource = null;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebuilds the site list for the newly selected customer and selects its first site. That
        /// selection runs the site handler, which rebuilds the buildings.
        /// </summary>
        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();
                // The selected item is cast to Customer and matched by Id. During a rebind, a null
                // selection throws and is swallowed, leaving the sites empty.
                Customer selectedCustomer = _customers.FirstOrDefault(x => x.Id.ToString() == (((Customer)CboCustomers.SelectedItem).Id.ToString()));
                if (selectedCustomer != null && selectedCustomer.Sites.Count() > 0)
                {
                    foreach (var sites in selectedCustomer.Sites)
                    {
                        _sites.Add(sites);
                    }
                }
                if (_sites.Count > 0)
                {
                    CboSites.DataSource = null;
                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";
                    CboSites.SelectedIndex = 0;
                }
                else
                {
                    // With no sites, the site and building lists are unbound and BuildingId is
                    // reset, so no building from the earlier customer remains.
                    CboSites.DataSource = null;
                    CboBuildings.DataSource = null;
                    BuildingId = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Records the building the user picked as BuildingId, along with the selected site's Id.
        /// It ignores changes raised while the building list is being rebound.
        /// </summary>
        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isBuildingInitializing == false)
                {
                    if (CboBuildings.SelectedItem != null)
                    {
                        // Id is converted through its string form. For example, a building with Id
                        // 42 gives "42", which becomes 42.
                        _selectedBuildingId = Convert.ToInt32(((Building)CboBuildings.SelectedItem)?.Id.ToString());
                        BuildingId = _selectedBuildingId.Value;
                        
                        _siteId = Convert.ToInt32(((Site)CboSites.SelectedItem)?.Id.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void CboBrandType_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection gives 0. The "Select" placeholder is a string, so the cast
                // throws and brandId keeps its previous value.
                this.brandId = Convert.ToInt32(((CSRESDFilter)CboBrandType.SelectedItem)?.Id.ToString());
            }
            catch (Exception ex)
            { }

        }


        /// <summary>
        /// On load, sets the label texts, shows the project file name and fills the report type
        /// choices, which also sets the first format.
        /// </summary>
        private void CLSSCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                SetUIText();
                // Only the file name is shown. For example, C:\Exports\job.zip is shown as
                // job.zip.
                LblProjectValue.Text = Path.GetFileName(_filePath);
                FillReportTypeComboBox();
            }
            catch (Exception ex)
            {
            }
        }

        private void SetUIText()
        {
            try
            {

                LblProjectText.Text = "";
                LblReportType.Text = "Report Type";
                LblSelectDetails.Text = "Select customer, site, building and report type for the import.";
                LblCustomer.Text = "Customer";
                LblSite.Text = "Site";
                LblBuilding.Text = "Building";

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Binds the two report labels, Excel first, through a BindingSource over a dictionary
        /// whose keys and values are the same label.
        /// </summary>
        private void FillReportTypeComboBox()
        {
            try
            {
                IDictionary<string, string> comboSource = new Dictionary<string, string>
                {
                    {_cSRReportXls, _cSRReportXls},
                    {_cSRReportPdf, _cSRReportPdf},
                };
                // Setting DataSource raises SelectedValueChanged before ValueMember is set. That
                // is why the handler accepts a whole KeyValuePair as well as a plain string value.
                CboReportType.DataSource = new BindingSource(comboSource, null);
                CboReportType.DisplayMember = "Key";
                CboReportType.ValueMember = "Value";
            }
            catch (Exception ex)
            {
               
            }
        }

        /// <summary>
        /// Stores the chosen label in _selectedReportFormat. CreateUdactMapData and
        /// OpenDownloadedCSRReport compare it against the PDF and Excel labels.
        /// </summary>
        private void CboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            KeyValuePair<string, string> selectedReportType = default(KeyValuePair<string, string>);
            try
            {
                // Before ValueMember is set, SelectedValue is the whole dictionary entry, so its
                // Value is taken. Afterwards, SelectedValue is the label string itself.
                if (CboReportType.SelectedValue is KeyValuePair<string, string>)
                {
                    selectedReportType = (KeyValuePair<string, string>)CboReportType.SelectedValue;
                    _selectedReportFormat = selectedReportType.Value;
                }
                else
                {
                    // A null SelectedValue throws here, and the catch leaves the previous format
                    // in place.
                    _selectedReportFormat = CboReportType.SelectedValue.ToString();
                }
                
            }
            catch (Exception ex)
            {

            }
        }
        #endregion Control Events
    }
}
