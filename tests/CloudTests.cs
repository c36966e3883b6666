/*
 * Exercises the cloud client libraries against a local HTTP service that the class fixture starts
 * from cloud_service.py, seeded with one customer tree and two brands. Before any test runs, the
 * fixture copies the app's appSettings into this domain's config, with the default loopback
 * address swapped for the service's port. All tests share that one process and the process-wide
 * settings. Error-path tests repoint the URL settings at a closed port or at an HttpListener that
 * sends canned replies, and they restore the fixture URL in a finally block. SetSettings is the
 * single place that rewrites the settings and forces them to be read again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Honeywell.Licensing.Common.Framework.Services;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cloud libraries against the stand-in service (stubs/CloudService), started on a free port
    /// with the app's URL settings pointed at it.
    /// </summary>
    public class CloudTests : IClassFixture<CloudTests.CloudService>
    {
        const string Token = "test-token";
        /// <summary>
        /// 3000 bytes of i * 7 truncated to a byte, so the content varies along the file and any
        /// round trip that drops or shifts bytes fails the equality checks.
        /// </summary>
        static readonly byte[] Bytes = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
        /// <summary>
        /// xUnit creates one fixture for the whole class before its first test and disposes it
        /// after the last, so every test talks to the same service and sees the files earlier tests
        /// uploaded.
        /// </summary>
        readonly CloudService _service;

        public CloudTests(CloudService service)
        {
            _service = service;
        }

        public class CloudService : IDisposable
        {
            public readonly string Url;
            /// <summary>
            /// Field initializers run before the constructor body, so the directory already exists
            /// when the seed files are written into it.
            /// </summary>
            readonly string _dataDir = NewDir();
            readonly Process _process;

            public CloudService()
            {
                // Ids 7, 70 and 700 are the customer, site and building that the tests use
                // throughout; the customer tree test expects exactly one of each.
                File.WriteAllText(Path.Combine(_dataDir, "customers.json"), "[{\"Id\":7,\"Name\":\"Acme\",\"Sites\":[{\"Id\":70,\"Name\":\"North\",\"CustomerId\":7,\"LicenceCount\":2,"
                    + "\"Buildings\":[{\"Id\":700,\"BuildingTypeId\":1,\"Name\":\"Hall\",\"SiteId\":70}]}]}]");
                // The brand test expects both brands in this order and parser id 5 on the first;
                // ImportPanel and the CSR uploads pass brand 3 with parser 5.
                File.WriteAllText(Path.Combine(_dataDir, "brands.json"), "[{\"Id\":3,\"BrandName\":\"Zenvefen\",\"ConfigFileParserId\":5},{\"Id\":4,\"BrandName\":\"Other\",\"ConfigFileParserId\":6}]");
                int port = FreePort();
                // Walks up from the test assembly's folder until one of its ancestors holds the
                // service script, so the tests work from any build output depth.
                string root = Path.GetDirectoryName(new Uri(typeof(CloudTests).Assembly.CodeBase).LocalPath);
                while (!File.Exists(Path.Combine(root, "stubs", "CloudService", "cloud_service.py")))
                    root = Path.GetDirectoryName(root);
                // The script gets the port and the seeded data directory as its two arguments.
                _process = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(root, "stubs", "CloudService", "cloud_service.py")}\" {port} \"{_dataDir}\"") { UseShellExecute = false });
                Url = $"http://127.0.0.1:{port}/";
                // Polls up to 100 times at 100 ms intervals, about ten seconds, and stops at the
                // first accepted connection. If the service never answers, setup goes on and the
                // tests fail on their first call.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                // Every appSetting of the app's App.config, with its service address moved to this port.
                var appConfig = new XmlDocument();
                appConfig.Load(Path.Combine(root, "Honeywell.Zenvefen", "App.config"));
                SetSettings(appConfig.SelectNodes("//appSettings/add").Cast<XmlElement>()
                    .ToDictionary(e => e.GetAttribute("key"), e => e.GetAttribute("value").Replace("http://127.0.0.1:8089/", Url)));
            }

            public void Dispose()
            {
                // Only the service process is stopped; the temporary directories stay on disk.
                _process.Kill();
                _process.Dispose();
            }
        }

        static string NewDir()
        {
            // The GUID in "N" form (32 hex digits) keeps each directory unique across tests and
            // runs.
            string dir = Path.Combine(Path.GetTempPath(), "cloudtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string NewFile(string name, byte[] bytes)
        {
            // Each file gets its own fresh directory, so it keeps exactly the given name, which
            // the tests later compare with the FileName the service reports.
            string path = Path.Combine(NewDir(), name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        static int FreePort()
        {
            // Binding port 0 lets the system pick a free loopback port. The listener is then
            // stopped so that the caller, or nobody in the closed-port test, can use that number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Writes the settings to this domain's config file and makes ConfigurationManager read it
        /// again (Mono keeps the loaded configuration in ClientConfigurationSystem.cfg).
        /// </summary>
        static void SetSettings(IDictionary<string, string> settings)
        {
            // Opens the config file of the running test domain, the one ConfigurationManager
            // reads, rather than the app's own App.config.
            var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            foreach (var setting in settings)
            {
                // Removing before adding leaves each key with only the new value, and keys not in
                // the dictionary keep their current values.
                config.AppSettings.Settings.Remove(setting.Key);
                config.AppSettings.Settings.Add(setting.Key, setting.Value);
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // The null-conditional steps make this a no-op where the runtime has no such private
            // fields; where they exist, clearing cfg makes the next read load the saved file.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }

        /// <summary>Uploads a file, associates it and finalizes one panel at the address given.</summary>
        static async Task<PanelImportModel> ImportPanel(RemoteProgrammingService service, int buildingId, string fileName, string panelAddress, string panelName)
        {
            // Order matters: the upload gives the file id, the association with brand 3 and parser
            // 5 returns a model, and that model, with one panel added, is posted to Finalize,
            // which must answer 201.
            string fileId = (await service.UploadFiletoInventory(Token, NewFile(fileName, Bytes), buildingId.ToString(), true)).parameterValues.FileId;
            PanelImportModel model = (await service.AssociatePanels(Token, fileId, buildingId, 3, 5)).parameterValues;
            model.PanelAssociationList.Add(new PanelImportAssociationModel { ImportPanelAddress = panelAddress, NewPanelName = panelName });
            Assert.Equal(201, (await service.Finalize(Token, fileId, buildingId, model)).statusCode);
            return model;
        }

        [Fact]
        public async Task GetCustomersReturnsTheCustomerSiteBuildingTree()
        {
            // GetCustomers takes the base URL as an argument instead of reading it from settings.
            // This is why the closed-port test can call it without changing the settings.
            var response = await new FlexeraLicensingService().GetCustomers(_service.Url, Token);

            Assert.True(response.Status);
            var customer = response.Data.Single();
            Assert.Equal("Acme", customer.Name);
            var site = customer.Sites.Single();
            Assert.Equal(7, site.CustomerId);
            var building = site.Buildings.Single();
            Assert.Equal(700, building.Id);
            Assert.Equal("Hall", building.Name);
        }

        [Fact]
        public async Task ProjectBackupIsListedAndDownloadsThroughTheBlobWithTheSameBytes()
        {
            var service = new ConfigFileUploadDownload();
            // Uploads to building 700, then checks that the listing shows the same id, name and
            // size. Both download forms must return identical bytes: by the listed URI, and by
            // token, building and file id.
            var upload = await service.UploadConfigFile(Token, NewFile("Backup.fsb", Bytes), 700);
            Assert.Equal(StatusCode.Success, upload.StatusCode);

            var list = await service.GetListOfFiles(Token, 700);
            var file = list.Result.Single(f => f.FileId == upload.Result.FileId);
            Assert.Equal("Backup.fsb", file.FileName);
            Assert.Equal(Bytes.Length, file.FileSize);

            string target = Path.Combine(NewDir(), file.FileName);
            var download = await service.DownloadFile(file.FileURI, target);
            Assert.True(download.Result);
            Assert.Equal(Bytes, File.ReadAllBytes(target));

            var byId = await service.DownloadFile(Token, 700, file.FileId, Path.Combine(NewDir(), "byid.fsb"));
            Assert.Equal(Bytes, File.ReadAllBytes(byId.Result));
        }

        [Fact]
        public async Task SiteInventoryKeepsTheSiteFilesAndImportsItsPanels()
        {
            var inventory = new SiteInventory();
            // Works on site 70 instead of a building. The first association lists no panels; after
            // finalizing one panel at address 1, a second association returns it as Lobby.
            var upload = await inventory.UploadConfigFile(Token, NewFile("Site.fsb", Bytes), 70);
            string fileId = upload.Result.FileId;
            Assert.Contains((await inventory.GetListOfFiles(Token, 70)).Result, f => f.FileId == fileId && f.FileName == "Site.fsb");
            var download = await inventory.DownloadFile(Token, 70, fileId, Path.Combine(NewDir(), "site.fsb"));
            Assert.Equal(Bytes, File.ReadAllBytes(download.Result));

            var parse = new ConfigFileParseInput { BrandId = 3, FileParserId = 5 };
            var model = await inventory.AssociatePanelsAsync(Token, 70, fileId, parse);
            Assert.Equal(fileId, model.FileID);
            Assert.Empty(model.PanelList);
            var post = new PanelImportPostModel { siteId = 70, FileName = model.FileName, PanelAssociationList = new List<PanelImportAssociationModel> { new PanelImportAssociationModel { ImportPanelAddress = "1", NewPanelName = "Lobby" } } };
            // The service reports the import as a count followed by the file name.
            Assert.Equal("1 panel(s) imported from Site.fsb", await inventory.FinalizeImportAsync(Token, 70, fileId, post));

            Assert.Equal("Lobby", (await inventory.AssociatePanelsAsync(Token, 70, fileId, parse)).PanelList.Single().Name);
        }

        [Fact]
        public async Task CentralStationReportIsDownloadedAsAZipHoldingTheReport()
        {
            var service = new RemoteProgrammingService();
            // Brand 3 and parser 5 match the seeded brand; the upload's nullable file id becomes
            // fileMetaId for the report request.
            var upload = await service.UploadConfigtoCSR(Token, NewFile("Csr.fsb", Bytes), "700", 0, true, "1", 3, 5);
            Assert.True(upload.status);

            var request = new UdactCSRReportRequest { buildingIds = new[] { 700 }, reportFormatTypeId = 1, fileMetaId = upload.fileId.Value, accountNumber = "4711" };
            string zip = await service.DownloadCSRReport(Token, request);
            string dir = NewDir();
            // The returned string is the path of a zip file, which must hold exactly one PDF whose
            // text contains the requested account number.
            ZipFile.ExtractToDirectory(zip, dir);
            string report = Directory.GetFiles(dir).Single();
            Assert.Equal(".pdf", Path.GetExtension(report));
            Assert.Contains("4711", File.ReadAllText(report));
        }

        [Fact]
        public async Task CsrUploadWithNotificationReportsItsStatus()
        {
            string uploadId = await new RemoteProgrammingService().UploadConfigtoCSRwithNotification(Token, NewFile("Notify.fsb", Bytes), "700", 0, true, "1", 3, 5);

            // The upload returns an id instead of a result object, and the status lookup takes
            // building 700 with that id.
            var status = await new CentralStationReport().GetCsrConfigUploadStatus(Token, 700, uploadId);
            Assert.Equal("Success", status.Message);
            Assert.True(status.FileMetaId > 0);
        }

        [Fact]
        public async Task InventoryBackupImportsPanelsThatTheMetadataLists()
        {
            var service = new RemoteProgrammingService();
            // The returned model carries customer 7 and site 70, found from building 700 in the
            // seeded tree. The metadata then lists brand 3 and the panel at address 2 labelled
            // Main.
            var model = await ImportPanel(service, 700, "Import.fsb", "2", "Main");
            Assert.Equal(7, model.CustomerID);
            Assert.Equal(70, model.siteId);

            // The uploaded backup is found in the building's list by the model's file id, and
            // downloading it by id must give the uploaded bytes back.
            var file = (await service.GetProjectBackupFiles(Token, "700")).Single(f => f.FileId == model.FileID);
            string path = await service.DownloadBackupFile(Token, 700, file.FileId, Path.Combine(NewDir(), file.FileName));
            Assert.Equal(Bytes, File.ReadAllBytes(path));

            var metaData = await service.GetPanelMetaData(Token, "700");
            Assert.Equal("3", metaData.parameterValues.brand);
            Assert.Equal("Main", metaData.parameterValues.NodeList.panelList.Single(p => p.nodeAddress == "2").nodeLabel);
        }

        [Fact]
        public async Task ConfigurationWrittenToAPanelIsReadBackThroughTheBlob()
        {
            var service = new RemoteProgrammingService();
            // Building 701 keeps this panel's metadata apart from the panels other tests import
            // into 700.
            await ImportPanel(service, 701, "Remote.fsb", "5", "Remote");
            var panel = (await service.GetPanelMetaData(Token, "701")).parameterValues;
            // An empty maintenance request only has to yield a correlation id.
            Assert.NotNull((await service.GetPanelMaintanaceDate(Token, new MaintananceRequest())).correlationId);

            DataResponse<string> sasUrl = await service.GetSAASUrl(Token);
            Assert.True(sasUrl.Status);
            using (var client = new WebClient())
                client.UploadData(sasUrl.Data.Replace("?", "/panel5.bin?"), "PUT", Bytes);
            var write = await service.DownloadCongiuration(Token, "panel5.bin", panel, "701", "0000", "0", "FFFF", "1");
            // Both the write and the read return a correlation id, and completion is confirmed
            // through GetStatusInfo. The read's status carries a FilePath that is then downloaded
            // and compared with Bytes.
            Assert.Equal(StatusEnum.Completed, (await service.GetStatusInfo(Token, write.correlationId)).status);

            var read = await service.UploadCongiuration(Token, panel, "701", "0", "FFFF");
            var status = await service.GetStatusInfo(Token, read.correlationId);
            Assert.Equal(StatusEnum.Completed, status.status);
            string target = Path.Combine(NewDir(), "read.bin");
            Assert.True((await new ConfigFileUploadDownload().DownloadFile(status.FilePath, target)).Result);
            Assert.Equal(Bytes, File.ReadAllBytes(target));
        }

        [Fact]
        public async Task EsdBrandsComeFromTheService()
        {
            var brands = await new RemoteProgrammingService().GetEsdBrandDetails(Token);

            Assert.Equal(new[] { "Zenvefen", "Other" }, brands.Select(b => b.BrandName));
            Assert.Equal(5, brands[0].ConfigFileParserId);
        }

        [Fact]
        public async Task LicenceFileIsRefused()
        {
            var service = new FlexeraLicensingService();

            // Any licence bytes are refused with the generic message, and the voucher request
            // fails with null Data.
            var check = await service.IsValidLicenseFile("00:11:22:33:44:55", Bytes);
            Assert.False(check.Status);
            Assert.Equal("An error has occurred. Please try again.", check.Description);
            var limits = new[] { new Honeywell.Licensing.Common.Tools.Models.PanelLicenseLimit { LicenseName = "Devices", UnitsPerLicense = 100 } };
            var vouchers = await service.GetPanelVouchers("00:11:22:33:44:55", limits, Bytes, true);
            Assert.False(vouchers.Status);
            Assert.Null(vouchers.Data);
        }

        // Job: the README's example of a caller of the cloud libraries compiles and runs as written.
        [Fact]
        public void ReadmeExampleRunsAgainstTheStandIn()
        {
            string root = Path.GetDirectoryName(new Uri(typeof(CloudTests).Assembly.CodeBase).LocalPath);
            string readme = root;
            // Walks up from the test output folder to the first directory that holds a README.md.
            while (!File.Exists(Path.Combine(readme, "README.md")))
                readme = Path.GetDirectoryName(readme);
            string[] lines = File.ReadAllLines(Path.Combine(readme, "README.md"));
            // The example starts at the first line reading exactly "    using System;". It runs
            // until the first line that is neither empty nor indented by four spaces, and that
            // indentation is stripped.
            int start = Array.IndexOf(lines, "    using System;");
            string dir = NewDir();
            File.WriteAllLines(Path.Combine(dir, "example.cs"), lines.Skip(start).TakeWhile(l => l == "" || l.StartsWith("    ")).Select(l => l.Length > 4 ? l.Substring(4) : l));
            foreach (string file in Directory.GetFiles(root, "*.dll").Concat(new[] { Path.Combine(root, "Honeywell.Zenvefen.exe") }))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // Next to the libraries and the app executable, the test domain's config is copied as
            // example.exe.config. The compiled example therefore reads the same settings, pointed
            // at this fixture's service.
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(dir, "example.exe.config"));

            Func<string, string, string> run = (program, arguments) =>
            {
                using (var process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    // Both compiling with mcs and running with mono must exit with 0; run returns
                    // the captured standard output for comparison.
                    Assert.Equal(0, process.ExitCode);
                    return output;
                }
            };
            run("mcs", "-r:Honeywell.Zenvefen.exe example.cs");
            // Trim removes the final newline before the output is split into its three expected
            // lines.
            Assert.Equal(new[] { "Panel: Lobby", "Site files: 0", "Licence file accepted: False" }, run("mono", "example.exe").Trim().Split('\n'));
        }

        [Fact]
        public async Task BadRequestAnswersTakeTheErrorPaths()
        {
            var service = new RemoteProgrammingService();
            string file = NewFile("Twice.fsb", Bytes);
            // The first upload of the file succeeds with 200. Repeating it with false as the last
            // argument gives null parameterValues and an "already exists" description.
            Assert.Equal(200, (await service.UploadFiletoInventory(Token, file, "700", true)).statusCode);

            var again = await service.UploadFiletoInventory(Token, file, "700", false);
            Assert.Null(again.parameterValues);
            Assert.Contains("already exists", again.responseDescription);

            // Building 999 has no panels, so the service answers 400 with a description naming the
            // building.
            var metaData = await service.GetPanelMetaData(Token, "999");
            Assert.Equal(400, metaData.statusCode);
            Assert.Equal("No panel is associated with building 999", metaData.responseDescription);
        }

        // Replies the metadata parse cannot use, an error object or metadata without its node list,
        // give an error result.
        [Theory]
        [InlineData(500, "{\"Message\":\"An error has occurred.\"}")]
        [InlineData(200, "{\"statusCode\":200,\"responseDescription\":\"Success\",\"parameterValues\":{\"brand\":\"3\",\"nodeList\":null}}")]
        public async Task UnusableMetadataReplyGivesAnErrorResult(int status, string body)
        {
            // The listener answers exactly one request. GetContext blocks until the metadata call
            // arrives, and the reply task is awaited only after the asserts, so a failure inside
            // it still surfaces.
            string url = $"http://127.0.0.1:{FreePort()}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Only FMServiceUrl is moved here, and the finally block puts the fixture URL back so
            // later tests reach the service again.
            SetSettings(new Dictionary<string, string> { { "FMServiceUrl", url } });
            try
            {
                var reply = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                var metaData = await new RemoteProgrammingService().GetPanelMetaData(Token, "700");
                Assert.Equal(status, metaData.statusCode);
                Assert.Null(metaData.parameterValues);
                Assert.False(string.IsNullOrEmpty(metaData.responseDescription));
                await reply;
            }
            finally
            {
                listener.Close();
                SetSettings(new Dictionary<string, string> { { "FMServiceUrl", _service.Url } });
            }
        }

        // Upload replies that are no upload result: the service's error text for a file that is
        // there already, and a gateway's error page (no JSON). The CSR uploads give the failure
        // with the exception's message instead of throwing from their catch blocks.
        [Fact]
        public async Task UnreadableUploadReplyGivesTheExceptionMessage()
        {
            var service = new RemoteProgrammingService();
            string file = NewFile("Exists.fsb", Bytes);
            // A first CSR upload with false succeeds; the identical second one must fail and carry
            // the service's "already exists" text in message.
            Assert.True((await service.UploadConfigtoCSR(Token, file, "700", 0, false, "1", 3, 5)).status);
            var again = await service.UploadConfigtoCSR(Token, file, "700", 0, false, "1", 3, 5);
            Assert.False(again.status);
            Assert.Contains("already exists", again.message);

            string url = $"http://127.0.0.1:{FreePort()}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            SetSettings(new Dictionary<string, string> { { "FMServiceUrl", url } });
            try
            {
                var reply = Task.Run(() =>
                {
                    // Two requests are answered, one each for the plain CSR upload and the
                    // notification upload, both with a 502 HTML page. Each uploaded body is read
                    // to the end before the reply is sent.
                    for (int i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        context.Request.InputStream.CopyTo(Stream.Null);
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes("<html><body>502 Bad Gateway</body></html>");
                        context.Response.StatusCode = 502;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                });
                var upload = await service.UploadConfigtoCSR(Token, NewFile("Gateway.fsb", Bytes), "700", 0, true, "1", 3, 5);
                Assert.False(upload.status);
                Assert.False(string.IsNullOrEmpty(upload.message));
                // The notification upload returns a string, which must be non-empty for a 502
                // reply as well.
                Assert.False(string.IsNullOrEmpty(await service.UploadConfigtoCSRwithNotification(Token, NewFile("Gateway.fsb", Bytes), "700", 0, true, "1", 3, 5)));
                await reply;
            }
            finally
            {
                listener.Close();
                SetSettings(new Dictionary<string, string> { { "FMServiceUrl", _service.Url } });
            }
        }

        /// <summary>
        /// Points the service URLs at a local listener that answers one call with the status and
        /// body given, runs it and puts the URLs back.
        /// </summary>
        async Task Answering(int status, string body, Func<Task> run)
        {
            string url = $"http://127.0.0.1:{FreePort()}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Both FMServiceUrl and ServiceUrl move to the listener, so run must make at least one
            // call to either one. With no call, GetContext never returns and awaiting reply hangs;
            // any second call gets no answer.
            SetSettings(new Dictionary<string, string> { { "FMServiceUrl", url }, { "ServiceUrl", url } });
            try
            {
                var reply = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    context.Request.InputStream.CopyTo(Stream.Null);
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                await run();
                await reply;
            }
            finally
            {
                listener.Close();
                SetSettings(new Dictionary<string, string> { { "FMServiceUrl", _service.Url }, { "ServiceUrl", _service.Url } });
            }
        }

        // Find 88: a refused report request gives the service's answer, not a report file.
        [Fact]
        public async Task RefusedCsrReportGivesTheAnswerNotAFile()
        {
            await Answering(401, "Authorization has been denied for this request.", async () =>
            {
                var request = new UdactCSRReportRequest { buildingIds = new[] { 700 }, reportFormatTypeId = 1, fileMetaId = 1, accountNumber = "4711" };
                // On a 401, DownloadCSRReport returns the service's reply text where it would
                // otherwise return the path of the zip.
                Assert.Equal("Authorization has been denied for this request.", await new RemoteProgrammingService().DownloadCSRReport(Token, request));
            });
        }

        // Find 90: a backup file the service does not find leaves the file there as it was.
        [Fact]
        public async Task MissingBackupFileKeepsTheLocalFile()
        {
            string target = NewFile("Kept.fsb", Bytes);
            // The target already holds Bytes. On a 404 the reply text is returned, and the file
            // must still hold the same bytes afterwards.
            await Answering(404, "File 9 not found", async () =>
            {
                Assert.Equal("File 9 not found", await new RemoteProgrammingService().DownloadBackupFile(Token, 700, "9", target));
            });
            Assert.Equal(Bytes, File.ReadAllBytes(target));
        }

        // Find 93: a refused backup upload is a failure.
        [Fact]
        public async Task RefusedInventoryUploadIsAFailure()
        {
            await Answering(500, "{\"Message\":\"An error has occurred.\"}", async () =>
            {
                var upload = await new RemoteProgrammingService().UploadFiletoInventory(Token, NewFile("Refused.fsb", Bytes), "700", true);
                // A 500 answer must come back as a non-200 status with no parameterValues.
                Assert.NotEqual(200, upload.statusCode);
                Assert.Null(upload.parameterValues);
            });
        }

        // Find 95 (and Finalize, the same fault): a failed association or finalize is a failure.
        [Fact]
        public async Task FailedAssociationIsAFailure()
        {
            var service = new RemoteProgrammingService();
            // Each Answering call serves one request. The association gets a 500 error object, and
            // Finalize gets a 401 whose body is a bare JSON string; neither may report 201 or
            // carry parameterValues.
            await Answering(500, "{\"Message\":\"An error has occurred.\"}", async () =>
            {
                var associate = await service.AssociatePanels(Token, "9", 700, 3, 5);
                Assert.NotEqual(201, associate.statusCode);
                Assert.Null(associate.parameterValues);
            });
            await Answering(401, "\"Unauthorized\"", async () =>
            {
                var finalize = await service.Finalize(Token, "9", 700, new PanelImportModel());
                Assert.NotEqual(201, finalize.statusCode);
                Assert.Null(finalize.parameterValues);
            });
        }

        [Fact]
        public async Task UnreachableServiceTakesTheErrorPaths()
        {
            // A port taken from FreePort has nothing listening once the probe listener stops, so
            // every connection to it is refused.
            string closed = $"http://127.0.0.1:{FreePort()}/";
            Assert.False((await new FlexeraLicensingService().GetCustomers(closed, Token)).Status);

            // BaseUrl and FMServiceUrl are moved to the closed port; ServiceUrl keeps the fixture
            // URL. The listing, metadata and both CSR uploads must all report failure instead of
            // throwing.
            SetSettings(new Dictionary<string, string> { { "BaseUrl", closed }, { "FMServiceUrl", closed } });
            try
            {
                var list = await new ConfigFileUploadDownload().GetListOfFiles(Token, 700);
                Assert.Equal(StatusCode.Failure, list.StatusCode);
                Assert.Null(list.Result);

                var metaData = await new RemoteProgrammingService().GetPanelMetaData(Token, "700");
                Assert.Null(metaData.parameterValues);
                Assert.False(string.IsNullOrEmpty(metaData.responseDescription));

                var upload = await new RemoteProgrammingService().UploadConfigtoCSR(Token, NewFile("Closed.fsb", Bytes), "700", 0, true, "1", 3, 5);
                Assert.False(upload.status);
                Assert.False(string.IsNullOrEmpty(upload.message));
                Assert.False(string.IsNullOrEmpty(await new RemoteProgrammingService().UploadConfigtoCSRwithNotification(Token, NewFile("Closed.fsb", Bytes), "700", 0, true, "1", 3, 5)));
            }
            finally
            {
                // Restores both URLs so that later tests reach the fixture service again.
                SetSettings(new Dictionary<string, string> { { "BaseUrl", _service.Url }, { "FMServiceUrl", _service.Url } });
            }
        }
    }
}
