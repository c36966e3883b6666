/*
 * Exercises the CLSS sign-in, cloud project sync and central-station report through the program's
 * own forms, against the cloud service that the class fixture keeps running. Private handlers and
 * fields are reached by reflection, and async work is run with Task.Run and blocked on, so no
 * continuation needs this thread's context. SignIn writes token files into the working directory,
 * and later steps and forms read them, so most tests call it first. SaveEs200Customer and NewEs200
 * put customers and saved configurations into the database. Static fields of CustomerDetail are
 * shared process-wide, so the tests that change them set them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Honeywell.Zenvefen.PKPackage.GUI;
using PS_Tools.AuthManagement;
using PS_Tools.AuthManagement.Screens;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using Xunit;
using LicensedCustomer = Honeywell.Licensing.Common.Framework.Models.Customer;

namespace Tests
{
    /// <summary>
    /// The stand-in's address is one app setting for the whole process, so these run alone, not
    /// beside CloudTests with its own stand-in.
    /// </summary>
    [CollectionDefinition("Clss", DisableParallelization = true)]
    public class ClssCollection
    {
    }

    /// <summary>
    /// CLSS sign-in, project sync and the central-station report against the cloud stand-in. The
    /// forms are built as the main window builds them; async work runs on the pool as the forms
    /// run it behind their progress form.
    /// </summary>
    [Collection("Clss")]
    public class ClssTests : IClassFixture<CloudTests.CloudService>
    {
        /// <summary>
        /// Two thousand bytes of i*3 truncated to a byte, so the pattern wraps: i=86 gives 258,
        /// stored as 2. They are compared byte for byte after a round trip through the cloud.
        /// </summary>
        static readonly byte[] Bytes = Enumerable.Range(0, 2000).Select(i => (byte)(i * 3)).ToArray();
        /// <summary>
        /// Relative names, so the files live in the process working directory that the forms also
        /// read. Tests delete them to start with no session.
        /// </summary>
        static readonly string[] TokenFiles = { "offline.token", "cloudCallAccessToken.token", "refresh.token" };

        /// <summary>
        /// The fixture is taken only so that xunit builds the cloud service once for the class and
        /// keeps it alive; nothing is stored.
        /// </summary>
        public ClssTests(CloudTests.CloudService service)
        {
        }

        // Runs the action as the program's UI thread runs it: the progress form's worker reports and
        // closes the form through the WinForms context, which Mono posts to the control of the
        // thread that first made one (the program's UI thread; in xunit, seldom the test's). For the
        // action that control is one of this thread.
        static void OnThisThread(Action action)
        {
            // The private static field is looked up by name. If it does not exist, objField is
            // null, every ?. step does nothing, and the action runs without redirection.
            FieldInfo objField = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            // The previous control is kept so the finally block can put it back for whatever runs
            // on the original thread afterwards.
            object objBefore = objField?.GetValue(null);
            using (Control objControl = new Control())
            {
                // CreateControl makes the handle on the current thread, and that handle is what
                // ties posted work to this thread.
                objControl.CreateControl();
                objField?.SetValue(null, objControl);
                try { action(); }
                finally { objField?.SetValue(null, objBefore); }
            }
        }

        /// <summary>
        /// Finds a non-public instance method by name only. An overloaded name throws
        /// AmbiguousMatchException, and a missing or public one yields null and so a
        /// NullReferenceException. Exceptions from the invoked method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Reads a non-public instance field declared on the runtime type; private fields of base
        /// classes are not found. A wrong T fails the cast with InvalidCastException.
        /// </summary>
        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static string NewDir()
        {
            // The "N" format gives 32 hex digits, so every call gets its own directory. The
            // directory is not removed afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "clsstests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Fills the login form's boxes by control name and calls its click handler directly,
        /// without showing the form. The assertion makes a refused sign-in fail the calling test at
        /// this point.
        /// </summary>
        static void SignIn(string user)
        {
            using (var login = new Login())
            {
                ((TextBox)login.Controls["TxtUserName"]).Text = user;
                ((TextBox)login.Controls["TxtPassword"]).Text = "secret";
                Call(login, "BtnLogin_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>
        /// Builds a three-part token: header and payload are base64url (padding trimmed, '+' to
        /// '-', '/' to '_') and the third part is fixed. For example, exp 1700000000 becomes the
        /// payload {"sub":"technician","exp":1700000000}.
        /// </summary>
        static string Jwt(long exp)
        {
            Func<string, string> part = json => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            return part("{\"alg\":\"HS256\",\"typ\":\"JWT\"}") + "." + part("{\"sub\":\"technician\",\"exp\":" + exp + "}") + ".c2ln";
        }

        [Fact]
        public void SignInStoresTheTokensTheValidatorAcceptsAndShowsTheLicenceInformation()
        {
            // File.Delete does not throw when a file is absent, so this works whether or not an
            // earlier test signed in.
            foreach (string strFile in TokenFiles)
                File.Delete(strFile);

            SignIn("technician");

            // The validator is given file names and reads the tokens from those files.
            var validator = new OfflineTokenValidators();
            Assert.True(validator.TokenValidator("offline.token"));
            Assert.True(validator.TokenValidator("cloudCallAccessToken.token"));
            // The refresh token is only checked to be non-empty; its content is not validated
            // here.
            Assert.NotEqual(string.Empty, File.ReadAllText("refresh.token"));
            using (var info = new LicInformationOptions())
            {
                // The form is read right after construction without being shown, so it fills its
                // labels from the stored session when it is built.
                Assert.Equal("technician", ((Label)info.Controls["LblUserValue"]).Text);
                Assert.EndsWith("days left", ((Label)info.Controls["LblDaysValue"]).Text);
            }
        }

        [Fact]
        public void WithoutAValidSignInTheValidatorRefuses()
        {
            // The first check below runs with no token file at all.
            foreach (string strFile in TokenFiles)
                File.Delete(strFile);
            var validator = new OfflineTokenValidators();
            Assert.False(validator.TokenValidator("offline.token"));

            // The same fixed third part is used for both tokens, so the exp claim alone separates
            // the refusal (one minute ago) from the acceptance (ten minutes ahead).
            File.WriteAllText("offline.token", Jwt(DateTimeOffset.UtcNow.AddMinutes(-1).ToUnixTimeSeconds()));
            Assert.False(validator.TokenValidator("offline.token"));
            File.WriteAllText("offline.token", Jwt(DateTimeOffset.UtcNow.AddMinutes(10).ToUnixTimeSeconds()));
            Assert.True(validator.TokenValidator("offline.token"));
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            SignIn("technician");
            using (var main = new CustomerDetail())
            {
                // The logout handler is called directly; both checks run after the window is
                // disposed.
                Call(main, "logoutToolStripMenuItem_Click", null, EventArgs.Empty);
            }

            Assert.False(new OfflineTokenValidators().TokenValidator("offline.token"));
            // Logout must clear the process-wide login flag as well as the token file.
            Assert.False(PersistentVariables.Instance.ToolsLicensePermissions.LoginStatus);
        }

        [Fact]
        public void AMissingCloudCallTokenIsRenewedWithTheRefreshToken()
        {
            SignIn("technician");
            // The file is emptied, not deleted, so renewal must handle an existing but empty
            // token.
            File.WriteAllText("cloudCallAccessToken.token", string.Empty);
            using (var main = new CustomerDetail())
            {
                // Task.Run keeps the awaited calls off this thread; .Result blocks and wraps any
                // failure in AggregateException.
                OfflineTokenInfo token = Task.Run(() => main.GenerateAndGetAccessToken()).Result;

                Assert.NotNull(token);
                // The returned token equals the file's content, which shows the renewed token is
                // written back to the file.
                Assert.Equal(token.cloudCallAccessToken, File.ReadAllText("cloudCallAccessToken.token"));
                Assert.True(new OfflineTokenValidators().TokenValidator("cloudCallAccessToken.token"));
            }
        }

        [Fact]
        public void ProjectIsBackedUpToABuildingAndDownloadedBack()
        {
            SignIn("technician");
            string strProject = Path.Combine(NewDir(), "Project.fsb");
            File.WriteAllBytes(strProject, Bytes);
            using (var main = new CustomerDetail())
            using (var sync = new CLSSProjectSync(main))
            {
                // The private loader returns a Task, so Call's object result is cast before
                // .Result. The single customer, site and building, with building id 700, come from
                // the cloud service fixture.
                var customers = Task.Run(() => (Task<DataResponse<IEnumerable<LicensedCustomer>>>)Call(sync, "LoadCustomerSiteBuildingList")).Result.Data;
                Assert.Equal(700, customers.Single().Sites.Single().Buildings.Single().Id);

                using (var backup = new CLSSCustomerWizard(false, customers, main))
                {
                    // These two fields are set as the wizard's page would set them after the user
                    // picks building 700 and the project file.
                    Field<CLSSCustomer>(backup, "_cLSSCustomer").BuildingID = 700;
                    backup.GetType().GetField("_filePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(backup, strProject);
                    // The upload must succeed and return a non-empty file id, which the download
                    // below relies on.
                    var upload = Task.Run(() => (Task<ServiceResponse<FileModel>>)Call(backup, "CLSSProjectUpload")).Result;
                    Assert.Equal(StatusCode.Success, upload.StatusCode);
                    Assert.False(string.IsNullOrEmpty(upload.Result.FileId));
                }

                using (var download = new CLSSCustomerWizard(true, customers, main))
                {
                    var page = Field<CLSSCustomer>(download, "_cLSSCustomer");
                    // Lists the files of building 700. The Single below requires exactly one file
                    // named "Project.fsb".
                    var files = Task.Run(() => (Task<List<BlobFileInfo>>)Call(page, "LoadFilesList", (int?)700)).Result;
                    var file = files.Single(f => f.FileName == "Project.fsb");
                    // The file is downloaded into a fresh directory, so its bytes cannot be
                    // confused with the uploaded source.
                    page.CLSSSelectedProject = new CLSSProjectInfo { FileName = Path.Combine(NewDir(), file.FileName), FileId = file.FileId, FileUri = file.FileURI };
                    // The download's own result is not checked; the path the wizard records and
                    // the file's bytes are checked instead.
                    Task.Run(() => (Task<ServiceResponse<bool>>)Call(download, "CLSSProjectDownload")).Wait();

                    // The wizard keeps the downloaded path in _tempConfigFilePath, which must be
                    // the file name the page chose.
                    Assert.Equal(page.CLSSSelectedProject.FileName, Field<string>(download, "_tempConfigFilePath"));
                    Assert.Equal(Bytes, File.ReadAllBytes(page.CLSSSelectedProject.FileName));
                }
            }
        }

        // Selects the customer strName in the main window's grid as a click selects it.
        static void SelectRow(CustomerDetail main, string strName)
        {
            // The row is found by the first-name column, and First throws if the customer is not
            // listed.
            var grid = (DataGridView)Ui.Field(main, "gridCustomer");
            int intRow = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ColFirstNameGridCustomer"].Value) == strName).Index;
            grid.ClearSelection();
            // The current cell is moved before the click handler runs, so the handler sees the
            // selection that a real click would leave, with column 1 and the row index.
            grid.CurrentCell = grid["ColFirstNameGridCustomer", intRow];
            Ui.Call(main, "gridCustomer_CellClick", grid, new DataGridViewCellEventArgs(1, intRow));
        }

        // Answers the dialogs of Communication > CLSS Project Sync as a user does: backup, or download
        // of strName's file, to the first building; any other dialog with Yes (else its first button).
        static Action<Form> ProjectSyncAnswer(string strName, Func<bool> download)
        {
            // Each form handed to the callback is answered by its type. Project sync picks backup
            // or download and presses Next. The wizard takes the first building and, for a
            // download, the file row. A progress form is left alone, and any other form gets the
            // button whose text is "Yes" with '&' removed, else the first button found at the top
            // two control levels.
            return form =>
            {
                // Find searches all descendants; First throws if the named control is absent.
                Func<string, Control> find = n => form.Controls.Find(n, true).First();
                // download is read at the moment each dialog appears, so one callback can serve
                // both a backup pass and a later download pass.
                if (form is CLSSProjectSync)
                {
                    ((RadioButton)find(download() ? "RdbDownloadProject" : "RdbBackupProject")).Checked = true;
                    ((Button)find("BtnNext")).PerformClick();
                }
                else if (form is CLSSCustomerWizard)
                {
                    ((ComboBox)find("CboBuildings")).SelectedIndex = 0;
                    // In download mode, the row must be the only one with a cell starting with
                    // strName plus "_". Its first visible cell is used because WinForms refuses a
                    // hidden cell as CurrentCell.
                    var files = (DataGridView)find("DtGridViewAvailableFiles");
                    if (download())
                        files.CurrentCell = files.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).StartsWith(strName + "_"))).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    ((Button)find("BtnNext")).PerformClick();
                    // If Next leaves the wizard open, Cancel closes it so the dialog sequence can
                    // end.
                    if (form.Visible)
                        ((Button)find("BtnCancel")).PerformClick();
                }
                else if (!(form is Honeywell.Zenvefen.PKPlus.Application.ProgressForm))
                    form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().OrderBy(b => b.Text.Replace("&", "") == "Yes" ? 0 : 1).First().PerformClick();
            };
        }

        // Job: Communication > CLSS Project Sync backs the selected customer up to a building; the
        // customer is deleted; Project Sync download of its file restores it with its configuration.
        [Fact]
        public void ProjectSyncDownloadRestoresADeletedCustomerWithItsConfiguration()
        {
            SignIn("technician");
            // Eight hex digits of a new GUID keep each run's customer name distinct in the shared
            // database and cloud.
            string strName = "Sync" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Zone 3's message value "2" is the marker checked on the restored customer.
            int intCustomerId = SaveEs200Customer(strName, f => f.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValue = "2");

            var main = new CustomerDetail();
            // The main window is shown, with any dialog raised while it loads answered OK.
            Ui.Answering(DialogResult.OK, () => main.Show());
            // This flag is captured by the closure below and flipped before the third pass,
            // turning the same answer from backup into download.
            bool boolDownload = false;
            Action<Form> answer = ProjectSyncAnswer(strName, () => boolDownload);
            try
            {
                OnThisThread(() =>
                {
                    SelectRow(main, strName);
                    // The passes run in order: back up the selected customer, delete it, then
                    // download its file through Project Sync.
                    Ui.Dialogs(() => ((ToolStripMenuItem)Ui.Field(main, "CLSS_ProjectSync")).PerformClick(), answer);
                    SelectRow(main, strName);
                    Ui.Dialogs(() => ((Button)Ui.Field(main, "btnDelete")).PerformClick(), answer);
                    boolDownload = true;
                    Ui.Dialogs(() => ((ToolStripMenuItem)Ui.Field(main, "CLSS_ProjectSync")).PerformClick(), answer);
                });
            }
            finally { main.Close(); }

            // After the window closes, the customer list is read back from the database;
            // getCustomer fills the list through ref.
            var arlCustomers = new System.Collections.ArrayList();
            new Honeywell.Zenvefen.PKPlus.Panel.Customer().getCustomer(ref arlCustomers);
            var objRestored = arlCustomers.Cast<Honeywell.Zenvefen.PKPlus.Panel.Customer>().Single(c => c.FirstName == strName);
            // A new id shows the customer was inserted again, not left over from the deleted row.
            Assert.NotEqual(intCustomerId, objRestored.CustomerID);
            var objFacp = NewEs200();
            // FillFACP returns 0 on success and fills objFacp with the customer's saved
            // configuration.
            Assert.Equal(0, new Honeywell.Zenvefen.PKPlus.Panel.Manager().FillFACP(objRestored.CustomerID, "Saved", ref objFacp));
            Assert.Equal("2", objFacp.systemConfigData.inputOutput.zone[3].zoneMessage.strFeatureValue);
        }

        // Job: Project Sync backup of a customer with no saved configuration and no upload: the export
        // says so and the customer is neither backed up nor reported as backed up; the file of the
        // customer backed up before it is not uploaded again (its entry keeps its file id).
        [Fact]
        public void ProjectSyncBackupOfACustomerWithoutDataUploadsNothing()
        {
            SignIn("technician");
            string strName = "Sync" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The first customer has a saved configuration. The second, created just after, is
            // only saved as a customer, with no configuration rows.
            SaveEs200Customer(strName, f => { });
            var objEmpty = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = "Empty" + strName, PhoneNumber = "5550100", PanelType = "FacpES200", Version = "1.0" };
            Assert.Equal(0, objEmpty.SaveCustomer());
            // Fetches a fresh access token and the file list of building 700, joining id and name
            // per file, so a re-upload under the same name but a new id changes the array.
            Func<string[]> files = () => Task.Run(async () => (await new ConfigFileUploadDownload().GetListOfFiles((await CommonBroker.Instance.OnGenerateAndGetAccessToken()).cloudCallAccessToken, 700)).Result).Result.Select(f => f.FileId + f.FileName).ToArray();

            var main = new CustomerDetail();
            Ui.Answering(DialogResult.OK, () => main.Show());
            var forms = new List<string>();
            Action<Form> answer = ProjectSyncAnswer(strName, () => false);
            // Assigned inside the closure after the first backup, and compared after the window
            // closes.
            string[] arrBefore = null;
            try
            {
                OnThisThread(() =>
                {
                    SelectRow(main, strName);
                    Ui.Dialogs(() => ((ToolStripMenuItem)Ui.Field(main, "CLSS_ProjectSync")).PerformClick(), answer);
                    // Snapshot taken after the first customer's backup and before the empty
                    // customer's attempt.
                    arrBefore = files();
                    SelectRow(main, objEmpty.FirstName);
                    // Each dialog's type name and caption are recorded before being answered, so
                    // the test can check which dialogs appeared.
                    Ui.Dialogs(() => ((ToolStripMenuItem)Ui.Field(main, "CLSS_ProjectSync")).PerformClick(), form => { forms.Add(form.GetType().Name + ":" + form.Text); answer(form); });
                });
            }
            finally { main.Close(); }

            // The first backup must appear in the snapshot, and the list must be unchanged after
            // the second attempt.
            Assert.Contains(arrBefore, f => f.Contains(strName + "_"));
            Assert.Equal(arrBefore, files());
            Assert.Contains(forms, f => f.EndsWith(":Export"));
            // No backup-success dialog may have appeared during the empty customer's attempt.
            Assert.DoesNotContain(forms, f => f.StartsWith(nameof(CLSSBackupSuccess)));
        }

        // Job: Reports > CLSS Central Station Report for the selected customer's uploaded ES configuration
        // (communicator chosen, reporting style Point, primary path POTS, format ADEMCO CONTACT ID):
        // the configuration is read with its descriptions, the report is generated for the building
        // and saved where the user says, carrying the configuration's account code and format.
        [Fact]
        public void CentralStationReportIsWrittenForAnUploadedEsConfiguration()
        {
            SignIn("technician");
            string strName = "Csr" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // These feature values shape the saved configuration the report reads; the account
            // code 4711 is what the report must carry.
            int intCustomerId = SaveEs200Customer(strName, f =>
            {
                f.systemConfigData.boolUploadedConfig = true;
                f.systemConfigData.communicatorSettings.centralStation.communicator_index.strFeatureValue = "1";
                f.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue = "1";
                f.systemConfigData.inputOutput.NonAlarmZone.strFeatureValue = "1";
                f.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue = "0";
                f.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue = "1";
                f.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "2";
                f.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue = "4711";
            });

            var objFacp = NewEs200();
            Assert.Equal(0, new Honeywell.Zenvefen.PKPlus.Panel.Manager().FillFACP(intCustomerId, "Saved", ref objFacp));
            // The saved values must come back with descriptions filled in, here "True", which the
            // report reads.
            Assert.Equal("True", objFacp.systemConfigData.inputOutput.NonAlarmZone.strFeatureValueDesc);
            Assert.Equal("True", objFacp.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValueDesc);

            string strText = WriteCentralStationReport(strName);
            // "%PDF" is the PDF file header, so the saved file is a PDF and not some other format.
            Assert.StartsWith("%PDF", strText);
            Assert.Contains("Account number: 4711", strText);
            Assert.Contains("signalFormat: ADEMCO CONTACT ID", strText);
        }

        // Job: Reports > CLSS Central Station Report after the whole configuration of an ES200 whose
        // panel has an IPOTS-COM installed (the panel stand-in's account 4711; the customer's saved
        // configuration has none) is uploaded over IP: the report carries the panel's account and format.
        [Fact]
        public void CentralStationReportOfAPanelUploadCarriesThePanelsAccountAndFormat()
        {
            SignIn("technician");
            string strName = "Csr" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int intCustomerId = SaveEs200Customer(strName, f => { });
            // Walks up from the output directory until the panel script is found. TrimEnd('/')
            // makes GetDirectoryName move to the parent rather than only drop a trailing slash.
            string strRoot = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot.TrimEnd('/'));
            string strLinkFile = Path.Combine(NewDir(), "panel.link");
            // Port 0 lets the script choose its port and write it to the link file. The
            // --communicator value 4711 is the account the report is expected to carry, and
            // --secret matches the secret code set below.
            var prcPanel = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" --link tcp --port 0 --product-id \"" + "0200   1".PadRight(72) + "\" --secret 1234 --communicator 4711 --link-file \"" + strLinkFile + "\" --protocol \""
                + Path.Combine(strRoot, "Honeywell.Zenvefen", "Protocol", "ESseries_1.0.xml") + "\" --upload-length 2010=3100 --upload-length 2142=1838 --upload-length 2041=401 --upload-length 2020=437 --point-record 116") { UseShellExecute = false });
            // These statics select the customer for communication; they are saved here and
            // restored in finally.
            var objBefore = Tuple.Create(CustomerDetail.intCustId, CustomerDetail.strCustomerNameForCommunication, CustomerDetail.strPanelTypeForCommunication);
            try
            {
                // Waits up to 100 × 100 ms, ten seconds, for the link file. If it is still absent,
                // ReadAllText throws FileNotFoundException.
                for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                    System.Threading.Thread.Sleep(100);
                // The link file's trimmed text is used as the port, so the program connects to the
                // script on the local host.
                AddressableDbFixture.SetSettings("AlarmentHost", "127.0.0.1", "AlarmentPort", File.ReadAllText(strLinkFile).Trim());
                // Matches the script's --secret 1234 so the connection is accepted.
                Honeywell.Zenvefen.PKPlus.Panel.Security.updateSecreteCode(intCustomerId, "1234");
                // The upload screen as the main window opens it for the customer, on the Ethernet link.
                CustomerDetail.intCustId = intCustomerId;
                CustomerDetail.strCustomerNameForCommunication = strName;
                CustomerDetail.strPanelTypeForCommunication = "FacpES200";
                // This flag is cleared before the upload screen is built.
                Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
                using (var frmScreen = new Honeywell.Zenvefen.PKPlus.GUI.Upload_Download())
                {
                    // Shown with an owner form, as a child of a window.
                    frmScreen.Show(new Form());
                    ((ComboBox)Ui.Field(frmScreen, "cmbCommunication")).SelectedIndex = 1;
                    // Confirmations during the IP step are answered Yes.
                    Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnIP_Click"));
                    ((RadioButton)Ui.Field(frmScreen, "radAllConfiguration")).Checked = true;
                    // Confirmations during the full upload are answered Yes as well.
                    Ui.Answering(DialogResult.Yes, () => Ui.Click(frmScreen, "btnUploadFromPanel_Click"));
                    // The log line confirms that the communicator data was read from the panel.
                    Assert.Contains("DACT data uploaded.", ((ListBox)Ui.Field(frmScreen, "lstbx_OnUpDown")).Items.Cast<string>());
                }
            }
            finally
            {
                // The script process is killed even when the upload fails, and the statics are
                // restored whatever happened.
                prcPanel.Kill();
                CustomerDetail.intCustId = objBefore.Item1;
                CustomerDetail.strCustomerNameForCommunication = objBefore.Item2;
                CustomerDetail.strPanelTypeForCommunication = objBefore.Item3;
            }

            // The report built from the uploaded configuration must carry the panel's account, not
            // the empty saved one.
            string strText = WriteCentralStationReport(strName);
            Assert.Contains("Account number: 4711", strText);
            Assert.Contains("signalFormat: ADEMCO CONTACT ID", strText);
        }

        // Selects the customer strName in the main window, generates Reports > CLSS Central Station
        // Report for the first building and brand as a PDF, saved where the user says; returns its text.
        static string WriteCentralStationReport(string strName)
        {
            // Each report goes to a fresh directory, which is the path typed into the save dialog.
            string strReport = Path.Combine(NewDir(), "Report.pdf");
            var main = new CustomerDetail();
            Ui.Answering(DialogResult.OK, () => main.Show());
            // Both public and non-public instance members are searched, for the save dialog's
            // internals.
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            try
            {
                OnThisThread(() =>
                {
                    SelectRow(main, strName);
                    Ui.Dialogs(() => ((ToolStripMenuItem)Ui.Field(main, "clss_centralStationReportToolStripMenuItem")).PerformClick(), form =>
                    {
                        // Searches descendants and throws if the named combo box is missing.
                        Func<string, ComboBox> combo = n => (ComboBox)form.Controls.Find(n, true).First();
                        // A form whose private "owner" field holds a FileDialog is treated as the
                        // save dialog's window; other forms give null here.
                        FileDialog objDialog = form.GetType().GetField("owner", Any)?.GetValue(form) as FileDialog;
                        if (form is CentralStationCLSS)
                        {
                            combo("CboBuildings").SelectedIndex = 0;
                            combo("CboBrandType").SelectedIndex = 1;
                            // FindStringExact returns -1 if "PDF File" is absent, which leaves no
                            // report type selected.
                            combo("CboReportType").SelectedIndex = combo("CboReportType").FindStringExact("PDF File");
                            ((Button)form.Controls.Find("BtnGenerate", true).First()).PerformClick();
                            // If Generate leaves the form open, Cancel closes it so the dialog
                            // sequence ends.
                            if (form.Visible)
                                ((Button)form.Controls.Find("BtnCancel", true).First()).PerformClick();
                        }
                        else if (objDialog != null)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(objDialog)).Text = strReport;
                            // The typed path is accepted by calling the dialog's own private save
                            // handler, as pressing Save would.
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(objDialog, new object[] { null, EventArgs.Empty });
                        }
                        else if (!(form is Honeywell.Zenvefen.PKPlus.Application.ProgressForm))
                            form.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().OrderBy(b => b.Text.Replace("&", "") == "No" ? 0 : 1).First().PerformClick();
                    });
                });
            }
            finally { main.Close(); }
            // The PDF is read as text; the assertions look only for plain ASCII substrings within
            // it.
            return File.ReadAllText(strReport);
        }

        static Honeywell.Zenvefen.PKPlus.Panel.FACP NewEs200()
        {
            // Writes the ES200 revision into the static CustomerDetail.objPanelRevision through
            // ref, which other code reads afterwards.
            new Honeywell.Zenvefen.PKPlus.Panel.Manager().getPanelInformation("FacpES200", ref CustomerDetail.objPanelRevision);
            // The panel object is built from the revision's panel type and its firmware version,
            // which must parse as an integer.
            var objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            objFacp.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            return objFacp;
        }

        // An ES200 customer with a saved factory-default configuration, changed by change.
        static int SaveEs200Customer(string strName, Action<Honeywell.Zenvefen.PKPlus.Panel.FACP> change)
        {
            // Saves the customer first, because its CustomerID keys the configuration inserted
            // below.
            var objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = strName, PhoneNumber = "5550100", PanelType = "FacpES200", Version = "1.0" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            var objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            var objSaved = NewEs200();
            // The feature value map is loaded for the revision before factory defaults are
            // applied.
            objManager.getFeatureValueMap(objSaved.intRevisionID);
            objManager.fillFacpWithFactoryDefaults(ref objSaved);
            change(objSaved);
            // The configuration goes in as "Saved"; a non-zero return fails the test here.
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", Honeywell.Zenvefen.PKPlus.Panel.FACPType.Configuration, null, ref objSaved));
            return objCustomer.CustomerID;
        }

        // Job: a downloaded ES1000 configuration (revision 10) added as a new customer, as the CLSS
        // download adds it, is recorded as a 1000-point upgrade, not a 50-point one.
        [Fact]
        public void AddedEs1000ConfigurationIsRecordedAsA1000PointUpgrade()
        {
            var objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            objManager.getPanelInformation("FacpES1000", ref CustomerDetail.objPanelRevision);
            var objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            objFacp.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            // The ES1000 revision must be 10, which is the case this test covers.
            Assert.Equal(10, objFacp.PanelRevisionId);
            objManager.getFeatureValueMap(objFacp.intRevisionID);
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            var objCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer { FirstName = "Es1000" + Guid.NewGuid().ToString("N").Substring(0, 8), PhoneNumber = "5550100", PanelType = "FacpES1000", Version = "1.0" };
            // Both upgrade flags are cleared so that only this call can set one; the finally block
            // clears them again for later tests.
            CustomerDetail.Is50Upgraded = CustomerDetail.Is1000Upgraded = false;
            Ui.LoadMessages();
            try
            {
                using (var main = new CustomerDetail())
                    Ui.Answering(DialogResult.Yes, () => main.addAddressableConfiguration(objFacp, objCustomer, false));
                Assert.True(CustomerDetail.Is1000Upgraded);
                Assert.False(CustomerDetail.Is50Upgraded);
            }
            finally { CustomerDetail.Is50Upgraded = CustomerDetail.Is1000Upgraded = false; }
        }

        // Rule the CLSS central-station report rests on: its form, as the report menu opens it, lists
        // the sites and buildings of the customer it preselects (here the only one).
        [Fact]
        public void CentralStationReportFormListsTheBuildingsOfThePreselectedCustomer()
        {
            SignIn("technician");
            using (var main = new CustomerDetail())
            {
                // Brands and the customer tree are fetched through the main window's own methods,
                // as the report menu fetches them.
                var brands = Task.Run(() => main.GetBrandDetails()).Result;
                var customers = Task.Run(() => main.LoadCustomerSiteBuildingList()).Result.Data;
                using (var form = new CentralStationCLSS(customers, brands))
                {
                    var buildings = (ComboBox)form.Controls.Find("CboBuildings", true).Single();
                    // The form must preselect the only customer and list its one building by
                    // display text.
                    Assert.Equal(new[] { "Hall" }, buildings.Items.Cast<object>().Select(b => buildings.GetItemText(b)).ToArray());
                }
            }
        }

        [Fact]
        public void CentralStationReportIsGeneratedForTheBuilding()
        {
            SignIn("technician");
            string strExport = Path.Combine(NewDir(), "Export.fsb");
            // The uploaded export is the fixed byte pattern.
            File.WriteAllBytes(strExport, Bytes);
            using (var main = new CustomerDetail())
            {
                var brands = Task.Run(() => main.GetBrandDetails()).Result;
                // The fixture offers one brand, id 3, which is used in the panel info below.
                Assert.Equal(new int?[] { 3 }, brands.Select(b => b.Id).ToArray());
                var customers = Task.Run(() => main.LoadCustomerSiteBuildingList()).Result.Data;

                using (var form = new CentralStationCLSS(customers, brands))
                {
                    var report = (Honeywell.Zenvefen.PKPackage.GUI.CentralStationReport)form.Controls["centralStationReport"];
                    // Sets the panel info the report uploads, as the form would after the user's
                    // choices, with building 700 and brand 3.
                    report.GetType().GetField("_cSRPanelInfo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(report,
                        new CSRPanelInfo { filePath = strExport, nodeAddress = 1, buildingID = 700, brandId = 3, fileParserID = 5 });
                    // The upload must succeed and return a file id, which the report request uses.
                    var upload = Task.Run(() => (Task<CSRConfigResponse>)Call(report, "CSRProjectUpload")).Result;
                    Assert.True(upload.status);

                    var request = new UdactCSRReportRequest { buildingIds = new[] { 700 }, reportFormatTypeId = 1, fileMetaId = upload.fileId.Value, accountNumber = "4711" };
                    // DownloadReport returns the path of a zip file, which is extracted into a
                    // fresh directory.
                    string strZip = Task.Run(() => (Task<string>)Call(report, "DownloadReport", request)).Result;
                    string strDir = NewDir();
                    ZipFile.ExtractToDirectory(strZip, strDir);
                    // Single requires the archive to hold exactly one file, which must be a PDF
                    // carrying account 4711.
                    string strReport = Directory.GetFiles(strDir).Single();
                    Assert.Equal(".pdf", Path.GetExtension(strReport));
                    Assert.Contains("4711", File.ReadAllText(strReport));
                }
            }
        }
    }
}
