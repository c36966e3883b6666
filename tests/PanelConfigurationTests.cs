using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // The conventional configuration screen (019 PanelConfigutaion), opened as CustomerDetail opens
    // it, on the conventional test databases that ConventionalTests sets up.
    public class PanelConfigurationTests
    {
        static PanelConfigurationTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        // Answers every message box raised while the action runs with the given button.
        static void Answering(DialogResult result, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.Modal && !(form is PanelConfigutaion))
                        form.DialogResult = result;
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static Customer NewCustomer()
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Pc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Zone";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer;
        }

        // As CustomerDetail: the chosen configuration in SelectConfiguration, a new screen, Show (Load).
        static PanelConfigutaion Open(Customer objCustomer, string strConfiguration)
        {
            CustomerDetail.intCustId = objCustomer.CustomerID;
            CustomerDetail.intCustomerIdForConfigure = objCustomer.CustomerID;
            SelectConfiguration.strSelectedPanelObject = strConfiguration;
            PanelConfigutaion objScreen = new PanelConfigutaion();
            objScreen.writeMessage(objCustomer.FirstName, objCustomer.PhoneNumber, strConfiguration);
            Answering(DialogResult.OK, () => objScreen.Show());
            return objScreen;
        }

        // Job: load a customer's factory default configuration into the zone grids.
        [Fact]
        public void Load_FactoryDefault_FillsTheZoneGrids()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                Assert.Equal(5, objScreen.gridZoneFirstFive.Rows.Count);
                Assert.Equal(5, objScreen.gridZoneLastFive.Rows.Count);
                Assert.Equal("2-Wire Det", objScreen.gridZoneFirstFive["ColumnType", 0].Value);
                Assert.Equal("2-Wire Det", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: edit a zone's type in the grid, save to the database and read it back as "Saved".
        [Fact]
        public void EditZone_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                objScreen.gridZoneFirstFive["ColumnType", 2].Value = "N O Contact";
                Assert.Equal("N O Contact", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
                Assert.True(PanelConfigutaion.boolValueUpdated);

                Button btnSave = (Button)objScreen.Controls.Find("btnSaveToDatabase", true)[0];
                Answering(DialogResult.OK, () => btnSave.PerformClick());
                Assert.False(PanelConfigutaion.boolValueUpdated);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }

            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved));
            Assert.Equal("N O Contact", objSaved.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
            Assert.Equal("2-Wire Det", objSaved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
        }

        // Job: save the configuration on the screen as a named template; the template reads back.
        [Fact]
        public void SaveAsTemplate_StoresTheScreenConfiguration()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                objScreen.gridZoneFirstFive["ColumnType", 1].Value = "N O Contact";
                string strName = "Tpl" + Guid.NewGuid().ToString("N").Substring(0, 8);
                SaveAsTemplate objTemplate = new SaveAsTemplate();
                objTemplate.Show();
                ((TextBox)objTemplate.Controls.Find("txtTemplateName", true)[0]).Text = strName;
                Answering(DialogResult.OK, () => ((Button)objTemplate.Controls.Find("btnSave", true)[0]).PerformClick());
                Assert.Equal(DialogResult.OK, objTemplate.DialogResult);

                FACP objRead = new FACP();
                objRead.PanelRevisionText = "5/10 Zones Conv.";
                objRead.intRevisionID = 1;
                Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.Template, strName, ref objRead));
                Assert.Equal("N O Contact", objRead.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: the Record of Completion menu opens the ROC pages at the first one; a page's Next
        // button shows the next page and selects its node in the tree.
        [Fact]
        public void RecordOfCompletion_NextPage_FollowsTheTree()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                Answering(DialogResult.OK, () => objScreen.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Record of Completion").PerformClick());
                Panel panPages = (Panel)objScreen.Controls.Find("panRecordOfCompletion", true)[0];
                TreeView treeRoc = (TreeView)objScreen.Controls.Find("treeViewRecordofCompletion", true)[0];
                Assert.Equal("uctrlNFPAProtectedSiteInfn", panPages.Controls[0].GetType().Name);
                Assert.Equal("Protected Site Information", treeRoc.SelectedNode.Text);

                ((ApplicationNFPA.uctrlNFPAProtectedSiteInfn)panPages.Controls[0]).btnNextProtectedSiteInfn.PerformClick();
                Assert.Equal("uctrlNFPAFireAlarmSystemInfn", panPages.Controls[0].GetType().Name);
                Assert.Equal("Fire Alarm System Information", treeRoc.SelectedNode.Text);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: a custom zone noun is added and selected in AddCustomData; it cannot be deselected
        // while a zone uses it, and can once no zone does.
        [Fact]
        public void CustomNoun_IsAddedSelected_AndKeptWhileAZoneUsesIt()
        {
            AddCustomData objDialog = new AddCustomData();
            objDialog.Show();
            try
            {
                string strNoun = "N" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
                string strStored = strNoun.PadRight(10);
                ListBox lstAll = (ListBox)objDialog.Controls.Find("lstAll", true)[0];
                ListBox lstSelected = (ListBox)objDialog.Controls.Find("lstSelected", true)[0];
                Action<string> click = strButton => Answering(DialogResult.OK, () => ((Button)objDialog.Controls.Find(strButton, true)[0]).PerformClick());

                ((TextBox)objDialog.Controls.Find("textBox1", true)[0]).Text = strNoun;
                click("btnSaveCustomNoun");
                Assert.Contains(strStored, lstAll.Items.Cast<string>());

                lstAll.SelectedItem = strStored;
                click("btnIn");
                Assert.Contains(strStored, lstSelected.Items.Cast<string>());

                PanelConfigutaion.udtZoneNouns.Add(strStored);
                lstSelected.SelectedItem = strStored;
                click("btnOut");
                Assert.Contains(strStored, lstSelected.Items.Cast<string>());

                PanelConfigutaion.udtZoneNouns.Remove(strStored);
                lstSelected.SelectedItem = strStored;
                click("btnOut");
                Assert.Contains(strStored, lstAll.Items.Cast<string>());
                Assert.DoesNotContain(strStored, lstSelected.Items.Cast<string>());
            }
            finally { Answering(DialogResult.OK, () => objDialog.Close()); }
        }
    }
}
