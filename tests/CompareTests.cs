/*
 * Exercises the configuration compare screen from end to end. Each screen test saves a customer,
 * stores two configurations named "Saved" and "Changed" with Manager.insertConfigurationData, and
 * sets the static CompareFiles and CustomerDetail fields through CompareSavedWithChanged. It then
 * shows frmCompareResults under an owner form and checks the static result lists of
 * frmCompareResults and, by reflection, the screen's private grids and difference-index lists. The
 * storing and the static setup come before Show, because the assertions read the results right
 * after Show returns. One test instead calls Manager.compareSystemConfiguration directly on two
 * in-memory panels.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using CompareFiles = Honeywell.Zenvefen.PKPackage.GUI.CompareFiles;
using CustomerDetail = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail;

namespace Tests
{
    // The addressable compare screen (PKPlus/GUI frmCompareResults) on the databases of
    // AddressableDbFixture.
    public class CompareTests : IClassFixture<AddressableDbFixture>
    {
        /// <summary>
        /// xUnit creates the fixture once for the class and passes it here; nothing is kept, so
        /// asking for it only makes sure the fixture's databases exist before any test runs.
        /// </summary>
        public CompareTests(AddressableDbFixture db)
        {
        }

        /// <summary>
        /// Reads a private instance field of a form by name so the tests can check grids and index
        /// lists the screen does not expose.
        /// </summary>
        static T Field<T>(object target, string name)
        {
            // GetField searches only the runtime type, so a private field declared on a base class
            // is not found; a wrong name gives null and a NullReferenceException, and a wrong T
            // gives an InvalidCastException.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        // The ES200 (revision 8) factory default configuration.
        static FACP FactoryDefaultEs200(Manager objManager)
        {
            // The revision set on the panel, the feature map loaded and the defaults filled must
            // agree: the map for revision 8 is loaded just before fillFacpWithFactoryDefaults, and
            // every call here reports success as 0.
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            Assert.Equal(0, objManager.getFeatureValueMap(8));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            return objFacp;
        }

        // What CustomerDetail and CompareFiles hold when CompareFiles opens the screen on the
        // customer's "Saved" and "Changed" configurations.
        static void CompareSavedWithChanged(Manager objManager, Customer objCustomer, string strRevision = "FacpES200")
        {
            // Fills the static CustomerDetail.objPanelRevision through ref; strRevision must match
            // the customer's PanelType, so the 9050 test passes "50 Pt Addr." here.
            Assert.Equal(0, objManager.getPanelInformation(strRevision, ref CustomerDetail.objPanelRevision));
            Assert.Equal(0, Ui.LoadMessages());
            // Both sides name the same customer, so the two files differ only in the configuration
            // name, "Saved" against "Changed".
            CompareFiles.strFirstCustomer = CompareFiles.strSecondCustomer = objCustomer.FirstName;
            CompareFiles.intCustIdForFirstCustomer = CompareFiles.intCustIdForSecondCustomer = objCustomer.CustomerID;
            CompareFiles.strFirstCustomerConfiguration = "Saved";
            CompareFiles.strSecondCustomerConfiguration = "Changed";
        }

        // Job: compare two saved addressable configurations that differ in the panel id and the
        // message of zone 1; the grids mark those rows only and the print lists hold exactly
        // those values.
        [Fact]
        public void Compare_TwoConfigurations_ListsOnlyTheDifferences()
        {
            Customer objCustomer = new Customer();
            // An eight-character fragment of a new GUID gives each run its own customer name in
            // the shared database.
            objCustomer.FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Two";
            objCustomer.PanelType = "FacpES200";
            objCustomer.PhoneNumber = "5550199";
            // CustomerID is read after this call to key both stored configurations.
            Assert.Equal(0, objCustomer.SaveCustomer());

            Manager objManager = new Manager();
            FACP objFacp = FactoryDefaultEs200(objManager);
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            // Keeps the default panel id before it is overwritten, so the File1 side of the result
            // can be checked against it.
            string strPanelId = objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc;
            // The same FACP object is changed in place after the first save; the compare only
            // finds a difference because the "Saved" row already holds the old values.
            objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = "4242";
            objFacp.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValueDesc = "LOBBY";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            CompareSavedWithChanged(objManager, objCustomer);

            using (Form frmOwner = new Form())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                frmCompare.Owner = frmOwner;
                frmCompare.Show();

                // Assert.Single also proves that no other system setting is reported: with two
                // changes, exactly one system-level entry is expected.
                SystemInformationV4 udtSystem = Assert.Single(frmCompareResults.udtArrayListSystemInfo.Cast<SystemInformationV4>());
                Assert.Equal("Panel ID", udtSystem.strFeatureVal);
                Assert.Equal(strPanelId, udtSystem.strFeatureValDesc1);
                Assert.Equal("4242", udtSystem.strFeatureValDesc2);
                // A differing zone gives two entries, File1 first and File2 second, so index 1
                // carries the new message.
                Zones[] arrZones = frmCompareResults.udtArrayListZones.Cast<Zones>().ToArray();
                Assert.Equal(2, arrZones.Length);
                Assert.Equal("LOBBY", arrZones[1].strZoneMessage);
                Assert.NotEqual("LOBBY", arrZones[0].strZoneMessage);
                Assert.Empty(frmCompareResults.udtArrayListDetectors);
                Assert.Empty(frmCompareResults.udtArrayListModules);
                Assert.Empty(frmCompareResults.udtArrayistEvents);

                DataGridView gridSystemConfig = Field<DataGridView>(frmCompare, "gridSystemConfig");
                // arlSystemConfigDifferIndex holds row numbers of gridSystemConfig; exactly one
                // row is marked.
                int intRow = (int)Assert.Single(Field<ArrayList>(frmCompare, "arlSystemConfigDifferIndex").Cast<object>());
                // The grid label is trimmed because the cell text is padded, and it reads "Panel
                // Id", while the result list above uses "Panel ID".
                Assert.Equal("Panel Id", gridSystemConfig[0, intRow].Value.ToString().Trim());
                Assert.Equal("4242", gridSystemConfig[2, intRow].Value);
                DataGridView dataGridZones = Field<DataGridView>(frmCompare, "dataGridZones");
                // Both rows of the zone grid are marked, one per file; column 4 holds the zone
                // message.
                Assert.Equal(new object[] { 0, 1 }, Field<ArrayList>(frmCompare, "arlZoneDifferIndex").Cast<object>());
                Assert.Equal("LOBBY", dataGridZones[4, 1].Value);
                // The unchanged sections mark no rows at all.
                Assert.Empty(Field<ArrayList>(frmCompare, "arlDetectorDifferIndex"));
                Assert.Empty(Field<ArrayList>(frmCompare, "arlModuleDifferIndex"));
                Assert.Empty(Field<ArrayList>(frmCompare, "arlEventCodeDifferIndex"));
            }
        }

        // Job: compare two ES200 configurations holding the same photo detector at loop 1 address 1 with
        // no volume stored: the detector is listed once per file and not marked as differing.
        [Fact]
        public void Compare_SameDetectorWithoutVolume_NoDifference()
        {
            Customer objCustomer = new Customer { FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Vol", PanelType = "FacpES200", PhoneNumber = "5550196" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = FactoryDefaultEs200(objManager);
            Device udtDetector = objFacp.deviceConfigData.detector[0];
            udtDetector.LoopId.strFeatureValue = "1";
            // Address is written to both the value and its description; the type code "4" is
            // written as it stands.
            udtDetector.DeviceAddress.strFeatureValue = udtDetector.DeviceAddress.strFeatureValueDesc = "1";
            udtDetector.DeviceTypeDescription.strFeatureValue = "4";
            // Both volume fields are null, which is the case under test.
            udtDetector.Volume.strFeatureValue = udtDetector.Volume.strFeatureValueDesc = null;
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            // The unchanged object is stored twice, so the two configurations are identical.
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            CompareSavedWithChanged(objManager, objCustomer);

            using (Form frmOwner = new Form())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                frmCompare.Owner = frmOwner;
                frmCompare.Show();

                DataGridView dataGridDetectors = Field<DataGridView>(frmCompare, "dataGridDetectors");
                // The detector grid holds the File1 rows and then the File2 rows in two equal
                // halves, so Rows.Count / 2 is the first File2 row; with 4 rows that is row 2.
                // Column 2 is the address, "1" on each side.
                Assert.Equal("1 1", dataGridDetectors[2, 0].Value + " " + dataGridDetectors[2, dataGridDetectors.Rows.Count / 2].Value);
                // A null volume on both sides must count as equal, so no row is marked and no
                // result entry is made.
                Assert.Empty(Field<ArrayList>(frmCompare, "arlDetectorDifferIndex"));
                Assert.Empty(frmCompareResults.udtArrayListDetectors);
            }
        }

        // Job: compare two ES200 configurations whose test time differs, stored where the ES central
        // station page writes it (08:30 and 14:15): the comparison lists it and its grid row differs.
        [Fact]
        public void Compare_Es200TestTimes_ListsTheDifference()
        {
            Customer objCustomer = new Customer { FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Time", PanelType = "FacpES200", PhoneNumber = "5550197" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = FactoryDefaultEs200(objManager);
            // The time is stored as "0830" in both the value and its description; the compare
            // shows it as "08:30".
            objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue = objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValueDesc = "0830";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValue = objFacp.systemConfigData.communicatorSettings.centralStation.test_time.strFeatureValueDesc = "1415";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            CompareSavedWithChanged(objManager, objCustomer);

            using (Form frmOwner = new Form())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                frmCompare.Owner = frmOwner;
                frmCompare.Show();

                SystemInformationV4 udtSystem = Assert.Single(frmCompareResults.udtArrayListSystemInfo.Cast<SystemInformationV4>());
                // A single entry again shows that only the test time differs between the two
                // files.
                Assert.Equal("Test Start Time", udtSystem.strFeatureVal);
                Assert.Equal("08:30", udtSystem.strFeatureValDesc1);
                Assert.Equal("14:15", udtSystem.strFeatureValDesc2);
                DataGridView gridSystemConfig = Field<DataGridView>(frmCompare, "gridSystemConfig");
                int intRow = (int)Assert.Single(Field<ArrayList>(frmCompare, "arlSystemConfigDifferIndex").Cast<object>());
                Assert.Equal("Test Start Time", gridSystemConfig[0, intRow].Value.ToString().Trim());
                // Columns 1 and 2 of the system grid hold the File1 and File2 values, already
                // formatted with a colon.
                Assert.Equal(new object[] { "08:30", "14:15" }, new[] { gridSystemConfig[1, intRow].Value, gridSystemConfig[2, intRow].Value });
            }
        }

        // Job: two ES200 configurations from the factory defaults that differ in PAS, relay 1, NAC 1,
        // a module, a zone and an event code (Contact ID, which has no restoral): the comparison
        // lists all six and Differences > Print puts them in the PDF.
        [Fact]
        public void Compare_Es200FactoryDefaults_ListsAndPrintsEveryPart()
        {
            Customer objCustomer = new Customer { FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Five", PanelType = "FacpES200", PhoneNumber = "5550198" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = FactoryDefaultEs200(objManager);
            // module[1] is placed at loop 1, address 2, before the first save, so it exists in
            // both files and only its label changes, from DOOR to GATE.
            Device udtModule = objFacp.deviceConfigData.module[1];
            udtModule.LoopId.strFeatureValue = "1";
            udtModule.DeviceAddress.strFeatureValue = udtModule.DeviceAddress.strFeatureValueDesc = "2";
            udtModule.DeviceTypeDescription.strFeatureValue = "0";
            udtModule.DeviceTypeDescription.strFeatureValueDesc = "Pull Station";
            udtModule.CustomLabel.strFeatureValue = "DOOR";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            // Every change below is made after "Saved" is stored, giving one difference in each
            // section the compare reports.
            objFacp.systemConfigData.generalSystemSettings.positiveAlarmSequence.strFeatureValueDesc = "77";
            objFacp.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc = "SUPERVISORY";
            objFacp.systemConfigData.inputOutput.nacs[0].nACEnabled.strFeatureValueDesc = "RELAYX";
            udtModule.CustomLabel.strFeatureValue = "GATE";
            objFacp.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValueDesc = "LOBBY";
            // Only the first event code's Active value changes; the result below lists one entry
            // per file, "0115" for File1 and "0119" for File2, and no restoral entry.
            objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue = "0119";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            CompareSavedWithChanged(objManager, objCustomer);

            // The main window, whose status line the print writes to, owns the compare screen.
            using (CustomerDetail frmOwner = new CustomerDetail())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                // The owner is a CustomerDetail form, shown through Ui.Answering with
                // DialogResult.OK, so the screen has the main window as its owner before it is
                // shown.
                Ui.Answering(DialogResult.OK, () => frmOwner.Show());
                frmCompare.Owner = frmOwner;
                frmCompare.Show();
                // Joining name and File2 value as "name=value" lets each Contains check match both
                // the setting and its new value.
                string[] arrSystem = frmCompareResults.udtArrayListSystemInfo.Cast<SystemInformationV4>().Select(s => s.strFeatureVal + "=" + s.strFeatureValDesc2).ToArray();
                Assert.Contains("Positive Alarm Sequence Delay=77", arrSystem);
                Assert.Contains("Relay1=SUPERVISORY", arrSystem);
                Assert.Contains("NAC1 Enabled=RELAYX", arrSystem);
                Assert.Contains(frmCompareResults.udtArrayListModules.Cast<ModulesDetectors>(), m => m.strCustomLabel == "GATE");
                Assert.Contains(frmCompareResults.udtArrayListZones.Cast<Zones>(), z => z.strZoneMessage == "LOBBY");
                Assert.Equal(new[] { "Pull Station 0115", "Pull Station 0119" }, frmCompareResults.udtArrayistEvents.Cast<EventCodesDiff>().Select(c => c.strEventCodeDesc + " " + c.strActive));

                ((Button)Field<Button>(frmCompare, "btn_Difference")).PerformClick();
                // The one-second margin keeps a PDF written within the same second as the click
                // inside the >= filter below.
                DateTime dtStart = DateTime.Now.AddSeconds(-1);
                // The print click also runs through Ui.Answering with DialogResult.OK.
                Ui.Answering(DialogResult.OK, () => Field<Button>(frmCompare, "btnPrintDiff").PerformClick());
                // The test does not choose where the PDF goes, so it searches the current
                // directory recursively and takes the newest file written since dtStart.
                string strPdf = System.IO.Directory.GetFiles(System.IO.Directory.GetCurrentDirectory(), "*.pdf", System.IO.SearchOption.AllDirectories)
                    .Where(f => System.IO.File.GetLastWriteTime(f) >= dtStart).OrderBy(f => System.IO.File.GetLastWriteTime(f)).Last();
                // The PDF is read as text, so the check depends on the values appearing as plain
                // text in the file's bytes.
                string strReport = System.IO.File.ReadAllText(strPdf);
                // "Pull Station" comes from the event code description and "0119" from the changed
                // event code; the rest are the new values set above.
                foreach (string strValue in new[] { "77", "SUPERVISORY", "RELAYX", "GATE", "LOBBY", "Pull Station", "0119" })
                    Assert.Contains(strValue, strReport);
            }
        }

        // Job: two factory-default ES200 panels (trouble call limit "Disabled", as the fixed
        // database gives it) that differ in NAC1 Silenceable: a comparison that fails on the way
        // returns -1, as the other compare methods do, not 0, the code for equal panels.
        [Fact]
        public void CompareSystemConfiguration_FailedComparison_ReturnsError()
        {
            // Compares in memory only, with no customer and nothing stored.
            Manager objManager = new Manager();
            FACP objFacp1 = FactoryDefaultEs200(objManager);
            // The clone starts equal to the first panel, so the NAC1 Silenceable change is the one
            // difference.
            FACP objFacp2 = (FACP)objFacp1.Clone();
            objFacp2.systemConfigData.inputOutput.nacs[0].silenceable.strFeatureValueDesc = "RELAYX";
            ArrayList arlResults = new ArrayList();

            // arlResults is passed by ref and may be filled; only the return code is checked here.
            Assert.Equal(-1, objManager.compareSystemConfiguration(objFacp1, objFacp2, ref arlResults));
        }

        // Job: compare an ES200 configuration with one stored with shorter module and detector lists
        // (50 of 99): the module and the detector of the first file past the second file's lists are
        // still listed, with empty File2 rows, and marked as differing.
        [Fact]
        public void Compare_SecondFileWithFewerDevices_ListsTheRemainingDevices()
        {
            Customer objCustomer = new Customer { FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Few", PanelType = "FacpES200", PhoneNumber = "5550194" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = FactoryDefaultEs200(objManager);
            // Index 60 is given address 61 in both lists, so it lies past the 50 entries kept for
            // the second file.
            Device udtModule = objFacp.deviceConfigData.module[60];
            udtModule.LoopId.strFeatureValue = "1";
            udtModule.DeviceAddress.strFeatureValue = udtModule.DeviceAddress.strFeatureValueDesc = "61";
            udtModule.DeviceTypeDescription.strFeatureValue = "0";
            Device udtDetector = objFacp.deviceConfigData.detector[60];
            udtDetector.LoopId.strFeatureValue = "1";
            udtDetector.DeviceAddress.strFeatureValue = udtDetector.DeviceAddress.strFeatureValueDesc = "61";
            udtDetector.DeviceTypeDescription.strFeatureValue = "4";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            // Array.Resize replaces the arrays with 50-element copies, dropping entries 50 to 98;
            // index 60 is then absent from "Changed".
            Array.Resize(ref objFacp.deviceConfigData.module, 50);
            Array.Resize(ref objFacp.deviceConfigData.detector, 50);
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            CompareSavedWithChanged(objManager, objCustomer);

            using (Form frmOwner = new Form())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                frmCompare.Owner = frmOwner;
                int intBoxes = 0;
                // Ui.Dialogs runs Show and calls the handler for each dialog raised, counting it
                // and closing it with OK; the count must stay 0.
                Ui.Dialogs(() => frmCompare.Show(), f => { intBoxes++; f.DialogResult = DialogResult.OK; });

                Assert.Equal(0, intBoxes);
                DataGridView dataGridModules = Field<DataGridView>(frmCompare, "dataGridModules");
                // Row 0 is File1 at address 61 and row 1 is File2, with a null address because the
                // second file has no such module.
                Assert.Equal(new object[] { "File1", "61", "File2", null }, new[] { dataGridModules[0, 0].Value, dataGridModules[2, 0].Value, dataGridModules[0, 1].Value, dataGridModules[2, 1].Value });
                Assert.Equal(new object[] { 0, 1 }, Field<ArrayList>(frmCompare, "arlModuleDifferIndex").Cast<object>());
                DataGridView dataGridDetectors = Field<DataGridView>(frmCompare, "dataGridDetectors");
                Assert.Equal(new object[] { "61", null }, new[] { dataGridDetectors[2, 0].Value, dataGridDetectors[2, dataGridDetectors.Rows.Count / 2].Value });
                // Every row of the detector grid is marked, in order from 0 to Rows.Count - 1.
                Assert.Equal(Enumerable.Range(0, dataGridDetectors.Rows.Count).Cast<object>(), Field<ArrayList>(frmCompare, "arlDetectorDifferIndex").Cast<object>());
                // The result lists hold the same pair, File1 at address 61 and a File2 entry with
                // a null address.
                Assert.Equal(new[] { "61", null }, frmCompareResults.udtArrayListModules.Cast<ModulesDetectors>().Select(m => m.strAddress));
                Assert.Equal(new[] { "61", null }, frmCompareResults.udtArrayListDetectors.Cast<ModulesDetectors>().Select(d => d.strAddress));
            }
        }

        // Job: compare two saved 9050 configurations (2 NACs) that differ in Zone 99-Two Stage,
        // the last row of the grid: the whole grid is filled, the row is marked and collapsed.
        [Fact]
        public void Compare_9050Configurations_FillsTheWholeGrid()
        {
            Customer objCustomer = new Customer { FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8), LastName = "Nac", PanelType = "50 Pt Addr.", PhoneNumber = "5550195" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            // This panel uses its own CreatePanelObject arguments and revision 4, with the feature
            // map for that same revision loaded before the defaults are filled.
            FACP objFacp = FacpObject.CreatePanelObject(3, 30);
            objFacp.intRevisionID = 4;
            Assert.Equal(0, objManager.getFeatureValueMap(4));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            // Zone 99-Two Stage is "0" in the saved file and "1" in the changed one, in both the
            // value and its description.
            objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = "0";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValue = objFacp.systemConfigData.inputOutput.zone99TwoStage.strFeatureValueDesc = "1";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", FACPType.Configuration, null, ref objFacp));

            // The revision string matches this customer's PanelType instead of the default
            // "FacpES200".
            CompareSavedWithChanged(objManager, objCustomer, "50 Pt Addr.");

            using (Form frmOwner = new Form())
            using (frmCompareResults frmCompare = new frmCompareResults())
            {
                frmCompare.Owner = frmOwner;
                string strBoxes = "";
                // The captions of any dialogs raised while showing are collected; an empty string
                // means none appeared.
                Ui.Dialogs(() => frmCompare.Show(), f => { strBoxes += f.Text; f.DialogResult = DialogResult.OK; });

                Assert.Equal("", strBoxes);
                DataGridView gridSystemConfig = Field<DataGridView>(frmCompare, "gridSystemConfig");
                int intRow = (int)Assert.Single(Field<ArrayList>(frmCompare, "arlSystemConfigDifferIndex").Cast<object>());
                Assert.Equal("Zone 99-Two Stage", gridSystemConfig[0, intRow].Value.ToString().Trim());
                // The marked row is hidden because its section starts collapsed.
                Assert.False(gridSystemConfig.Rows[intRow].Visible);
                // The header three rows above, shown with "+", is the collapsed "Special Zones"
                // section; with the marked row at 20, the header is row 17.
                Assert.Equal("+ Special Zones", gridSystemConfig[0, intRow - 3].Value);
            }
        }
    }
}
