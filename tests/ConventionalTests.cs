/*
 * Runs integration tests against the conventional panel databases, exercising customers, the
 * in-use lock, saved configurations, lookups, custom adjectives, uploaded history and status data,
 * modems, export and import, the interface layer, database merging and the schema upgrade. A
 * static constructor first rewrites this test domain's appSettings from the application's own
 * config file and injects the download and fixed database connection strings into Manager's
 * private statics, so every test afterwards reads the same databases. Small helpers create a
 * uniquely named customer and load a panel configuration, and most tests start from them. Each
 * test creates its own customer, so tests do not depend on each other's rows, though all share the
 * databases and some change global rows such as the selected modem or the version record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.Interfaces;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // Conventional (5/10 zone) panels: PKPackage/Panel Manager / Customer, PKPackage/IO IOManager, PKPackage/Interfaces APInterfaces on the
    // conventional databases that Honeywell.Zenvefen/Database/make-databases.sh makes in the test
    // output folder (Database\*.mdb, with the *.data.sql reference rows).
    public class ConventionalTests
    {
        /// <summary>
        /// Connection string of the download database, kept so later tests can run direct SQL
        /// against the same file Manager uses.
        /// </summary>
        private static readonly string strDownloadDB;

        /// <summary>
        /// Runs once before any test in this class, so the configuration and Manager's connection
        /// strings are in place before the first Manager is created.
        /// </summary>
        static ConventionalTests()
        {
            // Mono's file dialog opens on the desktop folder when its last folder (kept in
            // ~/.mono/mwf_config, e.g. a C:\FS-Tools report folder) does not exist here, and refuses
            // a chosen file while that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // The app's appSettings (database paths) for this test domain; Manager keeps its
            // connection strings in statics, so they are set again in case Manager was loaded first.
            string strRoot = Path.GetDirectoryName(new Uri(typeof(ConventionalTests).Assembly.CodeBase).LocalPath);
            // Walks up from the test assembly's folder, one parent per step, to the first ancestor
            // that holds the application's App.config.
            while (!File.Exists(Path.Combine(strRoot, "Honeywell.Zenvefen", "App.config")))
                strRoot = Path.GetDirectoryName(strRoot);
            // The application's config is read as plain XML only to copy its appSettings entries;
            // nothing else in it is used.
            var xmlAppConfig = new XmlDocument();
            xmlAppConfig.Load(Path.Combine(strRoot, "Honeywell.Zenvefen", "App.config"));
            // Opens the test domain's own config file for editing, since ConfigurationManager
            // itself only reads the running domain's file.
            var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // Copies each add element's key and value pair into the test config.
            foreach (XmlElement xmlSetting in xmlAppConfig.SelectNodes("//appSettings/add"))
            {
                // Removing first keeps each key single; KeyValueConfigurationCollection.Add on an
                // existing key appends the new value after a comma instead of replacing it.
                config.AppSettings.Settings.Remove(xmlSetting.GetAttribute("key"));
                config.AppSettings.Settings.Add(xmlSetting.GetAttribute("key"), xmlSetting.GetAttribute("value"));
            }
            // Writes only the changed settings back to disk, which the reads below then pick up.
            config.Save(ConfigurationSaveMode.Modified);
            // Drops the cached appSettings section so the next read comes from the saved file.
            ConfigurationManager.RefreshSection("appSettings");
            // Clears a private cached configuration object held by the configuration system
            // through reflection; the null-conditional calls make this a no-op on a runtime
            // without these fields.
            object objSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            objSystem?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(objSystem, null);

            // Each connection string is the prefix, then a database path, then the credentials,
            // joined with no separator, so the stored values must already carry their own
            // delimiters.
            string strPrefix = ConfigurationManager.AppSettings["ConnectionString"];
            string strCredentials = ConfigurationManager.AppSettings["Credentials"];
            // Uses the conventional-panel database paths, not those of any other panel family.
            strDownloadDB = strPrefix + ConfigurationManager.AppSettings["DownloadDBPathConventional"] + strCredentials;
            // GetField here has no null check, so a renamed field in Manager makes the type
            // initializer throw and every test in the class fails.
            typeof(Manager).GetField("strConnectionStringDownloadDB", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, strDownloadDB);
            typeof(Manager).GetField("strConnectionStringFixedDB", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, strPrefix + ConfigurationManager.AppSettings["FixedDBPathConventional"] + strCredentials);
        }

        /// <summary>
        /// Saves a new customer and returns it; the tests read CustomerID straight after
        /// SaveCustomer, so a successful save must fill it in.
        /// </summary>
        private static Customer NewCustomer()
        {
            Customer objCustomer = new Customer();
            // Eight hex characters from a new GUID make the first name unique per call; the merge
            // test relies on this to find its copied customer by first name.
            objCustomer.FirstName = "First" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The apostrophe puts a single quote in every saved customer, and the first test
            // checks it is read back intact.
            objCustomer.LastName = "O'Neil";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            // A return of 0 means success for the Manager and Customer calls throughout this
            // class.
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer;
        }

        /// <summary>
        /// Loads the factory default template for the 5/10 zone panel into a fresh FACP, resolving
        /// the revision ID from its text first.
        /// </summary>
        private static FACP LoadFactoryDefault(Manager objManager, int intCustomerID)
        {
            FACP objFacp = new FACP();
            objFacp.PanelRevisionText = "5/10 Zones Conv.";
            // The revision ID must be set before getData, which is given the object by reference
            // and fills it for that revision.
            objFacp.intRevisionID = objManager.getPanelRevision(objFacp.PanelRevisionText).lngPanelRevisionID;
            // TEST selects the template set, where "Factory Default" lives, rather than a
            // customer's saved configurations.
            Assert.Equal(0, objManager.getData(intCustomerID, FACPType.TEST, "Factory Default", ref objFacp));
            return objFacp;
        }

        /// <summary>
        /// Reads back a configuration saved for a customer under the given type name.
        /// </summary>
        private static FACP LoadSaved(int intCustomerID, string strConfigType)
        {
            FACP objFacp = new FACP();
            objFacp.PanelRevisionText = "5/10 Zones Conv.";
            // Revision 1 is hardcoded; the lookup test asserts that "5/10 Zones Conv." has
            // revision ID 1.
            objFacp.intRevisionID = 1;
            // OFFICIAL selects the customer's saved configurations, the ones addConfigurationData
            // and saveConfigurationData write.
            Assert.Equal(0, new Manager().getData(intCustomerID, FACPType.OFFICIAL, strConfigType, ref objFacp));
            return objFacp;
        }

        // Job: customers are added, found by phone number, updated and deleted.
        [Fact]
        public void Customer_IsSavedFoundUpdatedAndDeleted()
        {
            // The round trip covers add, lookup by phone, update, read and delete, in that order.
            Customer objCustomer = NewCustomer();
            int intId = objCustomer.CustomerID;
            // A new Customer instance is used for the lookup, so the ID comes from the database
            // and not from the saved object's state.
            Assert.Equal(intId, new Customer().GetCustomerID(objCustomer.PhoneNumber));

            objCustomer.City = "Springfield";
            Assert.Equal(0, objCustomer.UpdateCustomer(intId));
            Customer objRead = new Customer();
            Assert.Equal(0, objRead.getCustomer(ref objRead, intId));
            Assert.Equal("Springfield", objRead.City);
            Assert.Equal("O'Neil", objRead.LastName);

            Assert.Equal(0, objCustomer.DeleteCustomer(intId));
            // After deletion the phone number lookup gives 0, not an error.
            Assert.Equal(0, objCustomer.GetCustomerID(objCustomer.PhoneNumber));
            // Deleting an ID that is already gone returns 1.
            Assert.Equal(1, objCustomer.DeleteCustomer(intId));
        }

        // Job: the in-use lock; the first workstation in the list holds write access.
        [Fact]
        public void InUseLock_ListsWorkstationsAndMovesTheWriterFirst()
        {
            // The lock list is kept per customer ID, so a fresh customer starts with no
            // workstations.
            Customer objCustomer = NewCustomer();
            int intId = objCustomer.CustomerID;
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, "PC1"));
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, "PC2"));
            // Adding a workstation that is already listed returns 2 and does not add it again, as
            // the later list of two shows.
            Assert.Equal(2, objCustomer.addCustomerToInUseCustData(intId, "PC1"));
            // The check returns 2 for a listed workstation and 0 for one that is not listed.
            Assert.Equal(2, objCustomer.CheckCustomerInUseData(intId, "PC2"));
            Assert.Equal(0, objCustomer.CheckCustomerInUseData(intId, "PC3"));

            // Granting write access to PC2 moves it ahead of PC1, which was added first; the head
            // of the list is the writer.
            Assert.Equal(0, objCustomer.getWriteAccess(intId, "PC2"));
            ArrayList arlInUse = new ArrayList();
            Assert.Equal(0, objCustomer.GetInUseData(intId, ref arlInUse));
            // The ArrayList is given by reference and holds the names in lock order after the
            // call.
            Assert.Equal(new object[] { "PC2", "PC1" }, arlInUse.ToArray());

            Assert.Equal(0, objCustomer.RemoveCustomerFromInUseCustData(intId, "PC2"));
            // The same list is passed again; the result holds only PC1, so the call does not add
            // to its earlier contents.
            Assert.Equal(0, objCustomer.GetInUseData(intId, ref arlInUse));
            Assert.Equal(new object[] { "PC1" }, arlInUse.ToArray());
            // A negative customer ID is refused with 3.
            Assert.Equal(3, objCustomer.addCustomerToInUseCustData(-5, "PC1"));
        }

        // Job: the factory default is loaded, saved as a customer's configuration and read back.
        [Fact]
        public void Configuration_FromFactoryDefault_IsSavedAndReloaded()
        {
            // One Manager is reused for load, add and save in this test.
            Manager objManager = new Manager();
            int intId = NewCustomer().CustomerID;
            FACP objFacp = LoadFactoryDefault(objManager, intId);
            // The factory default's zones, event codes and ANN-BUS relays come back filled with
            // both values and descriptions.
            Assert.Equal("2-Wire Det", objFacp.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
            Assert.Equal("00000", objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones[9].alarmCode.strFeatureValue);
            Assert.Equal("Input Zone 1", objFacp.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValueDesc);

            objFacp.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "Lobby";
            // Only the value is set here; the check after reloading shows the description is
            // looked up from the value on load.
            objFacp.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValue = "2";
            objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue = "5550199";
            objFacp.strPanelSecretCode = "1234";
            Assert.Equal(0, objManager.addConfigurationData(intId, "Saved", ref objFacp));
            // Adding a second configuration under the same type name for the same customer returns
            // 4.
            Assert.Equal(4, objManager.addConfigurationData(intId, "Saved", ref objFacp));
            // The existence check returns 1 for this customer, revision 1 and type name.
            Assert.Equal(1, objManager.CheckConfigurationExists(intId, 1, "Saved"));
            Assert.Contains("Saved", objManager.getConfigurationType(intId, 1));

            // The reload goes through a fresh Manager in LoadSaved, so the values come from the
            // database and not from this Manager's state.
            FACP objSaved = LoadSaved(intId, "Saved");
            Assert.Equal("Lobby", objSaved.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue);
            // NAC coding value "2" was set above and now reads back with its description filled
            // in.
            Assert.Equal("Temporal", objSaved.ConfigData.inputOutput.nACs[3].nACCoding.strFeatureValueDesc);
            Assert.Equal("5550199", objSaved.ConfigData.optionModules.dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue);
            Assert.Equal("1234", objSaved.strPanelSecretCode);

            objSaved.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "Hall";
            // saveConfigurationData overwrites an existing configuration, unlike
            // addConfigurationData, which refuses a duplicate name.
            Assert.Equal(0, objManager.saveConfigurationData(intId, 1, "Saved", ref objSaved));
            Assert.Equal("Hall", LoadSaved(intId, "Saved").ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue);
            // Saving under a type name the customer does not have returns 4, the same code as the
            // duplicate add.
            Assert.Equal(4, objManager.saveConfigurationData(intId, 1, "NotThere", ref objSaved));
        }

        // Job: the secondary phone's acknowledge codes are saved with the configuration.
        [Fact]
        public void Configuration_SecondaryPhoneAcknowledgeCodes_AreSaved()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer().CustomerID;
            FACP objFacp = LoadFactoryDefault(objManager, intId);
            // The primary phone gets different acknowledge codes from the secondary, so a read
            // that took primary values for the secondary would fail the checks below.
            objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faults.ack.strFeatureValue = "11";
            objFacp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "12";
            objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue = "77";
            objFacp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue = "78";
            Assert.Equal(0, objManager.addConfigurationData(intId, "Saved", ref objFacp));

            // Only the secondary phone's codes are asserted after the reload.
            FACP objSaved = LoadSaved(intId, "Saved");
            Assert.Equal("77", objSaved.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack.strFeatureValue);
            Assert.Equal("78", objSaved.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faultsRestoral.ack.strFeatureValue);
        }

        // Job: a loaded configuration's NFPA inspection form lists ten zones, like the record of
        // completion.
        [Fact]
        public void FactoryDefault_InspectionFormListsTenZones()
        {
            // The inspection and record-of-completion zone lists are built as the configuration
            // loads.
            FACP objFacp = LoadFactoryDefault(new Manager(), NewCustomer().CustomerID);
            // Ten entries match the ten zones the revision lookup reports for this panel.
            Assert.Equal(10, objFacp.inspectionTesting.lstZoneInfn.Count);
            Assert.Equal(10, objFacp.recordOfCompletion.lstZoneInfn.Count);
        }

        // Rule: the revision, panel and message lookups read the fixed database.
        [Fact]
        public void Lookups_ReadThePanelRevisionAndMessages()
        {
            // PanelRevision carries the ID, zone count and NAC count for a panel type text.
            PanelRevision udtRevision = new Manager().getPanelRevision("5/10 Zones Conv.");
            Assert.Equal(1, udtRevision.lngPanelRevisionID);
            Assert.Equal(10, udtRevision.lngZones);
            Assert.Equal(4, udtRevision.lngNACs);
            // A null type text gives a revision with ID 0 instead of an exception.
            Assert.Equal(0, new Manager().getPanelRevision(null).lngPanelRevisionID);

            ArrayList arlMessages = new ArrayList();
            string strMessage = "";
            // fetchMessages is static and fills the list by reference; the messages are read by
            // position, so the order of the fixed database rows matters.
            Assert.Equal(0, Manager.fetchMessages(ref arlMessages, ref strMessage));
            // Positions 2 and 565 are checked against the reference rows shipped with the test
            // databases.
            Assert.Equal("Factory Default", arlMessages[2]);
            Assert.Equal("5/10 Zones Conv.", arlMessages[565]);

            ArrayList arlPanelTypes = new ArrayList();
            Assert.Equal(0, Manager.getPanelTypes(ref arlPanelTypes));
            // The panel type list must offer this panel's type text, the same text the helpers and
            // LoadFactoryDefault use.
            Assert.Contains("5/10 Zones Conv.", arlPanelTypes.Cast<string>());
        }

        // Job: custom zone adjectives are saved, selected (at most 10), unselected and deleted.
        [Fact]
        public void CustomAdjectives_AreSavedSelectedUnselectedAndDeleted()
        {
            Manager objManager = new Manager();
            // "NORTH" returns 3, unlike a fresh word's 0 and a repeated fresh word's 4 below.
            Assert.Equal(3, objManager.saveCustomData("adjective", "NORTH"));
            // Eleven unique words, one more than the selection limit, each "ADJ" plus six hex
            // characters.
            List<string> lstWords = Enumerable.Range(0, 11).Select(i => "ADJ" + Guid.NewGuid().ToString("N").Substring(0, 6)).ToList();
            foreach (string strWord in lstWords)
                Assert.Equal(0, objManager.saveCustomData("adjective", strWord));
            Assert.Equal(4, objManager.saveCustomData("adjective", lstWords[0]));

            ArrayList arlSelected = new ArrayList();
            // Every currently selected adjective is unselected first, so the limit counts only
            // this test's words.
            objManager.getSelectedCustomData("adjective", ref arlSelected);
            foreach (string strWord in arlSelected)
                objManager.SetCustomDataSelectedFlg("adjective", strWord, false);
            // The first ten selections succeed.
            for (int i = 0; i < 10; i++)
                Assert.Equal(0, objManager.SetCustomDataSelectedFlg("adjective", lstWords[i], true));
            // The eleventh selection is refused with 1 once ten are selected.
            Assert.Equal(1, objManager.SetCustomDataSelectedFlg("adjective", lstWords[10], true));

            // Unselecting one leaves nine selected, which the count below confirms.
            Assert.Equal(0, objManager.SetCustomDataSelectedFlg("adjective", lstWords[0], false));
            arlSelected.Clear();
            Assert.Equal(0, objManager.getSelectedCustomData("adjective", ref arlSelected));
            // The list was cleared before the read, so the count is only what the call returned.
            Assert.Equal(9, arlSelected.Count);
            ArrayList arlUnselected = new ArrayList();
            Assert.Equal(0, objManager.getUnselectedCustomData("adjective", ref arlUnselected));
            Assert.Contains(lstWords[0], arlUnselected.Cast<string>());

            // Deleting an existing adjective returns 0 and a second delete of the same word
            // returns 3.
            Assert.Equal(0, objManager.DeleteCustomData("adjective", lstWords[10]));
            Assert.Equal(3, objManager.DeleteCustomData("adjective", lstWords[10]));
            // For the "label" category both delete and the selected read return 1, unlike the
            // "adjective" calls.
            Assert.Equal(1, objManager.DeleteCustomData("label", lstWords[0]));
            Assert.Equal(1, objManager.getSelectedCustomData("label", ref arlSelected));
        }

        // Job: uploaded history and walk test groups are stored and decoded when read back.
        [Fact]
        public void HistoryAndWalkTest_AreStoredAndDecoded()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer().CustomerID;
            FACP objFacp = new FACP();
            // Only group 0's first event is filled; the other events keep their empty defaults.
            HistoryEvent udtEvent = objFacp.historyData[0].historyEvents[0];
            udtEvent.historyEventType.strFeatureValue = "2";
            udtEvent.historyEventNumber.strFeatureValue = "12";
            udtEvent.historyEventZoneType.strFeatureValue = "1";
            udtEvent.historyEventDateTime.Hour.strFeatureValue = "14";
            udtEvent.historyEventDateTime.Minute.strFeatureValue = "30";
            udtEvent.historyEventDateTime.Month.strFeatureValue = "6";
            udtEvent.historyEventDateTime.Day.strFeatureValue = "15";
            udtEvent.historyEventDateTime.Year.strFeatureValue = "21";
            // Raw codes are stored, not descriptions; the read below turns them into text.
            Assert.Equal(0, objManager.AddHistoryDataToDB(intId, 1, 1, "", DateTime.Now.ToString(), ref objFacp));

            FACP objRead = new FACP();
            // The read goes into a fresh FACP, so every description comes from decoding the stored
            // values.
            Assert.Equal(0, objManager.GetHistoryDataFromDB(intId, ref objRead));
            HistoryEvent udtRead = objRead.historyData[0].historyEvents[0];
            Assert.Equal("Zone 3 Active", udtRead.historyEventType.strFeatureValueDesc);
            Assert.Equal("Zone 3 Combo Super", udtRead.historyEventNumber.strFeatureValue);
            Assert.Equal("Pull Station", udtRead.historyEventZoneType.strFeatureValueDesc);
            Assert.Equal("14", udtRead.historyEventDateTime.Hour.strFeatureValueDesc);
            Assert.Equal("21", udtRead.historyEventDateTime.Year.strFeatureValueDesc);
            // An event that was never filled reads back with a null description.
            Assert.Null(objRead.historyData[0].historyEvents[1].historyEventDateTime.Day.strFeatureValueDesc);

            // The walk test data is given as one string of events, each ended by a semicolon.
            objFacp.objWalktestExpImp.strWalktest1 = "40,2,9,5,1,2,22;200,30,10,6,1,2,22;";
            Assert.Equal(0, objManager.AddWalktestDataToDBForImport(intId, 1, 5, "", DateTime.Now.ToString(), ref objFacp));
            Assert.Equal(0, objManager.GetWalktestDataFromDB(intId, ref objRead));
            Assert.Equal("Zone 4 Open", objRead.walktestData[0].walktestEvents[0].walktestEventNumber.strFeatureValue);
            Assert.Equal("Waterflow", objRead.walktestData[0].walktestEvents[0].walktestEventZoneType.strFeatureValueDesc);
            // The second event decodes to "N/A" and "Not in zone" instead of a zone name.
            Assert.Equal("N/A", objRead.walktestData[0].walktestEvents[1].walktestEventNumber.strFeatureValue);
            Assert.Equal("Not in zone", objRead.walktestData[0].walktestEvents[1].walktestEventZoneType.strFeatureValueDesc);

            // All flags start false, so each true flag below was set by the status check.
            UploadDataFlags udtFlags = default(UploadDataFlags);
            objManager.CheckUploadDatStatus(intId, ref udtFlags);
            Assert.True(udtFlags.blnHistoryData);
            Assert.True(udtFlags.blnWalkTestData);
            Assert.False(udtFlags.blnTimeData);
        }

        // Job: a stored history group is read back into its own group's slot when an earlier
        // group is missing.
        [Fact]
        public void History_GroupIsReadBackIntoItsOwnSlot()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer().CustomerID;
            FACP objFacp = new FACP();
            // Group index 2 is filled while groups 0 and 1 stay empty.
            HistoryEvent udtEvent = objFacp.historyData[2].historyEvents[0];
            udtEvent.historyEventType.strFeatureValue = "2";
            udtEvent.historyEventNumber.strFeatureValue = "12";
            udtEvent.historyEventZoneType.strFeatureValue = "1";
            // The group numbers passed here match the filled group, index 2 counted from 1.
            Assert.Equal(0, objManager.AddHistoryDataToDB(intId, 3, 3, "", DateTime.Now.ToString(), ref objFacp));

            FACP objRead = new FACP();
            Assert.Equal(0, objManager.GetHistoryDataFromDB(intId, ref objRead));
            // The event is found at index 2, not moved into the first free slot.
            Assert.Equal("Zone 3 Active", objRead.historyData[2].historyEvents[0].historyEventType.strFeatureValueDesc);
        }

        // Job: uploaded time, panel status and zone status are stored and read back as text.
        [Fact]
        public void TimeAndStatus_AreStoredAndReadBack()
        {
            Manager objManager = new Manager();
            int intId = NewCustomer().CustomerID;
            FACP objFacp = new FACP();
            // Only a few NAC, LED, relay, fault and zone entries are set; the untouched ones show
            // the defaults on read.
            objFacp.timeDateData.Hour.strFeatureValue = "9";
            objFacp.timeDateData.Minute.strFeatureValue = "41";
            objFacp.timeDateData.Seconds.strFeatureValue = "7";
            objFacp.timeDateData.Month.strFeatureValue = "12";
            objFacp.timeDateData.Day.strFeatureValue = "31";
            objFacp.timeDateData.Year.strFeatureValue = "24";
            objFacp.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValue = "1";
            objFacp.SystemStatusData.panelStatus.nacStatus[1].nACVoltage.strFeatureValue = "24";
            objFacp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue = "1";
            objFacp.SystemStatusData.panelStatus.relayStatus[2].strFeatureValue = "1";
            objFacp.SystemStatusData.panelStatus.panelFaults[1].Active.strFeatureValue = "1";
            objFacp.SystemStatusData.zonesStatus.zoneStatusProperties[3].zoneActive.strFeatureValue = "1";
            objFacp.SystemStatusData.zonesStatus.zoneStatusProperties[3].zoneVoltage.strFeatureValue = "Normal";
            // Each Get below uses the same number that its Add used here: 9 for time, 10 for panel
            // status and 11 for zone status.
            Assert.Equal(0, objManager.AddTimeDateDataToDB(intId, 9, "", DateTime.Now.ToString(), ref objFacp));
            Assert.Equal(0, objManager.AddPanelStatusDataToDB(intId, 10, "", DateTime.Now.ToString(), ref objFacp));
            Assert.Equal(0, objManager.AddZoneStatusDataToDB(intId, 11, "", DateTime.Now.ToString(), ref objFacp));

            FACP objRead = new FACP();
            // Time values come back as raw values, not descriptions.
            Assert.Equal(0, objManager.GetTimeDateFromDB(intId, 9, ref objRead));
            Assert.Equal("41", objRead.timeDateData.Minute.strFeatureValue);
            Assert.Equal("24", objRead.timeDateData.Year.strFeatureValue);
            Assert.Equal(0, objManager.GetPanelStatusFromDB(intId, 10, ref objRead));
            Assert.Equal("On", objRead.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValueDesc);
            // NAC 0 was never set and decodes to "Off", while NAC 1, set to "1", decodes to "On".
            Assert.Equal("Off", objRead.SystemStatusData.panelStatus.nacStatus[0].nACOn.strFeatureValueDesc);
            Assert.Equal("24 Voltage", objRead.SystemStatusData.panelStatus.nacStatus[1].nACVoltage.strFeatureValueDesc);
            Assert.Equal("On", objRead.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc);
            Assert.Equal("Active", objRead.SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc);
            Assert.Equal("Yes", objRead.SystemStatusData.panelStatus.panelFaults[1].Active.strFeatureValueDesc);
            Assert.Equal(0, objManager.GetZoneStatusDataFromDB(intId, 11, ref objRead));
            Assert.Equal("Active", objRead.SystemStatusData.zonesStatus.zoneStatusProperties[3].zoneActive.strFeatureValueDesc);

            // Both upload flags are set by the time and panel status rows just stored.
            UploadDataFlags udtFlags = default(UploadDataFlags);
            objManager.CheckUploadDatStatus(intId, ref udtFlags);
            Assert.True(udtFlags.blnTimeData);
            Assert.True(udtFlags.blnSystemStatusData);
        }

        // Job: modem list, user-defined and selected modem, serial port settings, ANN-BUS descriptions.
        [Fact]
        public void ModemsSerialPortAndAnnBus_AreStoredAndRead()
        {
            Manager objManager = new Manager();
            string strModem = "Modem " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The modem name carries a GUID fragment, so Single below finds exactly one row even
            // after earlier runs.
            Assert.Equal(0, objManager.insertUserDefinedModemToDatabase(strModem, "&F;E1"));
            Assert.Equal(0, objManager.updateUserDefinedModemToDatabase(strModem, "&F;E0"));
            ModemSettings[] arrModems = null;
            Assert.Equal(0, objManager.getModemNames(ref arrModems));
            // The list returns the reference modems together with the user-defined ones.
            Assert.Contains(arrModems, m => m.strModemName == "USRobotics 56k (Model Number 5637)");
            // The init string is the updated one, so the update replaced it rather than adding a
            // second row.
            Assert.Equal("&F;E0", arrModems.Single(m => m.strModemName == strModem).strInitString);
            Assert.Equal(0, objManager.setSelcetedModem("USRobotics 56k (Model Number 5637)"));
            string strSelected = "";
            Assert.Equal(0, objManager.getSelectedModem(ref strSelected));
            Assert.Equal("USRobotics 56k (Model Number 5637)", strSelected);

            string[] arrPort = { "19200", "7", "Even", "2", "COM3" };
            // The array order is speed, data bits, parity, stop bits and port, and the read
            // returns the same order.
            Assert.Equal(0, objManager.updateSerialPort(ref arrPort));
            string[] arrRead = new string[5];
            Assert.Equal(0, objManager.getSerialPort(ref arrRead));
            // The whole array must match element by element, so every field round trips.
            Assert.Equal(arrPort, arrRead);

            int intId = NewCustomer().CustomerID;
            string[] arrDescriptions = Enumerable.Range(1, 8).Select(i => "Module " + i).ToArray();
            // Eight descriptions are stored for the customer.
            Assert.Equal(0, objManager.setAnnBusDescription(intId, arrDescriptions));
            string[] arrDescRead = null;
            Assert.Equal(0, objManager.getAnnBusDescription(intId, ref arrDescRead));
            // Only the first eight read entries are compared, so the returned array may be longer.
            Assert.Equal(arrDescriptions, arrDescRead.Take(8).ToArray());
        }

        // Job: a panel and its customer are exported to a file and imported back.
        [Fact]
        public void ExportImport_RoundTripsPanelAndCustomer()
        {
            Manager objManager = new Manager();
            Customer objCustomer = NewCustomer();
            FACP objFacp = LoadFactoryDefault(objManager, objCustomer.CustomerID);
            objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "WEST WING";
            // A GUID file name in the temp folder keeps parallel or repeated runs from sharing a
            // file.
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fst");

            Assert.Equal(0, IOManager.Export(objFacp, objCustomer, strFile));
            // isConven returns 0 for a file exported from this conventional panel.
            Assert.Equal(0, IOManager.isConven(strFile));
            ArrayList arlImported = new ArrayList();
            // Import fills the list with the FACP at index 0 and the Customer at index 1.
            Assert.Equal(0, IOManager.Import(strFile, ref arlImported));
            Assert.Equal("WEST WING", ((FACP)arlImported[0]).ConfigData.systemSetup.banner.bannerText.strFeatureValue);
            Assert.Equal(objCustomer.FirstName, ((Customer)arlImported[1]).FirstName);
            // A path that does not exist gives -100 rather than an exception.
            Assert.Equal(-100, IOManager.Import(strFile + ".missing", ref arlImported));
        }

        // Job: a configuration is exported to an Excel workbook.
        [Fact]
        public void ExportToExcel_WritesTheWorkbook()
        {
            Manager objManager = new Manager();
            Customer objCustomer = NewCustomer();
            FACP objFacp = LoadFactoryDefault(objManager, objCustomer.CustomerID);
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            // ExportToExcel is an instance method, unlike the static Export and Import.
            Assert.Equal(0, new IOManager().ExportToExcel(strFile, objFacp, objCustomer));
            // The workbook is read as plain text, so the checks only look for substrings in the
            // written file.
            string strWorkbook = File.ReadAllText(strFile);
            Assert.Contains("CustomerInfo", strWorkbook);
            Assert.Contains(objCustomer.FirstName, strWorkbook);
        }

        // Job: APInterfaces hands out the customer list and a customer's zones.
        [Fact]
        public void APInterfaces_GiveCustomersAndZones()
        {
            Manager objManager = new Manager();
            Customer objCustomer = NewCustomer();
            FACP objFacp = LoadFactoryDefault(objManager, objCustomer.CustomerID);
            objFacp.ConfigData.inputOutput.zone[4].zoneDescription.strFeatureValue = "Kitchen";
            // Saved under the type name "Configuration", which is the entry whose zone description
            // the zone read below is checked against.
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Configuration", ref objFacp));

            APInterfaces objInterfaces = new APInterfaces();
            ArrayList arlCustomers = objInterfaces.getCustomerData();
            Assert.Contains(arlCustomers.Cast<Customer>(), c => c.CustomerID == objCustomer.CustomerID && c.FirstName == objCustomer.FirstName);
            // The zone array holds one entry per zone, ten for this panel, indexed from 0.
            IOZone[] arrZones = objInterfaces.getZoneData(objCustomer.CustomerID);
            Assert.Equal(10, arrZones.Length);
            Assert.Equal("Kitchen", arrZones[4].zoneDescription.strFeatureValue);
        }

        // Job: another conventional database is merged in: customers and saved configurations; a
        // configuration with the Canadian option and mixed NAC silence inhibit is normalised.
        [Fact]
        public void AppendDataToConfigDB_CopiesCustomersAndConfigurations()
        {
            Manager objManager = new Manager();
            Customer objCustomer = NewCustomer();
            FACP objFacp = LoadFactoryDefault(objManager, objCustomer.CustomerID);
            objFacp.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue = "Annex";
            objFacp.ConfigData.systemSetup.others.CandianOption.strFeatureValue = "1";
            objFacp.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue = "1";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            string strSource = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            // The copy is taken after the save, and the query below expects a second customer with
            // this unique first name, so the snapshot must contain the saved customer and
            // configuration.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "ConfigureDB_Conventional.mdb"), strSource);

            bool blnNacChanged = false;
            // AppendDataToConfigDB returns true on success and sets the ref flag when it changed
            // any NAC silence inhibit.
            Assert.True(objManager.AppendDataToConfigDB(strSource, ref blnNacChanged));
            Assert.True(blnNacChanged);
            // The first name is GUID-based hex with no quotes, so it can be placed straight into
            // the SQL text; ordering by ID and taking the last row gives the newest match, the
            // merged copy.
            int intCopy = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strDownloadDB).ExecuteDataSet(
                "SELECT lngCustomerID FROM Customer WHERE strFirstName = '" + objCustomer.FirstName + "' ORDER BY lngCustomerID", CommandType.Text)
                .Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).Last();
            // The merged customer gets a new ID rather than reusing the original one.
            Assert.NotEqual(objCustomer.CustomerID, intCopy);
            FACP objCopy = LoadSaved(intCopy, "Saved");
            Assert.Equal("Annex", objCopy.ConfigData.inputOutput.zone[1].zoneDescription.strFeatureValue);
            // With the Canadian option set, NAC 0's silence inhibit of "1" is stored as "0" in the
            // copy, which is why the NAC changed flag is true.
            Assert.Equal("0", objCopy.ConfigData.inputOutput.nACs[0].nACSilenceInhibit.strFeatureValue);
        }

        // Job: the schema upgrade at start gives templates and configurations their NFPA records.
        [Fact]
        public void InstallationUpgrade_AddsTheNfpaRecords()
        {
            DataAccessLayerBaseClass objDal = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strDownloadDB);
            // Setting the stored version back to '5.0' makes installationUpgrade run its upgrade
            // steps instead of treating the schema as current.
            objDal.ExecuteQuery("UPDATE VersionInfoConv SET Version = '5.0'");
            try
            {
                // The upgrade runs on the shared download database, so the version record must be
                // put back afterwards.
                Assert.Equal(0, new Manager().installationUpgrade());
                // The factory default template's record of completion is stored as a serialized
                // blob.
                object objBlob = objDal.ExecuteScalar("SELECT oleTemplateRecordOfCompletion FROM Template WHERE strTemplateName = 'Factory Default'", CommandType.Text);
                Assert.IsAssignableFrom<Honeywell.Zenvefen.NFPA.RecordOfCompletion>(new Honeywell.Zenvefen.PKPlus.Application.BlobManager().deserialize((byte[])objBlob));
            }
            finally
            {
                // Runs even when an assert fails, so later tests and runs see the version '8.1'
                // again.
                objDal.ExecuteQuery("UPDATE VersionInfoConv SET Version = '8.1'");
            }
        }
    }
}
