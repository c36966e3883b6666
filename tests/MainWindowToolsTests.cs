/*
 * Drives the customer screen's menu handlers through reflection (Ui.Click, Ui.Call, Ui.Field) and
 * checks what they leave in the databases, in written files, in settings or on the screen. Run
 * stands in for the user at every modal window a handler opens: file dialogs are given a path,
 * chosen forms go to a test callback, and other windows get a fixed DialogResult. Each test opens
 * a fresh CustomerDetail with Open, selects a row with Select where the tool needs a customer,
 * runs the handler, and closes the form in finally. Customers and files get unique names from
 * NewName, because the databases are shared across tests and runs. Static flags and app settings
 * that a test changes are put back in finally, so later tests start from the usual state.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using Conv = Honeywell.Zenvefen.PKPackage.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace Tests
{
    // The main window's tools: export/import of a customer's configuration, import of
    // all customers, migration, backup/restore, client/server switch, password, last
    // configuration date and user manual, run from the menu handlers of the shown CustomerDetail
    // on the test databases that ConventionalTests sets up.
    public class MainWindowToolsTests
    {
        /// <summary>
        /// Every file written or copied by these tests goes into this one folder below the test
        /// binaries.
        /// </summary>
        static readonly string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainWindowTools");

        static MainWindowToolsTests()
        {
            // Forces the static constructor of ConventionalTests to run first, because it sets up
            // the test databases these tests read and write. Without it, the order in which tests
            // run would decide whether the databases exist.
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
            // CreateDirectory does nothing when the folder already exists, so reruns are fine.
            Directory.CreateDirectory(strDir);
        }

        static string NewName(string strPrefix)
        {
            // Adds the first 8 hex digits of a new GUID ("N" format has no dashes). For example,
            // "Xp" becomes "Xp" followed by 8 hex characters, so a test can find its own customer
            // by first name among rows left by earlier runs.
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static CustomerDetail Open()
        {
            // Show is run inside Run so any window the form opens while loading is answered with
            // OK and cannot block the test.
            CustomerDetail form = new CustomerDetail();
            Run(null, null, null, DialogResult.OK, null, () => form.Show());
            return form;
        }

        // Clicks the row of the customer (ids repeat across the two databases, so the panel type
        // is matched too), as the grid's CellClick runs it.
        static void Select(CustomerDetail form, int intCustomerId, string strPanelType = "FacpES200")
        {
            // The grid is a private field, so it is read by name.
            DataGridView grid = (DataGridView)Ui.Field(form, "gridCustomer");
            // Compares the cells as strings, so the check does not depend on how the grid stores
            // the id. First throws if no row matches, which makes the test fail when the customer
            // is not listed.
            int intRow = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ColCustomerId"].Value) == intCustomerId.ToString() && Convert.ToString(r.Cells["colPanelTypes"].Value) == strPanelType).Index;
            // Sets the current cell before raising CellClick, because the handler may read the
            // selection from the grid rather than from the event args.
            grid.CurrentCell = grid["ColFirstNameGridCustomer", intRow];
            Ui.Call(form, "gridCustomer_CellClick", null, new DataGridViewCellEventArgs(1, intRow));
        }

        // Runs the handler: a file dialog it opens is given strPath as the user types it and
        // clicks its Open/Save button; a form that onForm takes is left to it; other modal windows
        // (message boxes) are answered with result.
        static void Run(object objForm, string strHandler, string strPath, DialogResult result = DialogResult.OK, Func<Form, bool> onForm = null, Action action = null)
        {
            // Private fields and methods of the file dialog and its form need NonPublic in the
            // lookup.
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // With no action, the handler is clicked by name. The callback runs once for each
            // modal form shown while the action runs.
            Ui.Dialogs(action ?? (() => Ui.Click(objForm, strHandler)), form =>
            {
                // A file dialog's form holds its FileDialog in a private "owner" field. Any other
                // form gives null here and is handled below.
                FileDialog objDialog = form.GetType().GetField("owner", Any)?.GetValue(form) as FileDialog;
                if (objDialog != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(objDialog)).Text = strPath;
                    // Typing into the name box and then invoking the Open/Save click handler does
                    // what the user does, including the dialog's own checks on the path.
                    typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(objDialog, new object[] { null, EventArgs.Empty });
                }
                else if (onForm == null || !onForm(form))
                    form.DialogResult = result;
            });
        }

        static int NewAddressableCustomer(string strFirstName)
        {
            // Every call below returns 0 on success, so each return value is asserted instead of
            // being ignored.
            Customer objCustomer = new Customer { FirstName = strFirstName, LastName = "Lee", PhoneNumber = "5550100", PanelType = "FacpES200", Version = "1.0" };
            // After SaveCustomer, CustomerID holds the id that the config row below is stored
            // under.
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            // Loads the feature map for the revision set on the panel. This has to happen before
            // the factory defaults are filled in.
            Assert.Equal(0, objManager.getFeatureValueMap(8));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            // "LOBBY" marks the configuration. Tests read it back after an import, backup or
            // migration to show that this customer's own data came through, not a default.
            objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "LOBBY";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            return objCustomer.CustomerID;
        }

        static Customer[] AddressableCustomers()
        {
            ArrayList arlCustomers = new ArrayList();
            // getCustomer fills the list passed by ref. Its items are cast to Customer below, so a
            // different item type would throw here.
            new Customer().getCustomer(ref arlCustomers);
            return arlCustomers.Cast<Customer>().ToArray();
        }

        // Job: an addressable customer's configuration is exported to a .fsb file and imported
        // back as a new customer with the same settings.
        [Fact]
        public void Addressable_ExportToDiskThenImportAccount()
        {
            string strName = NewName("Xp");
            int intId = NewAddressableCustomer(strName);
            string strFile = Path.Combine(strDir, strName + ".fsb");
            CustomerDetail form = Open();
            try
            {
                Select(form, intId);
                // The dialog the export opens is given strFile, so the file is written exactly
                // where the assertion looks.
                Run(form, "exportToDiskToolStripMenuItem_Click", strFile);
                Assert.True(File.Exists(strFile));

                // Yes answers the import's confirmation boxes.
                Run(form, "importAccountToolStripMenuItem_Click", strFile, DialogResult.Yes);
                // The import adds a second customer with the same first name. Last relies on the
                // new row coming after the original in the list, and NotEqual then confirms it is
                // not the original.
                Customer objImported = AddressableCustomers().Last(c => c.FirstName == strName);
                Assert.NotEqual(intId, objImported.CustomerID);
                // A fresh panel of the same type and revision as the exported one, for the stored
                // configuration to load into.
                FACP objFacp = FacpObject.CreatePanelObject(5, 1);
                objFacp.intRevisionID = 8;
                Assert.Equal(0, new Manager().getConfigurationDataFromDB(objImported.CustomerID, FACPType.Configuration, "Saved", ref objFacp));
                Assert.Equal("LOBBY", objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue);

                // Selects the original again, because the import may have changed the selection.
                Select(form, intId);
                Run(form, "exportToExcelToolStripMenuItem_Click", Path.ChangeExtension(strFile, ".xls"));
                // The sheet names the customer as first and last name with a space, here the
                // generated name then "Lee".
                Assert.Contains(strName + " Lee", File.ReadAllText(Path.ChangeExtension(strFile, ".xls")));
            }
            finally { form.Close(); }
        }

        // Job: a 954 point customer's (revision 7) exported file, brought back as the CLSS project
        // download brings it (checkDuplicateCustomer on the file), with "override" chosen: the
        // customer and its saved configuration are updated in place, not added again.
        [Fact]
        public void Addressable_ImportOverridingThe954PointCustomer_UpdatesItInPlace()
        {
            string strName = NewName("Xo");
            Customer objCustomer = new Customer { FirstName = strName, LastName = "Lee", PhoneNumber = "5550100", PanelType = "954 Pt Addr.", Version = "1.0" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            // Filled from the factory defaults for revision 7, as the test's comment describes.
            FACP objFacp = FactoryPanel(4, 7);
            objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "LOBBY";
            Manager objManager = new Manager();
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            string strFile = Path.Combine(strDir, strName + ".fsb");
            CustomerDetail form = Open();
            try
            {
                Select(form, objCustomer.CustomerID, "954 Pt Addr.");
                Run(form, "exportToDiskToolStripMenuItem_Click", strFile);
                // Changes the stored configuration after the export, so that reading "LOBBY" back
                // at the end can only come from the file.
                objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "HALL";
                Assert.Equal(0, objManager.updateConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
                int intCustomers = AddressableCustomers().Length;

                ArrayList arlImported = new ArrayList();
                // Calls the same method the project download uses. Yes picks override at its
                // prompt. The call runs inside Run so its message boxes are answered instead of
                // blocking.
                Run(null, null, null, DialogResult.Yes, null, () => form.checkDuplicateCustomer(ref arlImported, strFile, false));
                // An unchanged count shows the import updated the customer rather than adding one.
                Assert.Equal(intCustomers, AddressableCustomers().Length);
            }
            finally { form.Close(); }
            // Read after the form is closed. A panel object of the same type and revision receives
            // the stored data.
            FACP objStored = FacpObject.CreatePanelObject(4, 1);
            objStored.intRevisionID = 7;
            Assert.Equal(0, objManager.getConfigurationDataFromDB(objCustomer.CustomerID, FACPType.Configuration, "Saved", ref objStored));
            Assert.Equal("LOBBY", objStored.deviceConfigData.detector[0].CustomLabel.strFeatureValue);
        }

        // Job: an exported .fsb cut short after the panel (no customer in it) is not imported, and
        // the user is told why.
        [Fact]
        public void Addressable_ImportAccountOfAShortFile_ShowsTheError()
        {
            string strName = NewName("Xs");
            int intId = NewAddressableCustomer(strName);
            string strFile = Path.Combine(strDir, strName + ".fsb");
            // Messages are collected in the callback and checked after the form closes.
            var lstMessages = new List<string>();
            CustomerDetail form = Open();
            try
            {
                Select(form, intId);
                Run(form, "exportToDiskToolStripMenuItem_Click", strFile);
                using (FileStream objStream = File.Open(strFile, FileMode.Open))
                {
                    // Reads the first serialized object, leaving the stream position just after
                    // it.
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(objStream);
                    // Truncating at that position keeps only the first object, so the customer
                    // data that followed it is gone.
                    objStream.SetLength(objStream.Position);
                }
                int intCustomers = AddressableCustomers().Length;

                Run(form, "importAccountToolStripMenuItem_Click", strFile, DialogResult.Yes, f =>
                {
                    // Only message boxes are recorded. Returning false still lets Run answer them
                    // with Yes.
                    if (f.GetType().Name == "MessageBoxForm")
                        lstMessages.Add((string)Ui.Field(f, "msgbox_text"));
                    return false;
                });
                // A refused import adds no customer.
                Assert.Equal(intCustomers, AddressableCustomers().Length);
            }
            finally { form.Close(); }
            // Exactly one message box appeared during the import, the one that reports the error.
            Assert.Single(lstMessages);
        }

        // Job: a conventional customer's saved configuration is exported to a .fsb file and to
        // Excel; importing the .fsb is refused (this tool imports addressable files only).
        [Fact]
        public void Conventional_ExportToDiskAndExcel_ImportRefused()
        {
            // Conv is the conventional panel package, which has its own Manager, Customer and FACP
            // types.
            var objManager = new Conv.Manager();
            var objCustomer = new Conv.Customer { FirstName = NewName("Cx"), PhoneNumber = "5550111", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, objCustomer.SaveCustomer());
            var objFacp = new Conv.FACP { PanelRevisionText = "5/10 Zones Conv.", intRevisionID = 1 };
            // Fills the panel from the "Factory Default" data for this customer, then the zone
            // change below is saved as "Saved".
            Assert.Equal(0, objManager.getData(objCustomer.CustomerID, Conv.FACPType.TEST, "Factory Default", ref objFacp));
            // "Hall" in zone 2's description is the marker the Excel check looks for.
            objFacp.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "Hall";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            string strFile = Path.Combine(strDir, objCustomer.FirstName + ".fsb");
            // Counted before the tool runs, so the refused import is checked against it.
            int intCustomers = AddressableCustomers().Length;
            CustomerDetail form = Open();
            try
            {
                // Conventional and addressable customer ids can repeat, so the panel type picks
                // the row.
                Select(form, objCustomer.CustomerID, objCustomer.PanelType);
                Run(form, "exportToDiskToolStripMenuItem_Click", strFile);
                // Checks with the IO layer's own test that the written file is read as
                // conventional (0).
                Assert.Equal(0, Honeywell.Zenvefen.PKPackage.IO.IOManager.isConven(strFile));
                Run(form, "exportToExcelToolStripMenuItem_Click", Path.ChangeExtension(strFile, ".xls"));
                Assert.Contains("Hall", File.ReadAllText(Path.ChangeExtension(strFile, ".xls")));

                // The default OK answers the refusal message. An unchanged addressable count shows
                // nothing was imported.
                Run(form, "importAccountToolStripMenuItem_Click", strFile);
                Assert.Equal(intCustomers, AddressableCustomers().Length);
            }
            finally { form.Close(); }
        }

        static FACP FactoryPanel(int intPanelType, int intRevision)
        {
            FACP objFacp = FacpObject.CreatePanelObject(intPanelType, 1);
            objFacp.intRevisionID = intRevision;
            // The feature map is loaded before filling, as in NewAddressableCustomer.
            Assert.Equal(0, new Manager().getFeatureValueMap(intRevision));
            new Manager().fillFacpWithFactoryDefaults(ref objFacp);
            return objFacp;
        }

        // Job: Export to Excel shows Contact ID codes as three characters and SIA codes as two, on
        // the sheet only: the configuration keeps its own codes.
        [Fact]
        public void ExportToExcel_KeepsTheEventCodesOfTheConfiguration()
        {
            FACP objFacp = FactoryPanel(5, 8);
            EventCodes[] arrPrimary = objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes;
            EventCodes[] arrSecondary = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes;
            // "0110" has four characters, so the sheet must show it cut to three.
            arrPrimary[8].Active.strFeatureValue = "0110";
            // "7" has one character, so the sheet must pad it to three as "007".
            arrPrimary[9].Active.strFeatureValue = "7";
            arrSecondary[8].Active.strFeatureValue = "5";
            string strFile = Path.Combine(strDir, NewName("Ec") + ".xls");

            // The panel is passed by ref, so export could change its codes. The last assertion
            // checks that it did not.
            new Manager().export(1, 5, strFile, ref objFacp);

            string strWorkbook = File.ReadAllText(strFile);
            // The code appears in column 2 of a row in the XML workbook the export writes.
            Assert.Contains("<Cell ss:Index=\"2\"><Data ss:Type=\"String\">110</Data>", strWorkbook);
            Assert.Contains("<Cell ss:Index=\"2\"><Data ss:Type=\"String\">007</Data>", strWorkbook);
            // All three codes are the same after the export as before, so the formatting happened
            // only on the sheet.
            Assert.Equal(new[] { "0110", "7", "5" }, new[] { arrPrimary[8].Active.strFeatureValue, arrPrimary[9].Active.strFeatureValue, arrSecondary[8].Active.strFeatureValue });
        }

        // Job: the central-station report of a 9900 gives each loop its own block of station
        // addresses: loop 2 modules from 478, loop 3 detectors from 637, loop 3 modules from 796.
        [Fact]
        public void CentralStationReport_9900Loop3HasItsOwnAddresses()
        {
            FACP objFacp = FactoryPanel(4, 7);
            // Puts a device on the given loop at address 10, with both the value and its
            // description set, and with the given type description.
            Action<Device, string, string> place = (objDevice, strLoop, strType) =>
            {
                objDevice.LoopId.strFeatureValue = strLoop;
                objDevice.DeviceAddress.strFeatureValue = objDevice.DeviceAddress.strFeatureValueDesc = "10";
                objDevice.DeviceTypeDescription.strFeatureValue = strType;
            };
            // The detector and the two modules get the same address 10 on different loops, so only
            // their block bases can tell them apart in the report.
            place(objFacp.deviceConfigData.detector[0], "3", "1");
            place(objFacp.deviceConfigData.module[0], "2", "50");
            place(objFacp.deviceConfigData.module[1], "3", "50");
            string strFile = Path.Combine(strDir, NewName("Cs") + ".xls");

            new Manager().exportCSRpt(1, 4, strFile, ref objFacp);

            string strWorkbook = File.ReadAllText(strFile);
            // Builds the expected row: loop in column 1, device address 10 in column 2 and the
            // station address in column 3.
            Func<string, string, string> row = (strLoop, strCsAddress) => "<Cell ss:Index=\"1\"><Data ss:Type=\"String\">" + strLoop + "</Data></Cell><Cell ss:Index=\"2\"><Data ss:Type=\"String\">10</Data></Cell><Cell ss:Index=\"3\"><Data ss:Type=\"String\">" + strCsAddress + "</Data>";
            // Address 10 in the block that starts at 478 gives 478 + 9 = 487. In the same way 637
            // gives 646 and 796 gives 805, so address 1 is the first address of each block.
            Assert.Contains(row("2", "487"), strWorkbook);
            Assert.Contains(row("3", "646"), strWorkbook);
            Assert.Contains(row("3", "805"), strWorkbook);
        }

        static string LiveDb(string strKey)
        {
            // The setting is a connection string naming the database file.
            string strPath = ConfigurationManager.AppSettings[strKey];
            return strPath.Substring(12).TrimEnd(';').Replace('\\', '/');
        }

        // Job: Import All appends the saved customers of another configuration database.
        [Fact]
        public void ImportAllCustomers_AppendsTheCustomersOfAnotherDatabase()
        {
            string strName = NewName("Ia");
            int intId = NewAddressableCustomer(strName);
            string strSource = Path.Combine(strDir, strName + ".mdb");
            // Copies the live addressable database to use as the source of the import.
            File.Copy(LiveDb("DownloadDBPathAddressable"), strSource);
            var objSource = AddressableDbFixture.NewDb(strSource);
            // Rows in ConfigDetails are deleted before those in CustomerInfo, leaving only the new
            // customer's data in the copy.
            objSource.ExecuteQuery("DELETE FROM ConfigDetails WHERE CustomerId <> " + intId);
            objSource.ExecuteQuery("DELETE FROM CustomerInfo WHERE CustomerId <> " + intId);
            // Deletes the customer from the live database, so the import has to bring it back.
            Assert.Equal(0, new Customer().DeleteCustomer(intId));

            CustomerDetail form = Open();
            try
            {
                Run(form, "ImportAllCustomerstoolStripMenuItem1_Click", strSource);
                // The tool hides the main window for the restart.
                Assert.False(form.Visible);
            }
            finally { form.Close(); CustomerDetail.bIsRestoreDb = false; }
            // Single shows the customer was appended exactly once.
            Customer objImported = AddressableCustomers().Single(c => c.FirstName == strName);
            FACP objFacp = FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            Assert.Equal(0, new Manager().getConfigurationDataFromDB(objImported.CustomerID, FACPType.Configuration, "Saved", ref objFacp));
            Assert.Equal("LOBBY", objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue);
        }

        // A legacy (PK) database: its version, the customer rows given, history and walk test.
        static string LegacyDb(string strFile, params string[] arrCustomerRows)
        {
            // Starts from an empty file, which NewDb opens as the legacy database.
            File.WriteAllBytes(strFile, new byte[0]);
            var objLegacy = AddressableDbFixture.NewDb(strFile);
            // Concat puts the customer INSERTs after all the CREATE TABLEs, so the Customer table
            // exists when they run. With no rows given, the Customer table stays empty.
            foreach (string strSql in new[] { "CREATE TABLE Version ([PK Version] TEXT)", "INSERT INTO Version VALUES ('3.0')",
                "CREATE TABLE Customer (Name TEXT, Address1 TEXT, Address2 TEXT, City TEXT, State TEXT, Phone TEXT, PanelPhone TEXT)",
                "CREATE TABLE Custom_Adjective_Noun ([Adjective/Noun] TEXT, Type TEXT)", "CREATE TABLE U_History (History_entry TEXT)", "INSERT INTO U_History VALUES ('FIRE ALARM ZONE 1')",
                "CREATE TABLE U_Walktest (Walktest_entry TEXT)", "INSERT INTO U_Walktest VALUES ('WALKTEST ZONE 1')" }.Concat(arrCustomerRows))
                objLegacy.ExecuteQuery(strSql);
            return strFile;
        }

        // Job: a legacy 50 point database (.d90) is migrated: its customer and its history and walk
        // test are stored, and View Migrated History opens them. A legacy 198 point database
        // (.d92) without customer rows takes the customer from CustomerDetailsMigration.
        [Fact]
        public void DatabaseMigration_StoresTheLegacyCustomerAndItsHistory()
        {
            string strName = NewName("Mg"), strAsked = NewName("Ma");
            // The customer's Name goes into FirstName and City into City, as the assertions below
            // check.
            string strLegacy = LegacyDb(Path.Combine(strDir, strName + ".d90"), "INSERT INTO Customer VALUES ('" + strName + "', '1 Main St', '', 'Springfield', 'IL', '5550199', '5550198')");
            CustomerDetail form = Open();
            try
            {
                Run(form, "databaseMigrationPKToPSToolStripMenuItem_Click", strLegacy);
                Customer objMigrated = AddressableCustomers().Single(c => c.FirstName == strName);
                // A .d90 file is migrated as a 50 point panel.
                Assert.Equal("50 Pt Addr.", objMigrated.PanelType);
                Assert.Equal("Springfield", objMigrated.City);
                // IsMigratedData marks the customer as migrated, so the history view below is
                // offered for it.
                Assert.True(new Manager().IsMigratedData(objMigrated.CustomerID));

                Select(form, objMigrated.CustomerID, "50 Pt Addr.");
                // As at the program's start: a page edited in an earlier test leaves this set, and the
                // screen would then ask on closing whether to save.
                SystemInformation.boolDataChange = false;
                // Records the form the handler shows. Returning false lets Run answer it with OK
                // so it closes.
                Form objShown = null;
                Run(form, "viewMigratedHistoryAndWalktestDataToolStripMenuItem_Click", null, DialogResult.OK, f => { objShown = f; return false; });
                Assert.IsType<SystemInformation>(objShown);
                // Both upload flags show that the migrated history and walk test entries were
                // found.
                Assert.True(SystemInformation.objUploadDataEnable.blnHistoryData);
                Assert.True(SystemInformation.objUploadDataEnable.blnWalkTestData);

                // The .d92 database has no customer rows, so the migration asks for the customer
                // on CustomerDetailsMigration.
                Run(form, "databaseMigrationPKToPSToolStripMenuItem_Click", LegacyDb(Path.Combine(strDir, strAsked + ".d92")), DialogResult.OK, f =>
                {
                    CustomerDetailsMigration objAsk = f as CustomerDetailsMigration;
                    // Other windows, such as the completion message, fall back to OK.
                    if (objAsk == null) return false;
                    objAsk.tbxFirstName.Text = strAsked;
                    objAsk.txtbxCity.Text = "Shelbyville";
                    // Returning true after OK means Run sets no result on this form.
                    Ui.Click(objAsk, "btnOK_Click");
                    return true;
                });
                Customer objAsked = AddressableCustomers().Single(c => c.FirstName == strAsked);
                // A .d92 file is migrated as a 198 point panel.
                Assert.Equal("198 Pt Addr.", objAsked.PanelType);
                Assert.Equal("Shelbyville", objAsked.City);
            }
            finally { form.Close(); SystemInformation.boolUploadedFilesExist = false; }
        }

        // Job: a legacy database of a version that is not migrated (neither 3.0 nor 3.1) migrates
        // nothing: the user is told so, not that the migration completed.
        [Fact]
        public void DatabaseMigration_OfAnUnsupportedVersionReportsThatNothingIsMigrated()
        {
            string strLegacy = LegacyDb(Path.Combine(strDir, NewName("Mv") + ".d90"));
            // Changes the version row written by LegacyDb to one that is not migrated.
            AddressableDbFixture.NewDb(strLegacy).ExecuteQuery("UPDATE Version SET [PK Version] = '2.0'");
            var lstMessages = new List<string>();
            CustomerDetail form = Open();
            try
            {
                Run(form, "databaseMigrationPKToPSToolStripMenuItem_Click", strLegacy, DialogResult.OK, f =>
                {
                    if (f.GetType().Name == "MessageBoxForm")
                        lstMessages.Add((string)Ui.Field(f, "msgbox_text"));
                    return false;
                });
            }
            finally { form.Close(); }
            // Only this message appears, with no completion message after it.
            Assert.Equal(new[] { "FS-Tools cannot perform migration for the selected database." }, lstMessages);
        }

        // Job: a backup of the configuration database is restored over it (restore closes the
        // main window for the restart).
        [Fact]
        public void DatabaseBackupThenRestore_BringsBackADeletedCustomer()
        {
            string strName = NewName("Bk");
            int intId = NewAddressableCustomer(strName);
            string strBackup = Path.Combine(strDir, strName + ".fst");
            // Kept so that finally can restore the setting.
            string strSetting = ConfigurationManager.AppSettings["DownloadDBPathAddressable"];
            // Rewrites the setting as "Data Source=" plus the path with forward slashes and a
            // trailing ';', the same form that LiveDb strips.
            AddressableDbFixture.SetSettings("DownloadDBPathAddressable", "Data Source=" + LiveDb("DownloadDBPathAddressable") + ";");
            CustomerDetail form = Open();
            try
            {
                Select(form, intId);
                // The backup file is written where the dialog is told.
                Run(form, "databseBackupToolStripMenuItem_Click", strBackup);
                Assert.True(File.Exists(strBackup));
                // Deleting after the backup means only the restore can bring the customer back.
                Assert.Equal(0, new Customer().DeleteCustomer(intId));

                Run(form, "RestoreBkuptoolStripMenuItem1_Click", strBackup);
                Assert.False(form.Visible);
                // The customer comes back with the same id as well as the same name.
                Assert.Contains(AddressableCustomers(), c => c.CustomerID == intId && c.FirstName == strName);
            }
            finally
            {
                form.Close();
                CustomerDetail.bIsRestoreDb = false;
                // Puts the setting back as it was before the test.
                AddressableDbFixture.SetSettings("DownloadDBPathAddressable", strSetting);
            }
        }

        // Job: Switch to Server refuses a folder that holds no FS-Tools database and accepts one
        // that does (the main window closes for the restart); Switch to Client closes it too.
        [Fact]
        public void SwitchToServerAndClient()
        {
            string strServer = Path.Combine(strDir, NewName("Server"));
            // The folder has the database subfolder but no database in it yet, so the first switch
            // must refuse it.
            Directory.CreateDirectory(Path.Combine(strServer, "PSTools-Database"));
            CustomerDetail form = Open();
            try
            {
                // Fills the path on the switch form, clicks OK through Run so any message it
                // raises is answered, and closes the form itself.
                Func<Form, bool> enter = f =>
                {
                    if (!(f is SwitchClientServer)) return false;
                    ((TextBox)Ui.Field(f, "tbxServerPath")).Text = strServer;
                    Run(f, "btnOK_Click", null);
                    f.Close();
                    return true;
                };
                Run(form, "switchToServerToolStripMenuItem_Click", null, DialogResult.OK, enter);
                // The refused switch leaves the main window open.
                Assert.True(form.Visible);

                // With the database file named as expected in the subfolder, the same switch is
                // accepted.
                File.Copy(LiveDb("DownloadDBPathAddressable"), Path.Combine(strServer, "PSTools-Database", "ConfigureDB_Addressable.mdb"));
                Run(form, "switchToServerToolStripMenuItem_Click", null, DialogResult.OK, enter);
                Assert.False(form.Visible);
                // The accepted switch leaves the restart flag set, so finally clears it.
                Assert.True(CustomerDetail.bIsRestoreDb);
            }
            finally { form.Close(); CustomerDetail.bIsRestoreDb = false; }

            // A second form is needed because the switch hid the first one.
            form = Open();
            try
            {
                Run(form, "switchToClientToolStripMenuItem_Click", null);
                Assert.False(form.Visible);
            }
            finally { form.Close(); CustomerDetail.bIsRestoreDb = false; }
        }

        // Job: Change Password replaces the Password of the Credentials setting when the old one is
        // given and the new one is confirmed; a wrong old password changes nothing.
        [Fact]
        public void ChangePassword_ReplacesThePasswordOfTheCredentials()
        {
            string strCredentials = ConfigurationManager.AppSettings["Credentials"];
            // Parses the settings string into key/value parts. A missing Password counts as empty.
            var objBefore = new DbConnectionStringBuilder { ConnectionString = strCredentials };
            string strOldPassword = objBefore.ContainsKey("Password") ? objBefore["Password"].ToString() : "";
            // Given an old password, returns a callback that fills the form with it and the new
            // one twice, and clicks OK.
            Func<string, Func<Form, bool>> enter = strOld => f =>
            {
                if (!(f is ChangePassword)) return false;
                ((TextBox)Ui.Field(f, "tbxOldPassword")).Text = strOld;
                ((TextBox)Ui.Field(f, "tbxNewPassword")).Text = "s3cret";
                ((TextBox)Ui.Field(f, "tbxConfirmPassword")).Text = "s3cret";
                Run(f, "btnOK_Click", null);
                f.Close();
                return true;
            };
            // Reads the config file on disk rather than the cached AppSettings, so the check sees
            // what was actually saved.
            Func<string> saved = () => ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Credentials"].Value;
            CustomerDetail form = Open();
            try
            {
                // A wrong old password must leave the window open and the saved setting unchanged.
                Run(form, "chagePasswordToolStripMenuItem_Click", null, DialogResult.OK, enter("wrong"));
                Assert.True(form.Visible);
                Assert.Equal(strCredentials, saved());

                Run(form, "chagePasswordToolStripMenuItem_Click", null, DialogResult.OK, enter(strOldPassword));
                // A successful change hides the main window.
                Assert.False(form.Visible);
                // Only the Password part changes.
                var objSaved = new DbConnectionStringBuilder { ConnectionString = saved() };
                // The saved string has the new password.
                Assert.Equal("s3cret", objSaved["Password"]);
                objSaved.Remove("Password");
                objBefore.Remove("Password");
                // With Password removed from both, the rest of the string must match the original.
                Assert.Equal(objBefore.ConnectionString, objSaved.ConnectionString);
            }
            finally
            {
                form.Close();
                // boolClose is static and stays set after a successful change, so it is reset for
                // later tests.
                ChangePassword.boolClose = false;
                // Restores the original credentials, so later tests and runs use the old password.
                AddressableDbFixture.SetSettings("Credentials", strCredentials);
            }
        }

        // Job: Last Configuration Date shows when the selected customer's saved configuration was
        // last changed.
        [Fact]
        public void LastConfigurationDate_ShowsTheSavedConfigurationDate()
        {
            string strName = NewName("Lc");
            int intId = NewAddressableCustomer(strName);
            string strDate = "";
            // Reads the expected date through the Manager, so the test does not depend on its
            // format.
            Assert.Equal(0, new Manager().getLastModifiedDate(intId, "Saved", ref strDate));
            CustomerDetail form = Open();
            try
            {
                Select(form, intId);
                Form objShown = null;
                // Records the form that is shown. Run then answers it with OK.
                Run(form, "LastConfigurationtoolStripMenuItem1_Click", null, DialogResult.OK, f => { objShown = f; return false; });
                Assert.Equal(strDate, ((TextBox)Ui.Field(objShown, "tbxLastConfigurationDate")).Text);
                // The customer box shows first and last name with a space.
                Assert.Equal(strName + " Lee", ((TextBox)Ui.Field(objShown, "tbxCustomer")).Text);
            }
            finally { form.Close(); }
        }

        // Job: Tools > Get Write Access on a network database puts this workstation first in the
        // customer's in-use list when another workstation is listed before it.
        [Fact]
        public void GetWriteAccess_MovesThisWorkstationFirst()
        {
            int intId = NewAddressableCustomer(NewName("Wa"));
            Customer objCustomer = new Customer();
            // OTHERPC is added first, so it comes before this machine in the in-use list.
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, "OTHERPC"));
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(intId, Environment.MachineName));
            string strSetting = ConfigurationManager.AppSettings["NetworkDB"];
            // The menu item is checked only with the network database setting on.
            AddressableDbFixture.SetSettings("NetworkDB", "true");
            CustomerDetail form = Open();
            try
            {
                Select(form, intId);
                Assert.True(((ToolStripMenuItem)Ui.Field(form, "getWriteAccessToolStripMenuItem")).Enabled);
                Run(form, "getWriteAccessToolStripMenuItem_Click", null);
                ArrayList arlInUse = new ArrayList();
                Assert.Equal(0, objCustomer.GetInUseData(intId, ref arlInUse));
                // After the click, this machine comes first and OTHERPC second.
                Assert.Equal(new object[] { Environment.MachineName, "OTHERPC" }, arlInUse.ToArray());
            }
            finally
            {
                form.Close();
                AddressableDbFixture.SetSettings("NetworkDB", strSetting);
                // The static network flag follows the setting, so it is cleared as well.
                CustomerDetail.boolNetworkDB = false;
            }
        }

        // Job: User Manual opens the manual of the chosen panel (Mono hands it to the help viewer
        // named by MONO_HELP_VIEWER; touch stands for it here).
        [Fact]
        public void UserManual_OpensTheChosenManual()
        {
            string strManual = Path.Combine(strDir, NewName("9050") + ".chm");
            // The file only has to exist: its write time is what shows it was opened.
            File.WriteAllText(strManual, "");
            // An old write time that the viewer's touch will change.
            File.SetLastWriteTime(strManual, new DateTime(2000, 1, 1));
            string strOld = CustomerDetail.strHelpFileManual9050;
            CustomerDetail.strHelpFileManual9050 = strManual;
            // Setting touch as the viewer means opening the manual updates the file's write time.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "touch");
            CustomerDetail form = Open();
            try
            {
                Run(form, "userManualToolStripMenuItem_Click", null, DialogResult.OK, f =>
                {
                    // Picks the 50 point manual, which reads strHelpFileManual9050, set above to
                    // the test file.
                    if (!(f is UserManual)) return false;
                    ((RadioButton)Ui.Field(f, "rad50Manual")).Checked = true;
                    ((Button)Ui.Field(f, "btnOK")).PerformClick();
                    return true;
                });
                // The viewer runs apart from the test, so the write time is polled 50 times with
                // 100 ms between, up to 5 seconds.
                for (int i = 0; i < 50 && File.GetLastWriteTime(strManual).Year == 2000; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.NotEqual(2000, File.GetLastWriteTime(strManual).Year);
            }
            finally { form.Close(); CustomerDetail.strHelpFileManual9050 = strOld; Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null); }
        }
    }
}
