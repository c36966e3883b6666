using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;
using Addr = Honeywell.Zenvefen.PKPlus.Panel;
using frmCompareResults = Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults;

namespace Tests
{
    // The main window's report and compare jobs and the addressable compare screen,
    // run from the menus of CustomerDetail on the databases App.config names.
    // The addressable customers are made on AddressableDbFixture's databases, as the other
    // addressable classes make theirs, whichever class ran before.
    public class MainWindowReportsTests : IClassFixture<AddressableDbFixture>
    {
        public MainWindowReportsTests(AddressableDbFixture db)
        {
        }

        static MainWindowReportsTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
            Ui.LoadMessages();
        }

        // The texts of the message boxes Accept answered since the last MenuReports began.
        static readonly List<string> lstMessages = new List<string>();

        // Answers a dialog with OK; a file dialog with its Save button (the name it proposes).
        static void Accept(Form dialog)
        {
            if (dialog.GetType().Name == "MessageBoxForm")
                lstMessages.Add((string)Ui.Field(dialog, "msgbox_text"));
            Button btnSave = Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
            if (btnSave != null)
                btnSave.PerformClick();
            else
                dialog.DialogResult = DialogResult.OK;
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        static void Pick(Form form, string strCombo, string strText)
        {
            ComboBox cbx = (ComboBox)Ui.Field(form, strCombo);
            cbx.SelectedIndex = cbx.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(strText);
        }

        // Compare Files: the customer's two configurations picked, then Compare.
        static void Compare(Form dialog, string strName, string strFirst, string strSecond)
        {
            Pick(dialog, "cbxFirstCustomer", strName);
            Pick(dialog, "cbxSecondCustomer", strName);
            Pick(dialog, "cbxFirstConfiguration", strFirst);
            Pick(dialog, "cbxSecondConfiguration", strSecond);
            Ui.Click(dialog, "btnCompare_Click");
        }

        // The main window as the program builds it, its grid loaded from the databases and the
        // customer's row clicked.
        static CustomerDetail MainWindowOn(string strFirstName)
        {
            CustomerDetail form = new CustomerDetail();
            Ui.Call(form, "loadCustomerGridFromDatabase");
            DataGridView grid = (DataGridView)Ui.Field(form, "gridCustomer");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ColFirstNameGridCustomer"].Value) == strFirstName);
            grid.ClearSelection();
            row.Cells["ColFirstNameGridCustomer"].Selected = true;
            Ui.Call(form, "gridCustomer_CellClick", grid, new DataGridViewCellEventArgs(1, row.Index));
            return form;
        }

        // Files (report inputs left out) the jobs wrote for the customer since the test began; the
        // "C:\FS-Tools\..." report paths are plain names in the working directory here.
        // Runs the report menu handlers on the customer's row in the main window, accepting their
        // dialogs, and gives the files they wrote.
        static string[] MenuReports(string strFirstName, params string[] arrHandlers)
        {
            DateTime dtStart = DateTime.Now.AddSeconds(-1);
            lstMessages.Clear();
            using (CustomerDetail form = MainWindowOn(strFirstName))
            {
                Ui.Dialogs(() =>
                {
                    foreach (string strHandler in arrHandlers)
                        Ui.Click(form, strHandler);
                }, Accept);
            }
            return Written(strFirstName, dtStart);
        }

        static string[] Written(string strName, DateTime dtSince)
        {
            return Directory.GetFiles(Environment.CurrentDirectory, "*", SearchOption.AllDirectories)
                .Where(f => Path.GetFileName(f).Contains(strName) && !f.EndsWith(".xml") && File.GetLastWriteTime(f) >= dtSince).ToArray();
        }

        // A 5/10 zone customer with the factory default saved as "Configuration" and, with another
        // banner text and an NFPA site name, as "Saved".
        static Customer ConventionalCustomerWithTwoConfigurations()
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Rep" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Conv";
            objCustomer.Street1 = "1 Main St";
            objCustomer.Street2 = "Unit 2";
            objCustomer.City = "Austin";
            objCustomer.State = "TX";
            objCustomer.ZipCode = "78701";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, objCustomer.SaveCustomer());
            Manager objManager = new Manager();
            FACP objFacp = new FACP();
            objFacp.PanelRevisionText = "5/10 Zones Conv.";
            objFacp.intRevisionID = objManager.getPanelRevision(objFacp.PanelRevisionText).lngPanelRevisionID;
            Assert.Equal(0, objManager.getData(objCustomer.CustomerID, FACPType.zenvefen, "Factory Default", ref objFacp));
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Configuration", ref objFacp));
            objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "CHANGED BANNER";
            objFacp.recordOfCompletion.protectedSiteInfn.sitename = new Addr.FeatureMap { strFeatureValue = "MALL SITE" };
            // As the configuration screen's save stores them with the configuration.
            Assert.Equal(0, objManager.setAnnBusDescription(objCustomer.CustomerID, new string[8]));
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            return objCustomer;
        }

        // Job: Tools > Compare Files on two conventional configurations, differences, print.
        [Fact]
        public void CompareConventional_PrintsTheDifferingSetting()
        {
            Customer objCustomer = ConventionalCustomerWithTwoConfigurations();
            string strName = objCustomer.FirstName + " " + objCustomer.LastName;
            DateTime dtStart = DateTime.Now.AddSeconds(-1);
            int intShown = -1;
            Exception exPrint = null;
            using (CustomerDetail form = MainWindowOn(objCustomer.FirstName))
            {
                Ui.Dialogs(() => Ui.Click(form, "compareFilesToolStripMenuItem1_Click"), dialog =>
                {
                    if (dialog is CompareFiles)
                        Compare(dialog, strName, "Configuration", "Saved");
                    else if (dialog is CompareAfterSelect)
                    {
                        Ui.Click(dialog, "btn_Difference_Click");
                        intShown = ((DataGridView)Ui.Field(dialog, "gridConfigTwo")).Rows.Cast<DataGridViewRow>().Count(r => r.Visible && Convert.ToString(r.Cells[2].Value) == "CHANGED BANNER");
                        exPrint = Record.Exception(() => Ui.Click(dialog, "btnPrintDiff_Click"));
                        Ui.Click(dialog, "btn_Close_On_CompareFiles1_Click");
                    }
                    else
                        Accept(dialog);
                });
            }
            Assert.Equal(1, intShown);
            Assert.Null(exPrint);
            string strReport = File.ReadAllText(Assert.Single(Written(objCustomer.FirstName, dtStart)));
            Assert.Contains("CHANGED BANNER", strReport);
            Assert.Contains("Banner Text", strReport);
        }

        // An ES-200 customer: "Saved" is the factory default with detector 7 labelled HALL, an NFPA
        // site name and an uploaded NFPA detector row; "Changed" has another panel id and zone 1 message.
        static Addr.Customer AddressableCustomerWithTwoConfigurations()
        {
            Addr.Customer objCustomer = new Addr.Customer();
            objCustomer.FirstName = "Rep" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Addr";
            objCustomer.Street1 = "1 Main St";
            objCustomer.Street2 = "Unit 2";
            objCustomer.City = "Austin";
            objCustomer.State = "TX";
            objCustomer.ZipCode = "78701";
            objCustomer.PanelType = "FacpES200";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            Assert.Equal(0, objCustomer.SaveCustomer());
            Addr.Manager objManager = new Addr.Manager();
            Addr.FACP objFacp = Addr.FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            Assert.Equal(0, objManager.getFeatureValueMap(8));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            objFacp.deviceConfigData.detector[0].DeviceTypeDescription.strFeatureValue = "1";
            objFacp.deviceConfigData.detector[0].DeviceAddress.strFeatureValue = "7";
            objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "HALL";
            objFacp.recordOfCompletion.protectedSiteInfn.sitename = new Addr.FeatureMap { strFeatureValue = "MALL SITE" };
            objFacp.inspectionTesting.lstUploadNFPAInfn.Add(new Honeywell.Zenvefen.NFPA.UploadInfnNFPA { customLabel = new Addr.FeatureMap { strFeatureValue = "HALL" } });
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", Addr.FACPType.Configuration, null, ref objFacp));
            objFacp.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc = "4242";
            objFacp.systemConfigData.inputOutput.zone[0].zoneMessage.strFeatureValueDesc = "LOBBY";
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Changed", Addr.FACPType.Configuration, null, ref objFacp));
            return objCustomer;
        }

        static int Shown(Form form, string strGrid)
        {
            return ((DataGridView)Ui.Field(form, strGrid)).Rows.Cast<DataGridViewRow>().Count(r => r.Visible);
        }

        // Job: Tools > Compare Files on two addressable configurations, opened on the screen:
        // differences only, expand, collapse, print, show all.
        [Fact]
        public void CompareAddressable_ShowsAndPrintsTheDifferences()
        {
            Addr.Customer objCustomer = AddressableCustomerWithTwoConfigurations();
            string strName = objCustomer.FirstName + " " + objCustomer.LastName;
            DateTime dtStart = DateTime.Now.AddSeconds(-1);
            var lstShown = new List<int>();
            bool boolPanelIdShown = false, boolPanelIdCollapsed = true;
            string strStatus = null;
            System.Drawing.Rectangle rectShown = System.Drawing.Rectangle.Empty;
            using (CustomerDetail form = MainWindowOn(objCustomer.FirstName))
            {
                Ui.Dialogs(() => Ui.Click(form, "compareFilesToolStripMenuItem1_Click"), dialog =>
                {
                    if (dialog is CompareFiles)
                        Compare(dialog, strName, "Saved", "Changed");
                    else if (dialog is frmCompareResults)
                    {
                        rectShown = dialog.Bounds;
                        DataGridView gridSystemConfig = (DataGridView)Ui.Field(dialog, "gridSystemConfig");
                        int intPanelId = (int)((System.Collections.ArrayList)Ui.Field(dialog, "arlSystemConfigDifferIndex"))[0];
                        lstShown.Add(Shown(dialog, "dataGridZones"));
                        Ui.Click(dialog, "btn_Difference_Click");
                        lstShown.Add(Shown(dialog, "dataGridZones"));
                        Ui.Click(dialog, "btnExpandAll_Click");
                        boolPanelIdShown = gridSystemConfig.Rows[intPanelId].Visible;
                        Ui.Click(dialog, "btnCollapseAll_Click");
                        boolPanelIdCollapsed = !gridSystemConfig.Rows[intPanelId].Visible;
                        Ui.Click(dialog, "btnPrintDiff_Click");
                        strStatus = ((Label)Ui.Field(form, "lblHelperToDisplayMessage")).Text;
                        Ui.Click(dialog, "btn_showAll_CompareFile_Click");
                        lstShown.Add(Shown(dialog, "dataGridZones"));
                        Ui.Click(dialog, "btn_Close_On_CompareFiles1_Click");
                    }
                    else
                        Accept(dialog);
                });
            }
            Assert.True(Screen.PrimaryScreen.Bounds.Contains(rectShown), rectShown.ToString());
            Assert.Equal(2, lstShown[1]);
            Assert.True(lstShown[0] > 2);
            Assert.Equal(lstShown[0], lstShown[2]);
            Assert.True(boolPanelIdShown);
            Assert.True(boolPanelIdCollapsed);
            Assert.Equal("", strStatus);
            string strReport = File.ReadAllText(Assert.Single(Written(objCustomer.FirstName, dtStart)));
            Assert.Contains("4242", strReport);
            Assert.Contains("LOBBY", strReport);
        }

        // Job: Reports > Event Code / Detector Mapping (PDF) and Central Station Report (Excel) for
        // an addressable customer whose saved configuration has a detector.
        [Fact]
        public void EventCodeMapAndCentralStation_Addressable()
        {
            Addr.Customer objCustomer = AddressableCustomerWithTwoConfigurations();
            string[] arrFiles = MenuReports(objCustomer.FirstName, "exportToPDFToolStripMenuItem_Click", "exportToExcelToolStripMenuItem1_Click");
            Assert.Contains("| 7 |  | HALL |", File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".pdf"))));
            Assert.Contains("HALL", File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".xls"))));
            Assert.StartsWith("Selected details exported successfully", Assert.Single(lstMessages));
        }

        // Job: the same two reports for a conventional customer.
        [Fact]
        public void EventCodeMapAndCentralStation_Conventional()
        {
            Customer objCustomer = ConventionalCustomerWithTwoConfigurations();
            string[] arrFiles = MenuReports(objCustomer.FirstName, "exportToPDFToolStripMenuItem_Click", "exportToExcelToolStripMenuItem1_Click");
            Assert.Contains("CHANGED BANNER", File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".pdf"))));
            string strExcel = File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".xls")));
            Assert.Contains(objCustomer.FirstName + " Conv", strExcel);
            Assert.Contains("Primary Central Station Event Codes", strExcel);
            Assert.StartsWith("The configuration was exported to:", Assert.Single(lstMessages));
        }

        // Job: Reports > Configuration Data > Saved Configuration and the NFPA Record of Completion /
        // Inspection and Testing exports for an addressable customer.
        [Fact]
        public void ConfigurationAndNfpaReports_Addressable()
        {
            Addr.Customer objCustomer = AddressableCustomerWithTwoConfigurations();
            // After a history print (type 3). Read and removed before the next report: both PDFs are
            // named after the customer, the configuration date and the current second.
            Addr.FACP.iReportType = 3;
            string strSaved = Assert.Single(MenuReports(objCustomer.FirstName, "savedConfigurationToolStripMenuItem_Click"));
            Assert.Contains("(deviceConfigData.detector[0].CustomLabel |  | HALL", File.ReadAllText(strSaved));
            Assert.Empty(lstMessages);
            File.Delete(strSaved);
            string[] arrFiles = MenuReports(objCustomer.FirstName, "exportToWordToolStripMenuItem_Click", "exportToPDFITToolStripMenuItem2_Click");
            Assert.Contains("(inspectionTesting.lstUploadNFPAInfn[0].customLabel |  | HALL", File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".pdf"))));
            string strWord = Assert.Single(arrFiles, f => f.EndsWith(".rtf"));
            Assert.Contains("sitename | Site Name | MALL SITE", File.ReadAllText(strWord));
            Assert.Equal("Report successfully generated at " + Path.GetFileName(strWord), Assert.Single(lstMessages));
        }

        // Job: Reports > Configuration Data > Saved Configuration for a conventional customer.
        [Fact]
        public void ConfigurationReport_Conventional()
        {
            Customer objCustomer = ConventionalCustomerWithTwoConfigurations();
            string strSaved = File.ReadAllText(Assert.Single(MenuReports(objCustomer.FirstName, "savedConfigurationToolStripMenuItem_Click")));
            Assert.Contains("(Configuration_Report)", strSaved);
            Assert.Contains(objCustomer.FirstName + " Conv", strSaved);
            Assert.Contains("CHANGED BANNER", strSaved);
            Assert.Empty(lstMessages);
        }

        // Job: the NFPA Record of Completion / Inspection and Testing exports for a conventional customer.
        [Fact]
        public void NfpaReports_Conventional()
        {
            Customer objCustomer = ConventionalCustomerWithTwoConfigurations();
            string[] arrFiles = MenuReports(objCustomer.FirstName, "exportToWordToolStripMenuItem_Click", "exportToPDFITToolStripMenuItem2_Click");
            string strWord = Assert.Single(arrFiles, f => f.EndsWith(".rtf"));
            Assert.Contains("Site Name | MALL SITE", File.ReadAllText(strWord));
            Assert.Equal("Report successfully generated at " + Path.GetFileName(strWord), Assert.Single(lstMessages));
            string strInspection = File.ReadAllText(Assert.Single(arrFiles, f => f.EndsWith(".pdf")));
            Assert.Contains("(InspectionAndTesting)", strInspection);
            Assert.Contains(objCustomer.FirstName + " Conv", strInspection);
        }
    }
}
