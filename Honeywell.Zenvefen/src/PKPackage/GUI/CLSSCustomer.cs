/*
 * Lets a technician pick a customer, then a site, then a building, and then lists that building's
 * cloud backup files whose names contain ".fsb" in a grid. InitializeSiteDetails binds the
 * customers and runs the customer handler, which binds that customer's sites and selects the first
 * one. The site handler then binds the buildings without selecting any, and picking a building
 * runs HandleGetFilesDetails under a ProgressForm. That method fetches the file list with
 * LoadFilesList, turns each entry into a CLSSProjectInfo row and binds the rows. In download mode,
 * selecting a row stores that file in CLSSSelectedProject; most methods catch and discard
 * exceptions, so a failure shows no message.
 */
using PS_Tools.AuthManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Application;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using Honeywell.Licensing.Common.Framework.Models;
using System.Globalization;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Wizard page for choosing customer, site and building, then one of that building's project
    /// backup files.
    /// </summary>
    public class CLSSCustomer : UserControl
    {
        /// <summary>
        /// Callback the owner sets; it is invoked after each building pick so the wizard can
        /// refresh its buttons.
        /// </summary>
        public delegate void UpdateNavigationButtons();
        public UpdateNavigationButtons OnUpdateNavigationButtons;
        /// <summary>
        /// Task of the most recent file-list load, started and waited on in HandleGetFilesDetails.
        /// </summary>
        private Task<List<BlobFileInfo>> _filesDetails;
        /// <summary>
        /// Set by the building handler and read by HandleGetFilesDetails when it calls
        /// LoadFilesList.
        /// </summary>
        private int? _selectedBuildingId;
        #region Properties
        /// <summary>
        /// Reset to 0 when customers are rebound or the site changes, and set when a building is
        /// picked; SiteID is set only on a building pick and is never reset.
        /// </summary>
        public int BuildingID { get; set; }
        public int SiteID { get; set; }
        #endregion Properties

        /// <summary>
        /// These lists are reused: each handler clears and refills them and then binds them as the
        /// combo DataSource.
        /// </summary>
        private List<Customer> _customers = null;
        private List<Site> _sites = null;

        private bool _isBuildingInitializing = false;
        private List<Building> _buildingDetails = null;
        /// <summary>
        /// Replaced with a new list on every load and null until the first load; UpdatePanelsGrid
        /// binds it.
        /// </summary>
        private List<CLSSProjectInfo> _cLSSProjectList;
        /// <summary>
        /// Chosen in the constructor; it decides whether grid rows can be selected and stored in
        /// CLSSSelectedProject.
        /// </summary>
        private bool _isConfigDownload = false;
        /// <summary>
        /// Set only in download mode, from the selected grid row. It is null until a row is
        /// selected.
        /// </summary>
        public CLSSProjectInfo CLSSSelectedProject;
        /// <summary>
        /// Last site and customer for which a missing-data message was shown.
        /// </summary>
        private int? tempsiteID;
        private int? tempCustomerID;
        CLSSCustomerWizard _cLSSCustomerWizardfrm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView DtGridViewAvailableFiles;
        private System.Windows.Forms.ComboBox CboBuildings;
        private System.Windows.Forms.ComboBox CboSites;
        private System.Windows.Forms.ComboBox CboCustomers;
        private System.Windows.Forms.Label LblBuilding;
        private System.Windows.Forms.Label LblSite;
        private System.Windows.Forms.Label LblCustomer;
        private System.Windows.Forms.Label LblAvailableFiles;
        private System.Windows.Forms.Label LblSelectDetails;

        #region Constructor
        /// <summary>
        /// Only the building combo and the grid get their handlers in InitializeComponent; the
        /// customer and site handlers are attached later, in InitializeSiteDetails.
        /// </summary>
        public CLSSCustomer(bool isDowloadConfig, CLSSCustomerWizard cLSSCustomerWizardfrm)
        {
            InitializeComponent();
            _cLSSCustomerWizardfrm = cLSSCustomerWizardfrm;
            _customers = new List<Customer>();
            _sites = new List<Site>();
            _buildingDetails = new List<Building>();
            _isConfigDownload = isDowloadConfig;
            DtGridViewAvailableFiles.RowHeadersVisible = false;
        }
        #endregion Constructor
        /// <summary>
        /// Copies the given customers into _customers, binds them and runs the customer handler
        /// once. With an empty sequence, nothing is bound and SelectedItem stays null, so the
        /// handler finds no customer, unbinds the sites and shows no message.
        /// </summary>
        public void InitializeSiteDetails(IEnumerable<Customer> customerDetails)
        {
            try
            {
                // Data sources are cleared first, so rebinding starts from an empty state and no
                // stale customer, site or building stays selected.
                CboCustomers.DataSource = null;
                CboSites.DataSource = null;
                CboBuildings.DataSource = null;
                _customers.Clear();
                CboCustomers.SelectedIndex = -1;
                CboSites.SelectedIndex = -1;
                // Cleared together with the combos, so no building from an earlier customer list
                // stays reported.
                BuildingID = 0;
                foreach (Customer customer in customerDetails)
                {
                    _customers.Add(customer);
                }
                if (_customers.Count > 0)
                {
                    CboCustomers.DataSource = _customers;
                    CboCustomers.SelectedIndex = 0;
                    // Name is shown in the list and Id becomes SelectedValue.
                    CboCustomers.DisplayMember = "Name";
                    CboCustomers.ValueMember = "Id";
                }
                // These are subscribed after the customer list is bound and its first item
                // selected; the customer handler is then called once for that selection.
                CboCustomers.SelectedValueChanged += new System.EventHandler(this.CboCustomers_SelectedValueChanged);
                CboSites.SelectedValueChanged += new System.EventHandler(this.CboSites_SelectedValueChanged);
                CboCustomers_SelectedValueChanged(CboCustomers, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns one of three results: the service's list, null when offline or when the call
        /// passes its time limit, or an empty list when any step throws.
        /// </summary>
        private async Task<List<BlobFileInfo>> LoadFilesList(int? buildingId)
        {
            // The caller treats null as no result to show. Any exception caught below still
            // returns this empty list.
            List<BlobFileInfo> dataResponse = new List<BlobFileInfo>();
            try
            {
                // The limit is in seconds, as used in TimeSpan.FromSeconds below.
                int cSBTimeout = 180;
                var objCon = new ConfigFileUploadDownload();
                OfflineTokenInfo token = null;
                // token is always null at this point, so a new access token is requested on every
                // call.
                token = token ?? await CommonBroker.Instance.OnGenerateAndGetAccessToken();
                // A null id throws here. The catch then returns the empty list, not null.
                string buildingIdValue = buildingId.Value.ToString();
                // The connectivity check runs after the token request, so a token is fetched even
                // when the result turns out to be offline.
                if (!CommonBroker.IsInternetConnected())
                {
                    dataResponse = null;
                    return dataResponse;
                }
                Task<ServiceResponse<List<BlobFileInfo>>> panelsResponse = objCon.GetListOfFiles(token.cloudCallAccessToken, buildingId.Value);
                // Waits at most 180 seconds. On timeout the method returns null, the same as when
                // offline.
                if (panelsResponse.Wait(TimeSpan.FromSeconds(cSBTimeout)))
                {
                    // The outer Result is the completed task's value and the inner Result is the
                    // list inside the ServiceResponse.
                    dataResponse = panelsResponse.Result.Result;
                }
                else
                {
                    dataResponse = null;
                    return dataResponse;
                }
            }
            catch (Exception)
            {
            }
            return dataResponse;
        }

        /// <summary>
        /// Despite its name, this method only appends rows to _cLSSProjectList; UpdatePanelsGrid
        /// does the binding. The caller must assign a fresh list before calling it.
        /// </summary>
        private void LoadFileDetailsAndBindToGrid(List<BlobFileInfo> backupFiles)
        {
            try
            {
                // With no files, the list stays empty and the later UpdatePanelsGrid call clears
                // the grid.
                if (backupFiles == null || backupFiles.Count() == 0)
                {
                    return;
                }
                // The match ignores case and looks anywhere in the name, so both "x.fsb" and
                // "x.FSB.old" pass.
                foreach (var item in backupFiles.Where(x => x.FileName.ToUpper().Contains(".FSB")))
                {
                    // Only the id, name, URI and date are copied; the service's FileURI becomes
                    // FileUri.
                    CLSSProjectInfo cLSSInfo = new CLSSProjectInfo();
                    cLSSInfo.FileId = item.FileId;
                    cLSSInfo.FileName = item.FileName;
                    cLSSInfo.FileUri = item.FileURI;
                    try
                    {
                        // CreatedDate must match this exact invariant format. ParseExact gives an
                        // Unspecified kind, and ToLocalTime treats that as UTC. If parsing fails,
                        // the raw text is shown instead.
                        DateTime createdDateTime = DateTime.ParseExact(item.CreatedDate, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        // ToString uses the current culture, so the shown date text depends on the
                        // machine's regional settings.
                        cLSSInfo.ModifiedDate = createdDateTime.ToLocalTime().ToString();
                    }
                    catch (Exception)
                    {
                        cLSSInfo.ModifiedDate = item.CreatedDate;
                    }
                    _cLSSProjectList.Add(cLSSInfo);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds _cLSSProjectList when it has rows and unbinds the grid when it is empty; both
        /// branches do the same work, one of them through Invoke.
        /// </summary>
        private void UpdatePanelsGrid()
        {
            try
            {
                // HandleGetFilesDetails may run off the UI thread, so grid changes are marshalled
                // back when needed.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        if (_cLSSProjectList.Count > 0)
                        {
                            DtGridViewAvailableFiles.DataSource = _cLSSProjectList;
                            // The grid creates its columns when the list is bound, so hiding and
                            // locking them has to come after the DataSource assignment.
                            ChangeDataGridViewColumnProperty();
                        }
                        else
                        {
                            DtGridViewAvailableFiles.DataSource = null;
                        }
                    }));
                }
                else
                {
                    if (_cLSSProjectList.Count > 0)
                    {
                        DtGridViewAvailableFiles.DataSource = _cLSSProjectList;
                        ChangeDataGridViewColumnProperty();
                    }
                    else
                    {
                        DtGridViewAvailableFiles.DataSource = null;
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The grid builds its columns from CLSSProjectInfo properties; a column is found by its
        /// property (DataPropertyName), since Mono names it by the display name ("File Name").
        /// </summary>
        private DataGridViewColumn GridColumn(string strPropertyName)
        {
            // First throws when no column has that property, for example before any list is bound;
            // the callers' catch blocks absorb that.
            return DtGridViewAvailableFiles.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == strPropertyName);
        }

        /// <summary>
        /// FileId and FileUri are hidden but still read by the selection handler.
        /// </summary>
        private void ChangeDataGridViewColumnProperty()
        {
            try
            {
                // Each property is written only when it differs from the wanted value.
                if (GridColumn("FileId").Visible)
                {
                    GridColumn("FileId").Visible = false;
                }
                if (GridColumn("FileUri").Visible)
                {
                    GridColumn("FileUri").Visible = false;
                }
                if (!GridColumn("FileName").ReadOnly)
                {
                    GridColumn("FileName").ReadOnly = true;
                }
                if (!GridColumn("ModifiedDate").ReadOnly)
                {
                    GridColumn("ModifiedDate").ReadOnly = true;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Rebuilds the building list for the selected site and rebinds the building combo with no
        /// building selected.
        /// </summary>
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _buildingDetails.Clear();
                BuildingID = 0;
                // Ids are compared as strings, so a missing selection (null) never matches a site.
                Site selectedSite = _sites.FirstOrDefault(x => x.Id.ToString() == (CboSites.SelectedItem as Site)?.Id.ToString());
                // Buildings is counted with LINQ Count(), so any enumerable works here.
                if (selectedSite != null && selectedSite.Buildings.Count() > 0)
                {
                    foreach (Building building in selectedSite.Buildings)
                    {
                        _buildingDetails.Add(building);
                    }
                }
                if (_buildingDetails.Count > 0)
                {
                    // While this flag is set, CboBuildings_SelectedValueChanged ignores the value
                    // changes caused by rebinding. This stops a file load from starting for a
                    // building the technician did not pick.
                    _isBuildingInitializing = true;
                    // Setting null first makes the combo rebind, because _buildingDetails is the
                    // same list instance every time.
                    CboBuildings.DataSource = null;
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";
                    // No building is preselected. Files load only when the technician picks one.
                    CboBuildings.SelectedIndex = -1;
                    _isBuildingInitializing = false;
                }
                else
                {
                    // With no buildings the combo is unbound. The message is shown only when a
                    // real site is selected, not when the site list itself is empty.
                    CboBuildings.DataSource = null;
                    if (selectedSite != null)
                    {
                        // tempsiteID remembers the last site reported as having no buildings, so
                        // the message appears once per site instead of on every repeated value
                        // change for the same site.
                        if (tempsiteID != (CboSites.SelectedItem as Site)?.Id)
                        {
                            tempsiteID = (CboSites.SelectedItem as Site)?.Id;
                            CLSSBackupSuccess CLSSsuccessForm = new CLSSBackupSuccess("Building information is not available in CLSS site manager.");
                            CLSSsuccessForm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the site list for the selected customer; selecting the first site then cascades
        /// into the building list.
        /// </summary>
        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();
                Customer selectedCustomer = _customers.FirstOrDefault(x => x.Id.ToString() == (CboCustomers.SelectedItem as Customer)?.Id.ToString());
                if (selectedCustomer != null && selectedCustomer.Sites.Count() > 0)
                {
                    foreach (Site site in selectedCustomer.Sites)
                    {
                        _sites.Add(site);
                    }
                }
                if (_sites.Count > 0)
                {
                    // Set to null before rebinding for the same reason as the building combo:
                    // _sites is always the same list instance.
                    CboSites.DataSource = null;
                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";
                    // Selecting the first site raises CboSites_SelectedValueChanged, which fills
                    // the building list.
                    CboSites.SelectedIndex = 0;
                }
                else
                {
                    CboSites.DataSource = null;
                    if (selectedCustomer != null)
                    {
                        // tempCustomerID works like tempsiteID: the missing-sites message is shown
                        // once per customer.
                        if (tempCustomerID != (CboCustomers.SelectedItem as Customer)?.Id)
                        {
                            tempCustomerID = (CboCustomers.SelectedItem as Customer)?.Id;

                            CLSSBackupSuccess CLSSsuccessForm = new CLSSBackupSuccess("Site and Building information is not available in CLSS site manager.");
                            CLSSsuccessForm.ShowDialog();
                        }
                    }
                }
               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only on a real building pick. Value changes during rebinding, or a cleared
        /// selection, go to the else branch instead.
        /// </summary>
        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isBuildingInitializing && CboBuildings.SelectedItem != null)
                {
                    // Convert.ToInt32 of a null string gives 0, so a non-Building item yields
                    // building id 0.
                    _selectedBuildingId = Convert.ToInt32((CboBuildings.SelectedItem as Building)?.Id.ToString());
                    BuildingID = _selectedBuildingId.Value;
                    // Takes the site that is selected at this moment; with no site selected,
                    // SiteID becomes 0.
                    SiteID = Convert.ToInt32((CboSites.SelectedItem as Site)?.Id.ToString());
                    ProgressForm _progressObj = new ProgressForm();
                    // HandleGetFilesDetails is passed as the progress form's work method, and the
                    // form is disposed right after Show returns.
                    _progressObj.Show(new ProgressForm.ProgressBarCancelWorkingMethod(HandleGetFilesDetails));
                    _progressObj.Dispose();
                    _progressObj = null;
                    OnUpdateNavigationButtons();
                }
                else
                {
                    // This branch also runs while buildings are being rebound, so changing the
                    // site clears the previous building's files from the grid.
                    DtGridViewAvailableFiles.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads the selected building's file list and refreshes the grid; workStatus shows the
        /// wait message at progress 0.
        /// </summary>
        private void HandleGetFilesDetails(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {
                workStatus.UpdateStatus("Please wait while loading uploaded files information...", 0);
                // Task.Run keeps the awaits inside LoadFilesList from needing to resume on this
                // thread while Wait blocks it. A null result means offline, a timeout or a failed
                // call. In that case the grid is cleared.
                _filesDetails = Task.Run(async () => await this.LoadFilesList(_selectedBuildingId));
                // Blocks until LoadFilesList finishes, which is at most its 180-second limit plus
                // the time needed to get the token.
                _filesDetails.Wait();
                // A fresh list for each load keeps rows from an earlier building from piling up.
                _cLSSProjectList = new List<CLSSProjectInfo>();
                // _filesDetails was just assigned, so only a null Result leads to the else branch.
                if (_filesDetails?.Result != null)
                {
                    LoadFileDetailsAndBindToGrid(_filesDetails.Result);
                    UpdatePanelsGrid();
                }
                else
                {
                    // _cLSSProjectList is empty here, so the grid is unbound and shows no rows.
                    UpdatePanelsGrid();
                    return;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// In download mode, this records the first selected row's name, id and URI; ModifiedDate
        /// is not copied.
        /// </summary>
        private void DtGridViewAvailableFiles_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // In non-download mode the grid only shows files. Selection is cleared and
                // CLSSSelectedProject is never set.
                if (!_isConfigDownload)
                {
                    DtGridViewAvailableFiles.ClearSelection();
                }
                else
                {
                    // The grid uses FullRowSelect, so clicking any cell puts its row in
                    // SelectedRows.
                    if (DtGridViewAvailableFiles.SelectedRows.Count > 0)
                    {
                        DataGridViewRow DGRow = DtGridViewAvailableFiles.SelectedRows[0];
                        CLSSSelectedProject = new CLSSProjectInfo();
                        if (DGRow != null)
                        {
                            // FileName here becomes a full path under the user's temp folder, not
                            // the bare name shown in the grid.
                            CLSSSelectedProject.FileName = Path.Combine(Path.GetTempPath(), DGRow.Cells[GridColumn("FileName").Index].Value.ToString());
                            // The cells are found with GridColumn, which matches by property name,
                            // so the hidden id and URI columns can still be read.
                            CLSSSelectedProject.FileId = DGRow.Cells[GridColumn("FileId").Index].Value.ToString();
                            CLSSSelectedProject.FileUri = DGRow.Cells[GridColumn("FileUri").Index].Value.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void CLSSCustomer_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DtGridViewAvailableFiles = new System.Windows.Forms.DataGridView();
            this.CboBuildings = new System.Windows.Forms.ComboBox();
            this.CboSites = new System.Windows.Forms.ComboBox();
            this.CboCustomers = new System.Windows.Forms.ComboBox();
            this.LblBuilding = new System.Windows.Forms.Label();
            this.LblSite = new System.Windows.Forms.Label();
            this.LblCustomer = new System.Windows.Forms.Label();
            this.LblAvailableFiles = new System.Windows.Forms.Label();
            this.LblSelectDetails = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DtGridViewAvailableFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // DtGridViewAvailableFiles
            // 
            this.DtGridViewAvailableFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DtGridViewAvailableFiles.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DtGridViewAvailableFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGridViewAvailableFiles.Location = new System.Drawing.Point(26, 143);
            this.DtGridViewAvailableFiles.Name = "DtGridViewAvailableFiles";
            this.DtGridViewAvailableFiles.RowTemplate.Height = 28;
            this.DtGridViewAvailableFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DtGridViewAvailableFiles.Size = new System.Drawing.Size(601, 211);
            this.DtGridViewAvailableFiles.TabIndex = 20;
            this.DtGridViewAvailableFiles.SelectionChanged += new System.EventHandler(this.DtGridViewAvailableFiles_SelectionChanged);
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new System.Drawing.Point(446, 64);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new System.Drawing.Size(181, 28);
            this.CboBuildings.TabIndex = 19;
            this.CboBuildings.SelectedValueChanged += new System.EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new System.Drawing.Point(234, 64);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new System.Drawing.Size(181, 28);
            this.CboSites.TabIndex = 18;
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new System.Drawing.Point(26, 64);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new System.Drawing.Size(181, 28);
            this.CboCustomers.TabIndex = 17;
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new System.Drawing.Point(446, 37);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new System.Drawing.Size(65, 20);
            this.LblBuilding.TabIndex = 16;
            this.LblBuilding.Text = "Building";
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new System.Drawing.Point(234, 37);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(37, 20);
            this.LblSite.TabIndex = 15;
            this.LblSite.Text = "Site";
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new System.Drawing.Point(26, 37);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new System.Drawing.Size(78, 20);
            this.LblCustomer.TabIndex = 14;
            this.LblCustomer.Text = "Customer";
            // 
            // LblAvailableFiles
            // 
            this.LblAvailableFiles.AutoSize = true;
            this.LblAvailableFiles.Location = new System.Drawing.Point(26, 111);
            this.LblAvailableFiles.Name = "LblAvailableFiles";
            this.LblAvailableFiles.Size = new System.Drawing.Size(171, 20);
            this.LblAvailableFiles.TabIndex = 13;
            this.LblAvailableFiles.Text = "Available Files in CLSS";
            // 
            // LblSelectDetails
            // 
            this.LblSelectDetails.AutoSize = true;
            this.LblSelectDetails.Location = new System.Drawing.Point(26, 3);
            this.LblSelectDetails.Name = "LblSelectDetails";
            this.LblSelectDetails.Size = new System.Drawing.Size(412, 20);
            this.LblSelectDetails.TabIndex = 12;
            this.LblSelectDetails.Text = "Select customer,site,building and project file to download.";
            // 
            // CLSSCustomer
            // 
            this.Controls.Add(this.DtGridViewAvailableFiles);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.LblAvailableFiles);
            this.Controls.Add(this.LblSelectDetails);
            this.Name = "CLSSCustomer";
            this.Size = new System.Drawing.Size(633, 361);
            this.Load += new System.EventHandler(this.CLSSCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DtGridViewAvailableFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Row type bound to the grid. The DisplayName attributes become the "File Name" and "Modified
    /// Date" column headers, and the other two properties keep their own names as headers.
    /// </summary>
    public class CLSSProjectInfo
    {
        [DisplayName("File Name")]
        public string FileName { get; set; }
        public string FileId { get; set; }
        [DisplayName("Modified Date")]
        public string ModifiedDate { get; set; }
        public string FileUri { get; set; }
    }
}
