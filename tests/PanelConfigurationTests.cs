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
            PanelConfigutaion.udtFACPForDataPopulation = new FACP();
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
            finally { objScreen.Close(); }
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
            finally { objScreen.Close(); }

            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved));
            Assert.Equal("N O Contact", objSaved.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
            Assert.Equal("2-Wire Det", objSaved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
        }
    }
}
