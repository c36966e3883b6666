/*
 * Builds two SQLite databases from the solution's SQL scripts, points the application settings at
 * them, and then exercises the customer, panel, configuration, template, conversion, report and
 * export code against them. xUnit creates one AddressableDbFixture for the test class and hands
 * the same instance to every test. The databases therefore persist across tests in the class, and
 * tests keep their rows apart with distinct customer first names or by deleting what they add. The
 * fixture constructor writes the settings before any test builds a Manager or Customer. A panel
 * must have its revision's feature map loaded before factory defaults are filled in, so the
 * helpers do that in a fixed order. FACP's event-code lists are static and must be cleared by any
 * test that fills them.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Builds the addressable configuration and fixed databases from Honeywell.Zenvefen/Database/*.sql
    /// (schema, then the .data.sql reference rows) and points the appSettings the Manager reads at them.
    /// </summary>
    public class AddressableDbFixture
    {
        /// <summary>
        /// Home of both database files and of every file the export tests write. It is public so
        /// the tests can build paths in it. The folder is not emptied between runs; only the two
        /// databases are truncated by CreateDb.
        /// </summary>
        public string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddressableTests");

        /// <summary>
        /// The order matters: make the folder, find the scripts, build both databases, and only
        /// then rewrite the settings that name them.
        /// </summary>
        public AddressableDbFixture()
        {
            // CreateDirectory does nothing when the folder already exists, so files left from an
            // earlier run stay until they are overwritten.
            Directory.CreateDirectory(strDir);
            // The program runs from a build output folder somewhere below the solution, so the
            // search for the scripts starts here and climbs one parent per pass.
            string strScripts = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd is needed because BaseDirectory ends in a separator. For "/s/bin/Debug/",
            // GetDirectoryName would return "/s/bin/Debug" and the loop would never climb; after
            // trimming it returns "/s/bin". If the folder is never found, GetDirectoryName reaches
            // null at the root and Path.Combine throws ArgumentNullException.
            while (!Directory.Exists(Path.Combine(strScripts, "Honeywell.Zenvefen", "Database")))
                strScripts = Path.GetDirectoryName(strScripts.TrimEnd('/', '\\'));
            strScripts = Path.Combine(strScripts, "Honeywell.Zenvefen", "Database");

            // Keys and values alternate in one call, so one save and one refresh apply all five
            // settings. Both CreateDb calls run as arguments before SetSettings, so both files are
            // fully built when the path settings are written.
            SetSettings(
                "ConnectionString", "Provider=Microsoft.Jet.OLEDB.4.0;",
                "Credentials", ";",
                "DownloadDBPathAddressable", "Data Source=" + CreateDb(strScripts, "ConfigureDB"),
                "FixedDBPathAddressable", "Data Source=" + CreateDb(strScripts, "FixedDB"),
                "DatabaseUpgrade", "TRUE");
        }

        /// <summary>
        /// Creates or truncates the named database, runs its schema scripts and then its data
        /// scripts statement by statement, and returns the file path.
        /// </summary>
        string CreateDb(string strScripts, string strName)
        {
            // The file keeps the .mdb name the Jet-style settings expect, but OleDbConnection
            // opens it as a SQLite file at its Data Source path.
            string strPath = Path.Combine(strDir, strName + ".mdb");
            // OleDbConnection.Open throws FileNotFoundException for a missing file, so an empty
            // file is written first. SQLite treats a zero-length file as an empty database. This
            // also discards tables left by an earlier run.
            File.WriteAllBytes(strPath, new byte[0]);
            // One data access object is reused for every statement of this database.
            DataAccessLayerBaseClass objDb = NewDb(strPath);
            // Only files starting with the database name are taken, and any path containing
            // "Conventional" is skipped. OrderBy on Contains(".data.") sorts false before true, so
            // "ConfigureDB.sql" runs before "ConfigureDB.data.sql" and the tables exist before
            // their reference rows. ThenBy fixes the order within each group. Statements end where
            // a semicolon meets a line end, with either LF or CRLF.
            foreach (string strScript in Directory.GetFiles(strScripts, strName + "*.sql")
                .Where(s => !s.Contains("Conventional")).OrderBy(s => s.Contains(".data.")).ThenBy(s => s))
                foreach (string strStatement in File.ReadAllText(strScript).Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.None))
                {
                    // Whole lines starting with "--" are dropped before the rest is joined back
                    // with LF. A CRLF file leaves '\r' at each line end, which only the outer Trim
                    // removes at the edges.
                    string strSql = string.Join("\n", strStatement.Split('\n').Where(l => !l.TrimStart().StartsWith("--"))).Trim();
                    // Chunks that hold only comments or blank lines are skipped. TrimEnd strips
                    // the semicolon the last statement keeps when no line break follows it.
                    if (strSql.Length > 0)
                        objDb.ExecuteQuery(strSql.TrimEnd(';'));
                }
            // The caller puts this path after "Data Source=" in the setting value.
            return strPath;
        }

        /// <summary>
        /// Writes the settings to this domain's config file and makes ConfigurationManager read it again
        /// (Mono keeps the loaded configuration in ClientConfigurationSystem.cfg).
        /// </summary>
        public static void SetSettings(params string[] arrKeyValues)
        {
            // Opens the config file of this AppDomain itself, so the saved settings are the ones
            // ConfigurationManager.AppSettings reads in the code under test.
            var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // An odd number of arguments makes the read at i + 1 throw IndexOutOfRangeException.
            for (int i = 0; i < arrKeyValues.Length; i += 2)
            {
                // Removing first ensures the key ends up holding only the new value, whether or
                // not the file already had it.
                config.AppSettings.Settings.Remove(arrKeyValues[i]);
                config.AppSettings.Settings.Add(arrKeyValues[i], arrKeyValues[i + 1]);
            }
            // Modified writes only the settings changed here back to the file.
            config.Save(ConfigurationSaveMode.Modified);
            // Makes the next AppSettings read reload the section from the saved file.
            ConfigurationManager.RefreshSection("appSettings");
            // Each ?. makes the step a no-op where the field does not exist, so on a runtime
            // without it only RefreshSection applies.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }

        /// <summary>
        /// Used both by the fixture and by tests that run raw SQL against a database file. The
        /// string pairs the provider of the ConnectionString setting with the given path.
        /// </summary>
        public static DataAccessLayerBaseClass NewDb(string strPath)
        {
            return DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDb, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strPath + ";");
        }
    }

    // PKPlus Manager (PKPlus/Panel) and IO (PKPlus/IO) on the addressable databases.
    public class AddressableTests : IClassFixture<AddressableDbFixture>
    {
        /// <summary>
        /// The same fixture instance for every test in this class, so its strDir and databases are
        /// shared.
        /// </summary>
        readonly AddressableDbFixture _db;

        public AddressableTests(AddressableDbFixture db)
        {
            _db = db;
        }

        /// <summary>
        /// Saves a customer with fixed contact data and asserts that the save returns 0. The
        /// CustomerID read after the save is the one the other calls take. Each test passes its own
        /// first name, so counts and lookups by name do not collide.
        /// </summary>
        static int NewCustomer(string strFirstName)
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = strFirstName;
            objCustomer.LastName = "Lee";
            objCustomer.PanelType = "FacpES200";
            objCustomer.PhoneNumber = "5550100";
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer.CustomerID;
        }

        // A panel of the given type and revision filled with the factory defaults of the fixed database.
        static FACP NewPanel(Manager objManager, int intPanelType, int intFirmware, int intRevision)
        {
            // The panel object is built from type and firmware alone; the revision is set on the
            // next line. getFeatureValueMap takes that revision and must return 0 before
            // fillFacpWithFactoryDefaults can fill the panel by ref.
            FACP objFacp = FacpObject.CreatePanelObject(intPanelType, intFirmware);
            objFacp.intRevisionID = intRevision;
            Assert.Equal(0, objManager.getFeatureValueMap(intRevision));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            return objFacp;
        }

        static FACP NewES200(Manager objManager)
        {
            // Type 5, firmware 1, revision 8. PanelCatalogue_LookupByName shows the catalogue
            // gives revision 8 and type 5 for "FacpES200", the panel type NewCustomer saves.
            return NewPanel(objManager, 5, 1, 8);
        }

        // Job: a customer is added, found, updated and deleted; a missing one is reported.
        [Fact]
        public void Customer_AddFindUpdateDelete()
        {
            // Flow: save, read back by id, change one field, update, read again, then delete
            // twice.
            int intId = NewCustomer("Ann");
            Customer objFound = new Customer();
            // getCustomer fills the object passed by ref and returns 0 when the id exists.
            Assert.Equal(0, objFound.getCustomer(ref objFound, intId));
            Assert.Equal("Ann", objFound.FirstName);

            objFound.City = "Springfield";
            // The update is keyed by the id passed in; the read on the next lines uses a fresh
            // object, so the city must come from the database.
            Assert.Equal(0, objFound.UpdateCustomer(intId));
            Customer objUpdated = new Customer();
            objUpdated.getCustomer(ref objUpdated, intId);
            Assert.Equal("Springfield", objUpdated.City);

            Assert.Equal(0, objFound.DeleteCustomer(intId));
            // A second delete of the same id returns 1, not 0.
            Assert.Equal(1, objFound.DeleteCustomer(intId));
        }

        // Job: the multi-PC in-use lock: a PC is added once, seen as in use, and removed.
        [Fact]
        public void Customer_InUseLock()
        {
            int intId = NewCustomer("Bob");
            Customer objCustomer = new Customer();

            // Two different PCs can each add the same customer and both get 0.
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, "PC1"));
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, "PC2"));
            // Adding PC1 again while its row exists returns 2.
            Assert.Equal(2, objCustomer.addCustomerToInUseCustData(intId, "PC1"));
            // Checking from PC2 while PC1 still holds the customer returns 2.
            Assert.Equal(2, objCustomer.CheckCustomerInUseData(intId, "PC2"));

            Assert.Equal(0, objCustomer.RemoveCustomerFromInUseCustData(intId, "PC1"));
            // After PC1's own row is removed, the check from PC1 returns 0 even though PC2's row
            // is still there.
            Assert.Equal(0, objCustomer.CheckCustomerInUseData(intId, "PC1"));
            // A customer id no row uses, int.MaxValue, makes the check return 1.
            Assert.Equal(1, objCustomer.CheckCustomerInUseData(int.MaxValue, "PC1"));
        }

        // Job: the panel catalogue gives revision, firmware and panel type of a panel name.
        [Fact]
        public void PanelCatalogue_LookupByName()
        {
            Manager objManager = new Manager();
            PanelRevisionAddr objRevision = new PanelRevisionAddr();

            // A known panel name returns 0 and fills the revision object by ref; an unknown name
            // returns 1.
            Assert.Equal(0, objManager.getPanelInformation("FacpES200", ref objRevision));
            Assert.Equal(8, objRevision.lngPanelRevisionID);
            Assert.Equal(5, objRevision.intPanelType);
            Assert.Equal(1, objManager.getPanelInformation("No Such Panel", ref objRevision));

            // The lookup by number gives the newest revision with its text and assembly name. For
            // "9200" it is revision 6, the revision NewPanel(…, 2, 40, 6) uses elsewhere.
            PanelRevisionAddr objLatest = objManager.getLatestPanelRevision("9600");
            Assert.Equal("636 Pt Addr.", objLatest.strpanelRevisiontext);
            Assert.Equal("Facp9600", objLatest.strAssemblyName);
            objLatest = objManager.getLatestPanelRevision("9200");
            Assert.Equal(6, objLatest.lngPanelRevisionID);
            Assert.Equal("198 Pt Addr.", objLatest.strpanelRevisiontext);
            Assert.Equal("Facp9200", objLatest.strAssemblyName);
        }

        // Job: a FACP is filled with the factory defaults, event codes and device types of its revision.
        [Fact]
        public void FillFacpWithFactoryDefaults_TakesDatabaseValues()
        {
            // Every value asserted below comes from the fixed database's .data.sql rows through
            // fillFacpWithFactoryDefaults.
            FACP objFacp = NewES200(new Manager());

            Assert.Equal("2", objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
            Assert.Equal("ADEMCO CONTACT ID", objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc);
            // adjectives is a non-generic collection, so Cast<object>() gives Assert.Contains the
            // IEnumerable<T> it needs.
            Assert.Contains("NORTH", objFacp.deviceConfigData.adjectives.Cast<object>());
            // The event index is the device type code: 8 is the heat detector.
            Assert.Equal("Heat", objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].EventDescription.strFeatureValueDesc);
            // The same index 8 carries a four-digit code for the primary station and two-letter
            // codes for the secondary one, so the stations are filled separately.
            Assert.Equal("0110", objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].Active.strFeatureValue);
            Assert.Equal("FA", objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[8].Active.strFeatureValue);
            Assert.Equal("FH", objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[8].Restoral.strFeatureValue);
            Assert.Equal("Photo", objFacp.deviceConfigData.udtDetectorTypes[0].strDesc);
        }

        // Job: a configuration is saved and loaded back equal, NFPA blobs included; a second save
        // under the same name and a missing configuration are reported.
        [Fact]
        public void Configuration_SaveAndLoadBack()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer("Cy");
            FACP objFacp = NewES200(objManager);
            // Two values set on different parts of the panel, device data and the record of
            // completion. Both must survive the save and load.
            objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "LOBBY";
            objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Site A";

            // The first save under "Saved" returns 0. A second save for the same customer, type
            // and name returns 3 and does not overwrite.
            Assert.Equal(0, objManager.insertConfigurationData(intId, "Saved", FACPType.Configuration, null, ref objFacp));
            Assert.Equal(3, objManager.insertConfigurationData(intId, "Saved", FACPType.Configuration, null, ref objFacp));

            // The load target needs the same panel type, firmware and revision as the saved panel;
            // only the stored values are then read into it.
            FACP objLoaded = FacpObject.CreatePanelObject(5, 1);
            objLoaded.intRevisionID = 8;
            Assert.Equal(0, objManager.getConfigurationDataFromDB(intId, FACPType.Configuration, "Saved", ref objLoaded));
            Assert.Equal("LOBBY", objLoaded.deviceConfigData.detector[0].CustomLabel.strFeatureValue);
            Assert.Equal("Site A", objLoaded.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);

            FACP objMissing = FacpObject.CreatePanelObject(5, 1);
            objMissing.intRevisionID = 8;
            // A configuration name that was never saved returns 5.
            Assert.Equal(5, objManager.getConfigurationDataFromDB(intId, FACPType.Configuration, "Other", ref objMissing));
        }

        // Job: templates: the factory default is stored, a named template is saved once, listed and deleted.
        [Fact]
        public void Templates_FactoryDefaultSaveAsListDelete()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);

            // The factory default template for revision 8 is stored and then reported as existing.
            Assert.Equal(0, objManager.InsertDefaultTemplate(8, "Factory Default", "Yes", ref objFacp));
            Assert.True(objManager.DefaultTemplateExists(8));

            // The first argument is 0 in every call here. Saving the same template name for the
            // same revision again returns 1.
            Assert.Equal(0, objManager.addTemplateData(0, 8, "Lobby Layout", ref objFacp));
            Assert.Equal(1, objManager.addTemplateData(0, 8, "Lobby Layout", ref objFacp));
            // The array is sized ahead and filled by ref; ten slots hold the names this test's
            // database has for revision 8.
            string[] arrNames = new string[10];
            Assert.Equal(0, objManager.getTemplateNames(ref arrNames, 8));
            Assert.Contains("Lobby Layout", arrNames);

            // Delete by name and revision returns 0; deleting the same name again returns 1.
            Assert.Equal(0, objManager.deleteTemplateData("Lobby Layout", 8));
            Assert.Equal(1, objManager.deleteTemplateData("Lobby Layout", 8));
        }

        // Job: the factory default is stored again over an existing one; the revision's own templates stay.
        [Fact]
        public void Templates_FactoryDefaultStoredAgain_KeepsUserTemplate()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);

            // The factory default is stored, then a user template, then the factory default again.
            // The second store must leave "Reception Layout" in the list.
            Assert.Equal(0, objManager.InsertDefaultTemplate(8, "Factory Default", "Yes", ref objFacp));
            Assert.Equal(0, objManager.addTemplateData(0, 8, "Reception Layout", ref objFacp));
            Assert.Equal(0, objManager.InsertDefaultTemplate(8, "Factory Default", "Yes", ref objFacp));
            string[] arrNames = new string[10];
            Assert.Equal(0, objManager.getTemplateNames(ref arrNames, 8));
            Assert.Contains("Reception Layout", arrNames);

            // Deleted at the end so the shared database does not keep this name for the other
            // template test.
            Assert.Equal(0, objManager.deleteTemplateData("Reception Layout", 8));
        }

        // Job: two configurations are compared setting by setting; panels of different revisions are not.
        [Fact]
        public void CompareSystemConfiguration_ListsChangedSetting()
        {
            Manager objManager = new Manager();
            FACP objFacp1 = NewES200(objManager);
            // The clone starts equal, so the only difference is the panel ID description changed
            // on the next line.
            FACP objFacp2 = (FACP)objFacp1.Clone();
            objFacp2.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = "42";
            ArrayList arlResults = new ArrayList();

            objManager.compareSystemConfiguration(objFacp1, objFacp2, ref arlResults);

            // Single selects the one row whose feature name is "Panel ID". Its section is "Central
            // Station" and its second-panel value is "42".
            SystemInformationV4 objDiff = arlResults.OfType<SystemInformationV4>().Single(r => r.strFeatureVal == "Panel ID");
            Assert.Equal("Central Station", objDiff.strFeatureDesc);
            Assert.Equal("42", objDiff.strFeatureValDesc2);

            // With revision 9 on one side and 8 on the other, the compare returns 2. arlResults is
            // reused from the first call.
            objFacp2.intRevisionID = 9;
            Assert.Equal(2, objManager.compareSystemConfiguration(objFacp1, objFacp2, ref arlResults));
        }

        // Job: a NAC setting that differs is listed even when the NAC setting before it is blank
        // on both panels.
        [Fact]
        public void CompareSystemConfiguration_ListsNacSettingAfterBlankOne()
        {
            Manager objManager = new Manager();
            FACP objFacp1 = NewES200(objManager);
            // These values are set before the clone, so both panels carry them equally, including
            // the blank NAC enabled description.
            objFacp1.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValueDesc = "0";
            objFacp1.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc = "";
            objFacp1.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc = "False";
            FACP objFacp2 = (FACP)objFacp1.Clone();
            // After the clone, only the silenceable setting differs: "False" on panel 1 and "True"
            // on panel 2.
            objFacp2.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc = "True";
            ArrayList arlResults = new ArrayList();

            objManager.compareSystemConfiguration(objFacp1, objFacp2, ref arlResults);

            // Assert.Single fails on zero or more than one row. The blank enabled setting before
            // it must add no row and must not hide the silenceable row.
            SystemInformationV4 objDiff = Assert.Single(arlResults.OfType<SystemInformationV4>());
            Assert.Equal("NAC1 Silenceable", objDiff.strFeatureVal);
            Assert.Equal("True", objDiff.strFeatureValDesc2);
        }

        // Job: the configured-vs-panel difference list for a download names the features the panel firmware lacks.
        [Fact]
        public void DownloadDifferences_ListFeatureNotOnFirmware()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);
            ArrayList arlDiff = new ArrayList();

            // The target is the FACP9600 panel type, taken from enumPanelTypes, for a panel built
            // as revision 8. The fourth argument is false.
            objManager.getFeatureDifferencesForDownload((int)enumPanelTypes.FACP9600, ref arlDiff, ref objFacp, false);

            // The one difference for this feature has the configured value "Disabled" and the N/A
            // text in place of a panel value.
            DiffUpldDownld objDiff = arlDiff.OfType<DiffUpldDownld>().Single(d => d.strFeatureDesc == "Central station Backup reporting");
            Assert.Equal("Disabled", objDiff.strConfigVal);
            Assert.Equal("Feature N/A for target panel", objDiff.strDnUpVal);
        }

        // Job: after a zone-only download, the zone differences list only zone features: a
        // firmware without any lists none, not the earlier download's feature differences.
        [Fact]
        public void ZoneDownloadDifferences_NoneWhenFirmwareHasNoZoneFeatures()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);
            ArrayList arlDiff = new ArrayList();
            // The full download difference list runs first, so that earlier result exists when the
            // zone list is built.
            objManager.getFeatureDifferencesForDownload((int)enumPanelTypes.FACP9600, ref arlDiff, ref objFacp, false);
            ArrayList arlZoneDiff = new ArrayList();

            // The zone difference list for the same target and panel must come back empty, with
            // nothing carried over from the feature differences.
            objManager.getZoneDiffForDownload((int)enumPanelTypes.FACP9600, ref arlZoneDiff, objFacp);

            Assert.Empty(arlZoneDiff);
        }

        // Job: the configured-vs-panel difference list after an upload from a 9200 with firmware
        // id 5 takes that firmware's rows and the firmware 11 rows, as the download list does.
        [Fact]
        public void UploadDifferences_9200Firmware5_TakesItsOwnAndFirmware11Rows()
        {
            Manager objManager = new Manager();
            // Type 2, firmware 40, revision 6, as the catalogue gives for "9200".
            FACP objFacp = NewPanel(objManager, 2, 40, 6);
            ArrayList arlDiff = new ArrayList();

            // Firmware id 5 is passed explicitly as the upload's firmware.
            objManager.getFeatureDifferencesForUpload(5, ref arlDiff, objFacp);

            // Exactly two rows for the same feature, one per firmware row set, as the test name
            // states.
            Assert.Equal(2, arlDiff.OfType<DiffUpldDownld>().Count(d => d.strFeatureDesc == "Central station Backup reporting"));
        }

        // Job: the event-code/device-type report of a 954 (9900) gives loop 3 devices the addresses
        // after loop 2's modules: detector 5 is 641 and module 5 is 800, as loop 2's are 323 and 482.
        [Fact]
        public void EventCodeDeviceReport_9900Loop3DevicesFollowLoop2Modules()
        {
            Manager objManager = new Manager();
            // Eight hex digits of a new GUID make the first name unique, so the saved
            // configuration belongs to a customer no other test or run shares.
            Customer objCustomer = new Customer { FirstName = "Evt" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Lee", PanelType = "954 Pt Addr.", PhoneNumber = "5550102" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            // Type 4, firmware 1, revision 7 is the panel the test name calls a 954 (9900).
            FACP objFacp = NewPanel(objManager, 4, 1, 7);
            string[] arrLoops = { "2", "3" };
            // Slot 0 goes on loop 2 and slot 1 on loop 3. Both the detector and the module of each
            // slot sit at address 5. The detectors are given type "4" and the modules type "0".
            for (int i = 0; i < arrLoops.Length; i++)
            {
                objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue = objFacp.deviceConfigData.module[i].LoopId.strFeatureValue = arrLoops[i];
                objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue = "5";
                objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = "4";
                objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue = "0";
            }
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            // A fresh panel of the same type and revision is passed to the report call after the
            // configuration is saved.
            FACP objReport = FacpObject.CreatePanelObject(4, 1);
            objReport.intRevisionID = 7;
            string strXml = null;
            bool bIsDataPresent = false;

            Assert.Equal(0, objManager.getCustomerInfoAndGenerateXmlEventCodeDevTypeMap(objCustomer.CustomerID, objReport, ref strXml, ref bIsDataPresent));
            // The report fills FACP's static lists. Joining loop, kind and address and sorting
            // makes the comparison independent of list order.
            string[] arrAddresses = FACP.arrEventCdDevPriCS.Cast<FACP.EventCdDeviceMap>().Select(d => d.strLoop + " " + d.strDetMod + " " + d.strCSAddress).OrderBy(a => a).ToArray();
            // These lists are static and would keep this test's rows for any later test that reads
            // them, so both are cleared here.
            FACP.arrEventCdDevPriCS.Clear();
            FACP.arrEventCdDevSecCS.Clear();
            // On both loops the module address is 159 above the detector's: 482 − 323 and 800 −
            // 641. Loop 3's addresses are 318 above loop 2's: 641 − 323 and 800 − 482.
            Assert.Equal(new[] { "2 Detector 323", "2 Module(Input) 482", "3 Detector 641", "3 Module(Input) 800" }, arrAddresses);
        }

        // Job: uploaded panel logs are stored, read back and deleted.
        [Fact]
        public void UploadedHistory_StoredReadDeleted()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer("Di");
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);
            // No factory defaults are needed here; only the one history line is stored.
            objFacp.historyData.historyEvents.Add("FIRE ALARM LOBBY 01/02/2024");

            // The upload type id is looked up by the name "History", and this insert returns 1,
            // not 0.
            Assert.Equal(1, objManager.insertUploadinfo(intId, objManager.getUploadTypeId("History"), objFacp));
            Assert.True(objManager.UploadFilesExists(intId, 1));

            FACP objRead = FacpObject.CreatePanelObject(5, 1);
            // Reads the stored upload back into a fresh panel by ref; the first history event must
            // match the stored line.
            objManager.getUploadInfo(intId, 1, ref objRead);
            Assert.Equal("FIRE ALARM LOBBY 01/02/2024", objRead.historyData.historyEvents[0]);

            // Deleting returns 0 the first time and 1 once nothing is left.
            Assert.Equal(0, objManager.DeleteUploadFiles(intId, 1));
            Assert.Equal(1, objManager.DeleteUploadFiles(intId, 1));
        }

        // Job: a configuration and its customer are exported to a binary file and imported back.
        [Fact]
        public void BinaryFile_ExportImport()
        {
            Manager objManager = new Manager();
            // A bare panel without database defaults; the export needs only the one label set
            // below.
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);
            objFacp.deviceConfigData.detector[3].CustomLabel.strFeatureValue = "STAIR 2";
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Eve";
            // Written inside the fixture folder, so it stays with the test databases.
            string strFile = Path.Combine(_db.strDir, "export.fst");

            Assert.Equal(0, objManager.exportToBinaryFile(objFacp, objCustomer, strFile));
            ArrayList arlImported = new ArrayList();
            // The import fills the list with the panel at index 0 and the customer at index 1; the
            // casts below depend on that order.
            Assert.Equal(0, objManager.importFromBinaryFile(strFile, ref arlImported));

            Assert.Equal("STAIR 2", ((FACP)arlImported[0]).deviceConfigData.detector[3].CustomLabel.strFeatureValue);
            Assert.Equal("Eve", ((Customer)arlImported[1]).FirstName);
            // A missing file returns −100.
            Assert.Equal(-100, objManager.importFromBinaryFile(strFile + ".missing", ref arlImported));
        }

        // Job: a configuration is exported to an Excel workbook, customer sheet first.
        [Fact]
        public void ExcelExport_WritesWorkbook()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);
            objFacp.strCustomerName = "Ann Lee";
            string strFile = Path.Combine(_db.strDir, "config.xls");

            // Page 7 (general system settings) fails on this panel: its AUX settings lists are
            // empty (FillFacpWithDefaults builds them), so the export reports -7 after saving.
            Assert.Equal(-7, objManager.export(1, 5, strFile, ref objFacp));

            // The workbook is read as plain text. The asserted fragments are its XML worksheet
            // names and cells.
            string strWorkbook = File.ReadAllText(strFile);
            Assert.Contains("ss:Name=\"CustomerInfo\"", strWorkbook);
            Assert.Contains("Ann Lee", strWorkbook);
        }

        // Job: the Excel export of a 954 (9900) writes each special-zone value beside its label.
        [Fact]
        public void ExcelExport_9900SpecialZonesSitBesideTheirLabels()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewPanel(objManager, 4, 1, 7);
            // Both special-zone values are set as descriptions; the assertions check that each
            // sits in column 2 of the row holding its label.
            objFacp.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc = "PAS on";
            objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = "Two stage on";
            string strFile = Path.Combine(_db.strDir, "config9900.xls");

            // The return value is not checked here; only the written file is.
            objManager.export(1, 4, strFile, ref objFacp);

            string strWorkbook = File.ReadAllText(strFile);
            // The label cell must be directly followed by cell index 2 holding the value, so a
            // value shifted to another row or column fails.
            Assert.Contains("Zone 253 -PAS</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">PAS on</Data>", strWorkbook);
            Assert.Contains("Zone 255 -Two stage</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">Two stage on</Data>", strWorkbook);
        }

        // Job: the ANN Bus sheet of the Excel export keeps values beside their labels: 9200
        // (secondary address table, six ANN 80 labels) and 9600 (no secondary bus).
        [Fact]
        public void ExcelExport_AnnBusValuesSitBesideTheirLabels()
        {
            Manager objManager = new Manager();
            // Part one: type 2, revision 6 with a printer option. The assertions pin the "Address
            // Number" header at row 19 and the first address row at 20.
            FACP objFacp = NewPanel(objManager, 2, 40, 6);
            objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc = "Printer on";
            string strFile = Path.Combine(_db.strDir, "annbus9200.xls");
            objManager.export(1, 2, strFile, ref objFacp);
            string strWorkbook = File.ReadAllText(strFile);
            Assert.Contains("<Row ss:Index=\"19\"><Cell ss:Index=\"1\"><Data ss:Type=\"String\">Address Number</Data>", strWorkbook);
            Assert.Contains("<Row ss:Index=\"20\"><Cell ss:Index=\"1\"><Data ss:Type=\"String\">1</Data>", strWorkbook);
            Assert.Contains("Printer Port</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">Printer on</Data>", strWorkbook);

            // Part two: type 1, firmware 40, revision 5 reuses the variables; here the address
            // rows start at row 8.
            objFacp = NewPanel(objManager, 1, 40, 5);
            objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc = "Lock on";
            strFile = Path.Combine(_db.strDir, "annbus9600.xls");
            objManager.export(1, 1, strFile, ref objFacp);
            strWorkbook = File.ReadAllText(strFile);
            Assert.Contains("<Row ss:Index=\"8\"><Cell ss:Index=\"1\"><Data ss:Type=\"String\">1</Data>", strWorkbook);
            Assert.Contains("Lock Enable</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">Lock on</Data>", strWorkbook);
        }

        // Job: the central-station report lists the primary event codes with their Contact ID codes.
        [Fact]
        public void CentralStationReport_WritesEventCodes()
        {
            Manager objManager = new Manager();
            FACP objFacp = NewES200(objManager);
            string strFile = Path.Combine(_db.strDir, "cs.xls");

            // exportCSRpt returns 1 for this panel, unlike export's 0 or −7.
            Assert.Equal(1, objManager.exportCSRpt(1, 5, strFile, ref objFacp));

            string strWorkbook = File.ReadAllText(strFile);
            Assert.Contains("ss:Name=\"Primary System Event Codes\"", strWorkbook);
            // "Heat" with "0110" matches the primary index 8 entry
            // FillFacpWithFactoryDefaults_TakesDatabaseValues checks.
            Assert.Contains("<Data ss:Type=\"String\">Heat</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">0110</Data>", strWorkbook);
        }

        // Job: a 9200 (revision 6) configuration is converted to an ES200; disabled status "2" becomes "0".
        [Fact]
        public void Conversion_9200ToES200()
        {
            // The source is type 2, revision 6; the target is a defaulted panel from NewES200.
            // Only detector 0's address and status are set.
            FACP objOld = NewPanel(new Manager(), 2, 40, 6);
            objOld.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "7";
            objOld.deviceConfigData.detector[0].Status.strFeatureValue = "2";
            FACP objNew = NewES200(new Manager());

            // The conversion writes into objNew by ref: the address is copied, and the source
            // status "2" must arrive as "0" with the description "Disable".
            new PanelConversion200().Do200PanelConversion(ref objOld, ref objNew);

            Assert.Equal("7", objNew.deviceConfigData.detector[0].DeviceAddress.strFeatureValue);
            Assert.Equal("0", objNew.deviceConfigData.detector[0].Status.strFeatureValue);
            Assert.Equal("Disable", objNew.deviceConfigData.detector[0].Status.strFeatureValueDesc);
        }

        // Rule: a 9200 whose primary format is SIA 8 gets the ES200's SIA event codes, not Contact ID ones.
        [Fact]
        public void Conversion_9200ToES200_SiaPrimaryTakesSiaCodes()
        {
            FACP objOld = NewPanel(new Manager(), 2, 40, 6);
            // Only the primary format value changes, to "15"; the check is which event-code set
            // the converted panel ends up with.
            objOld.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "15";
            FACP objNew = NewES200(new Manager());

            new PanelConversion200().Do200PanelConversion(ref objOld, ref objNew);

            // Array.Find picks the event by its description, not by index. The pull station's
            // active code must be "FA".
            EventCodes objPull = Array.Find(objNew.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes, e => e.EventDescription.strFeatureValueDesc == "Pull Station");
            Assert.Equal("FA", objPull.Active.strFeatureValue);
        }

        // Job: a 9050 (revision 4) configuration is converted to an ES50.
        [Fact]
        public void Conversion_9050ToES50()
        {
            // Source type 3, firmware 30, revision 4; target type 6, firmware 1, revision 9.
            FACP objOld = NewPanel(new Manager(), 3, 30, 4);
            objOld.deviceConfigData.detector[1].DeviceAddress.strFeatureValue = "2";
            FACP objNew = NewPanel(new Manager(), 6, 1, 9);

            new PanelConversion50().Do50PanelConversion(ref objOld, ref objNew);

            Assert.Equal(6, objNew.intPanelType);
            Assert.Equal("2", objNew.deviceConfigData.detector[1].DeviceAddress.strFeatureValue);
            // A detector given an address in the source must come out with address "2" and marked
            // installed as "1".
            Assert.Equal("1", objNew.deviceConfigData.detector[1].DeviceInstalled.strFeatureValue);
        }

        // Rule: the NFPA forms count multi-criteria detectors of types 26, 27, 28 and 29 together.
        [Fact]
        public void FillFACPITROCCommonFields_AddsMultiCriteriaTypes()
        {
            FACP objFacp = NewES200(new Manager());
            // Types 26, 26 and 28 on detectors 0 to 2, at addresses 1 to 3. All three must be
            // counted in one multi-criteria quantity, so both forms must show "3".
            string[] arrTypes = { "26", "26", "28" };
            for (int i = 0; i < arrTypes.Length; i++)
            {
                objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = (i + 1).ToString();
                objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue = arrTypes[i];
            }

            new Manager().FillFACPITROCCommonFields(ref objFacp);

            Assert.Equal("3", objFacp.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue);
            Assert.Equal("3", objFacp.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue);
        }

        // Job: the installation upgrade of a database without version rebuilds the factory default templates.
        [Fact]
        public void InstallationUpgrade_RebuildsFactoryDefaultTemplate()
        {
            Manager objManager = new Manager();
            // The version is set before InstallationUpgrade runs with the same version string.
            objManager.SetVersionDetails("9.1.0");

            // The arguments are 9, 8 and 7. The factory default template for revision 7 must exist
            // afterwards.
            Assert.Equal(0, objManager.InstallationUpgrade(9, 8, 7, "9.1.0"));
            Assert.True(objManager.DefaultTemplateExists(7));
        }

        // Job: an imported or upgraded ES configuration keeps the primary station's event codes,
        // restoral as well as active, as the secondary station's are kept.
        [Fact]
        public void ImportedAndOldDbUpgrade_KeepsThePrimaryStationsRestoralCodes()
        {
            FACP objOriginal = NewES200(new Manager());
            FACP objUpgraded = NewES200(new Manager());
            // Only the primary station's restoral code at index 8 is changed on the original. It
            // must be copied into the upgraded panel.
            objOriginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].Restoral.strFeatureValue = "0999";

            Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.ImportedAndOldDBUpgrade(ref objOriginal, ref objUpgraded);
            Assert.Equal("0999", objUpgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[8].Restoral.strFeatureValue);
        }

        // Job: the upgrade gives each saved configuration its own record of completion: one saved
        // without it gets defaults, not the row before it, and the device counts are stored.
        [Fact]
        public void InstallationUpgrade_StoresEachConfigurationsOwnRecordOfCompletion()
        {
            Manager objManager = new Manager();
            // Two customers, each with one configuration named "Saved". The first has a site name
            // and a detector at address 1.
            int intWith = NewCustomer("Rocco"), intWithout = NewCustomer("Rona");
            FACP objFacp = NewES200(objManager);
            objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue = "Plant A";
            objFacp.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "1";
            objManager.insertConfigurationData(intWith, "Saved", FACPType.Configuration, null, ref objFacp);
            FACP objOther = NewES200(objManager);
            objManager.insertConfigurationData(intWithout, "Saved", FACPType.Configuration, null, ref objOther);
            // Raw SQL clears both blobs for the second customer only, so the upgrade sees one
            // configuration with its forms and one without.
            AddressableDbFixture.NewDb(Path.Combine(_db.strDir, "ConfigureDB.mdb")).ExecuteQuery("UPDATE ConfigDetails SET RecordOfCompletion = NULL, InspectionTesting = NULL WHERE CustomerId = " + intWithout);

            // Runs after both saves and the blob wipe.
            Ui.Call(objManager, "UpdateROCITBlobExistingCustomers");

            FACP objRead = FacpObject.CreatePanelObject(5, 1);
            // objRead is reused for both reads. The second read must replace "Plant A" rather than
            // keep it from the first.
            objManager.getROCITDataFromDB(intWith, FACPType.Configuration, "Saved", ref objRead);
            Assert.Equal("Plant A", objRead.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);
            // The stored record of completion includes the loop 1 device count, 1 for the single
            // addressed detector.
            Assert.Equal("1", objRead.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue);
            objManager.getROCITDataFromDB(intWithout, FACPType.Configuration, "Saved", ref objRead);
            Assert.NotEqual("Plant A", objRead.recordOfCompletion.protectedSiteInfn.sitename.strFeatureValue);
        }

        // Job: the record of completion counts the devices of each loop: an ES1000 splits its 477
        // slots into three loops of 159, and the one-loop ES200 has all its devices on loop 1.
        [Theory]
        [InlineData(7, 10, 200, "1", "1")]
        [InlineData(5, 8, 90, "2", "0")]
        public void FillFACPROCCommonFields_CountsTheDevicesOfEachLoop(int intPanelType, int intRevision, int intSecondSlot, string strLoop1, string strLoop2)
        {
            Manager objManager = new Manager();
            // Firmware 0 is passed for both cases. Detector 0 and the second slot get addresses 1
            // and 2. First case: type 7 revision 10; slot 200 lies past the first 159 slots, so
            // loop 1 and loop 2 each count 1. Second case: type 5 revision 8; slot 90 stays on
            // loop 1, giving "2" and "0".
            FACP objFacp = NewPanel(objManager, intPanelType, 0, intRevision);
            objFacp.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "1";
            objFacp.deviceConfigData.detector[intSecondSlot].DeviceAddress.strFeatureValue = "2";

            Assert.Equal(0, objManager.FillFACPROCCommonFields(ref objFacp));
            Assert.Equal(strLoop1, objFacp.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue);
            Assert.Equal(strLoop2, objFacp.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue);
            // No slot lands on loop 3 in either case, so the inspection form's loop 3 quantity is
            // "0".
            Assert.Equal("0", objFacp.inspectionTesting.signalingLineCircuitLoop3.quantity.strFeatureValue);
        }

        // Job: the saved configurations of another configuration database are appended with their customers.
        [Fact]
        public void AppendDataToConfigDB_AddsCustomersWithConfiguration()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer("Hal");
            FACP objFacp = NewES200(objManager);
            // The customer must have a saved configuration, since only customers with one are
            // appended.
            objManager.insertConfigurationData(intId, "Saved", FACPType.Configuration, null, ref objFacp);
            string strSource = Path.Combine(_db.strDir, "source.mdb");
            // The source is a copy of the live configuration database, taken after the save, so
            // appending it duplicates every customer, "Hal" included. The true argument overwrites
            // a copy left by an earlier run.
            File.Copy(Path.Combine(_db.strDir, "ConfigureDB.mdb"), strSource, true);
            bool blnNacChanged = false;

            Assert.True(objManager.AppendDataToConfigDB(strSource, ref blnNacChanged));

            ArrayList arlCustomers = new ArrayList();
            new Customer().getCustomer(ref arlCustomers);
            // Only "Hal" is counted because the other tests' customers are duplicated too. The
            // original plus its appended copy make 2.
            Assert.Equal(2, arlCustomers.Cast<Customer>().Count(c => c.FirstName == "Hal"));
        }

        // Job: the NFPA record of completion is given its form titles.
        [Fact]
        public void FillNFPAROC_SetsFormTitles()
        {
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);

            // Works on a bare panel and must return 0. The site name caption comes from
            // ManagerNFPA.TitleStrings.
            Assert.Equal(0, new Manager().FillNFPAROC(ref objFacp));
            Assert.Equal(ManagerNFPA.TitleStrings.SiteName, objFacp.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName);
        }

        // Job: the NFPA inspection and testing form captions the secondary power's notification
        // appliances Audible and Visible, one row each.
        [Fact]
        public void FillNFPAIT_CaptionsAudibleAndVisibleAppliances()
        {
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);

            // Works on a bare panel and must return 0. The two appliance rows get the captions
            // "Audible" and "Visible".
            Assert.Equal(0, new Manager().FillNFPAIT(ref objFacp));
            Assert.Equal("Audible", objFacp.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName);
            Assert.Equal("Visible", objFacp.inspectionTesting.secondaryPower.notificationAppliances.visible.entity.strFeatureName);
        }

        // Job: the customers of a legacy PK database file are read for migration.
        [Fact]
        public void LegacyPKDatabase_CustomersRead()
        {
            string strFile = Path.Combine(_db.strDir, "legacy.mdb");
            // An empty file made into a SQLite database, as in CreateDb, with one table and one
            // row written by raw SQL.
            File.WriteAllBytes(strFile, new byte[0]);
            DataAccessLayerBaseClass objLegacy = AddressableDbFixture.NewDb(strFile);
            objLegacy.ExecuteQuery("CREATE TABLE Customer (CustomerName TEXT, Phone TEXT)");
            objLegacy.ExecuteQuery("INSERT INTO Customer (CustomerName, Phone) VALUES ('Old Mill', '5550199')");
            DataSet dsCustomer = new DataSet();

            // The file path is passed directly, not through the settings. The returned DataSet's
            // first table holds the inserted customer.
            Assert.Equal(0, new Manager().getCustomerInfoFromPKDatabase(ref dsCustomer, strFile));
            Assert.Equal("Old Mill", dsCustomer.Tables[0].Rows[0]["CustomerName"].ToString());
        }
    }
}
