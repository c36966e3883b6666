using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace Tests
{
    // The pages of the addressable configuration screen (PKPlus/GUI SystemInformation): a downloaded configuration opened as the
    // main window opens it, a page edited as a user edits it, saved with the screen's Save button and
    // read back from the database.
    public class SystemInformationPagesTests : IClassFixture<AddressableDbFixture>
    {
        readonly Manager _manager = new Manager();

        public SystemInformationPagesTests(AddressableDbFixture db)
        {
        }

        // A customer of the panel with its factory defaults (changed by actChange, if given) stored as the
        // downloaded configuration, opened on the screen.
        SystemInformation Open(string strPanel, Action<FACP> actChange = null)
        {
            _manager.fetchMessages(ref CustomerDetail.arlMessages);
            Customer objCustomer = new Customer { FirstName = "Pages", PanelType = strPanel };
            Assert.Equal(0, objCustomer.SaveCustomer());
            PanelRevisionAddr objRevision = new PanelRevisionAddr();
            Assert.Equal(0, _manager.getPanelInformation(strPanel, ref objRevision));
            CustomerDetail.objPanelRevision = objRevision;
            CustomerDetail.intCustomerIdForConfigure = objCustomer.CustomerID;
            FACP objFacp = FacpObject.CreatePanelObject(objRevision.intPanelType, Convert.ToInt32(objRevision.strFirmwareVersionID));
            objFacp.intRevisionID = objRevision.lngPanelRevisionID;
            Assert.Equal(0, _manager.getFeatureValueMap(objFacp.intRevisionID));
            _manager.fillFacpWithFactoryDefaults(ref objFacp);
            actChange?.Invoke(objFacp);
            Assert.Equal(0, _manager.insertConfigurationData(objCustomer.CustomerID, "Downloaded", FACPType.Configuration, null, ref objFacp));

            SystemInformation frmConfiguration = new SystemInformation();
            frmConfiguration.writeMessage("Pages", "5550100", "Downloaded", objCustomer.CustomerID, (int)objRevision.lngPanelRevisionID);
            SystemInformation.boolUploadedFilesExist = false; // as the main window's Configure does
            frmConfiguration.Show();
            Application.DoEvents();
            Assert.False((bool)Ui.Field(frmConfiguration, "bErrorFlag"));
            return frmConfiguration;
        }

        // Save to Database (answering its questions with OK), then the saved configuration read back.
        FACP SaveAndReload(SystemInformation frmConfiguration)
        {
            Ui.Answering(DialogResult.OK, () => Ui.Click(frmConfiguration, "btnSaveToDatabase_Click"));
            Assert.False(SystemInformation.boolDataChange);
            return Reload();
        }

        // The customer's saved configuration (or a template) read from the database.
        FACP Reload(FACPType enmType = FACPType.Configuration, string strName = "Saved")
        {
            FACP objBack = FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
            objBack.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
            Assert.Equal(0, _manager.getConfigurationDataFromDB(CustomerDetail.intCustomerIdForConfigure, enmType, strName, ref objBack));
            return objBack;
        }

        // Types into a page's text box and leaves it (its Leave event runs the handlers wired to it).
        static void Type(object objPage, string strBox, string strText)
        {
            TextBox txtBox = (TextBox)Ui.Field(objPage, strBox);
            txtBox.Text = strText;
            Ui.Call(txtBox, "OnLeave", EventArgs.Empty);
        }

        // Job: the zones of NAC 1 to 4 of a four-NAC panel (and NAC 4's enable box) are edited on their pages,
        // saved and read back.
        [Fact]
        public void EditNacs1To4_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                Type(Ui.Field(frmConfiguration, "uctrlNAC11"), "txtZone1", "11");
                Type(Ui.Field(frmConfiguration, "uctrlNAC21"), "txtZone1", "12");
                Type(Ui.Field(frmConfiguration, "uctrlNAC31"), "txtZone1", "13");
                object objNac4 = Ui.Field(frmConfiguration, "uctrlNAC41");
                Type(objNac4, "txtZone2", "14");
                CheckBox chkEnabled = (CheckBox)Ui.Field(objNac4, "chkNACEnabled");
                chkEnabled.Checked = !chkEnabled.Checked;
                FACP objBack = SaveAndReload(frmConfiguration);
                NACs[] nacs = objBack.systemConfigData.inputOutput.nacs;
                Assert.Equal("11", nacs[0].zone1.strFeatureValue);
                Assert.Equal("12", nacs[1].zone1.strFeatureValue);
                Assert.Equal("13", nacs[2].zone1.strFeatureValue);
                Assert.Equal("14", nacs[3].zone2.strFeatureValue);
                Assert.Equal(chkEnabled.Checked.ToString(), nacs[3].nACEnabled.strFeatureValueDesc);
            }
        }

        // Job: on an ES200, NAC 1 enabled and silenceable, type Synced Strobe and 20 Minute Auto Silence chosen on
        // its page, saved: the ES system programming packet sends them as the builder expects (NAC 1 from 13:
        // auto silence at 18, type at 21).
        [Fact]
        public void Es200Nac1TypeAndAutoSilence_ReachTheSystemPacket()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objNac1 = Ui.Field(frmConfiguration, "uctrlNAC11");
                ((CheckBox)Ui.Field(objNac1, "chkNACEnabled")).Checked = true;
                ((CheckBox)Ui.Field(objNac1, "chkNACSilenceable")).Checked = true;
                ComboBox cmbType = (ComboBox)Ui.Field(objNac1, "cmbNACTypeCode");
                ComboBox cmbAutoSilence = (ComboBox)Ui.Field(objNac1, "cmbNACAutoSilence");
                Assert.True(cmbType.Enabled && cmbAutoSilence.Enabled);
                cmbType.SelectedItem = "Synced Strobe";
                cmbAutoSilence.SelectedItem = "20 Minute Auto Silence";
                FACP objBack = SaveAndReload(frmConfiguration);
                byte[] bytPacket = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series { udtFACP = objBack }.FormSystemProgrammingPacket();
                Assert.Equal(4, bytPacket[18]);
                Assert.Equal(3, bytPacket[21]);
            }
        }

        // Job: on an ES200, daylight savings enabled on the General System Settings page, MARCH / WEEK 2 to NOVEMBER /
        // LAST WEEK chosen and saved: the ES system programming packet sends them counted from 0 (start month, end
        // month, start week, end week at 894-897).
        [Fact]
        public void Es200DaylightMonthsAndWeeks_ReachTheSystemPacket()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                ((CheckBox)Ui.Field(objSettings, "chkEnableDaylightSavings")).Checked = true;
                ((ComboBox)Ui.Field(objSettings, "cmbDaylightStartMonth")).SelectedItem = "MARCH";
                ((ComboBox)Ui.Field(objSettings, "cmbDaylightStartWeek")).SelectedItem = "WEEK 2";
                ((ComboBox)Ui.Field(objSettings, "cmbDaylightEndMonth")).SelectedItem = "NOVEMBER";
                ((ComboBox)Ui.Field(objSettings, "cmbDaylightEndWeek")).SelectedItem = "LAST WEEK";
                FACP objBack = SaveAndReload(frmConfiguration);
                byte[] bytPacket = new Honeywell.Zenvefen.PKPlus.Communication.ProtocolManagerES_Series { udtFACP = objBack }.FormSystemProgrammingPacket();
                Assert.Equal(new byte[] { 2, 10, 1, 4, 1 }, bytPacket.Skip(894).Take(5));
            }
        }

        // Branch: saving again finds the saved configuration, asks to overwrite it (Yes) and updates it.
        [Fact]
        public void SaveAgain_OverwritesTheSavedConfiguration()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                object objNac1 = Ui.Field(frmConfiguration, "uctrlNAC11");
                Type(objNac1, "txtZone2", "31");
                SaveAndReload(frmConfiguration);
                Type(objNac1, "txtZone2", "32");
                Ui.Dialogs(() => Ui.Click(frmConfiguration, "btnSaveToDatabase_Click"),
                    frmDialog => frmDialog.DialogResult = frmDialog.Controls.OfType<Button>().Any(b => b.Text.Contains("Yes")) ? DialogResult.Yes : DialogResult.OK);
                Assert.False(SystemInformation.boolDataChange);
                Assert.Equal("32", Reload().systemConfigData.inputOutput.nacs[0].zone2.strFeatureValue);
            }
        }

        // Job: relay 1, a zone's type and the PAS zone are edited on the relays/zones page, saved and read back.
        [Fact]
        public void EditRelaysAndZones_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlRelaysZones1");
                ComboBox cmbRelay1 = (ComboBox)Ui.Field(objPage, "cmbRelay1");
                cmbRelay1.SelectedIndex = cmbRelay1.SelectedIndex == 1 ? 2 : 1;
                DataGridView gridZones = (DataGridView)Ui.Field(objPage, "gridZones");
                DataGridViewComboBoxColumn colType = (DataGridViewComboBoxColumn)gridZones.Columns["ZoneType"];
                string strType = colType.Items[colType.Items.Count - 1].ToString();
                gridZones["ZoneType", 3].Value = strType;
                CheckBox chkPas = (CheckBox)Ui.Field(objPage, "chkZone97PAS");
                chkPas.Checked = !chkPas.Checked;
                FACP objBack = SaveAndReload(frmConfiguration);
                Assert.Equal(cmbRelay1.SelectedItem, objBack.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc);
                Assert.Equal(strType, objBack.systemConfigData.inputOutput.zone[3].zoneType.strFeatureValueDesc);
                Assert.Equal(chkPas.Checked.ToString(), objBack.systemConfigData.inputOutput.zone97PAS.strFeatureValueDesc);
            }
        }

        // Job: after a save, the PAS special zone ticked on the relays/zones page counts as an unsaved change (it was
        // not, so closing lost it without asking).
        [Fact]
        public void SpecialZoneTickedAfterSave_MarksTheDataChanged()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                SaveAndReload(frmConfiguration);
                CheckBox chkPas = (CheckBox)Ui.Field(Ui.Field(frmConfiguration, "uctrlRelaysZones1"), "chkZone97PAS");
                chkPas.Checked = !chkPas.Checked;
                Assert.True(SystemInformation.boolDataChange);
            }
        }

        // Job: an event code entered on the primary central station page reaches the central station
        // page and, with a code edited in its secondary grid and the trouble call limit (one digit is
        // stored as two), is saved and read back.
        [Fact]
        public void EditCentralStationEventCodes_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objPrimary = Ui.Field(frmConfiguration, "uctrlPrimaryCentralStation1");
                DataGridView gridEventCodes = (DataGridView)Ui.Field(objPrimary, "gridEventCodes");
                Assert.Equal("115", gridEventCodes["ColValue", 0].Value);
                gridEventCodes["ColValue", 0].Value = "116";
                Ui.Call(objPrimary, "gridEventCodes_CellEndEdit", null, new DataGridViewCellEventArgs(1, 0));
                object objStation = Ui.Field(frmConfiguration, "uctrlCentralStation1");
                Type(objStation, "txtTroubleCallLimit", "5");
                ((DataGridView)Ui.Field(objStation, "gridSecondaryEventCodes"))["ActiveSec", 1].Value = "UB";
                FACP objBack = SaveAndReload(frmConfiguration);
                Assert.Equal("0116", objBack.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue);
                Assert.Equal("UB", objBack.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[1].Active.strFeatureValue);
                Assert.Equal("05", objBack.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
            }
        }

        // Job: on an ES200 (primary ADEMCO Contact ID, format 2), a two-digit code typed into the Central Station page's
        // primary grid is padded to the format's three digits as the page shows it and saved (it was left short and
        // then got a leading zero, '011').
        [Fact]
        public void Es200PrimaryCodeTypedShort_PaddedToThreeDigits()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = Nodes(treeView1.Nodes).First(n => n.Text == "Central Station");
                Assert.Equal("2", SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                DataGridView gridPrimary = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlCentralStation1"), "gridPrimaryEventCodes");
                Assert.True(gridPrimary.Visible && gridPrimary.Enabled);
                Assert.Equal("115", gridPrimary["Value", 0].Value);
                gridPrimary["Value", 0].Value = "11";
                Assert.Equal("110", gridPrimary["Value", 0].Value);
                Assert.Equal("0110", SaveAndReload(frmConfiguration).systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue);
            }
        }

        // Job: on an ES200 a secondary (SIA) code of the Central Station page double-clicked is disabled ("00");
        // double-clicked again it gets the panel's default code back, as the page shows it and saved (it stayed "00").
        [Fact]
        public void Es200SecondaryCodeDisabledThenEnabled_DefaultCodeBack()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = Nodes(treeView1.Nodes).First(n => n.Text == "Central Station");
                object objStation = Ui.Field(frmConfiguration, "uctrlCentralStation1");
                ((TabControl)Ui.Field(objStation, "tabControl1")).SelectedTab = (TabPage)Ui.Field(objStation, "tabPage2"); // "SIA 8/SIA 20"
                DataGridView gridSecondary = (DataGridView)Ui.Field(objStation, "gridSecondaryEventCodes");
                Assert.True(gridSecondary.Visible && gridSecondary.Enabled);
                Assert.Equal("FA", gridSecondary["ActiveSec", 0].Value);
                DataGridViewCellMouseEventArgs objDoubleClick = new DataGridViewCellMouseEventArgs(2, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Ui.Call(gridSecondary, "OnCellMouseDoubleClick", objDoubleClick);
                Assert.Equal("00", gridSecondary["ActiveSec", 0].Value);
                Ui.Call(gridSecondary, "OnCellMouseDoubleClick", objDoubleClick);
                Assert.Equal(new object[] { "FA", "FH" }, new[] { gridSecondary["ActiveSec", 0].Value, gridSecondary["RestoralSec", 0].Value });
                EventCodes objBack = SaveAndReload(frmConfiguration).systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[0];
                Assert.Equal(new[] { "FA", "FH" }, new[] { objBack.Active.strFeatureValue, objBack.Restoral.strFeatureValue });
            }
        }

        // Job: on a 9600 whose secondary central station reports 4+2 Standard (format 1, two characters), a code typed
        // short into the Central Station page's secondary grid is padded to two characters and a cleared code becomes "00",
        // as the page shows them and saved (they were left "5" and "0", the padding of format 0).
        [Fact]
        public void Secondary42StandardCodes_PaddedToTwoCharacters()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr.", f =>
            {
                f.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "1";
                f.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc = "4+2 Standard";
            }))
            {
                DataGridView gridSecondary = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlCentralStation1"), "gridSecondaryEventCodes");
                Assert.False(gridSecondary.Columns["ActiveSec"].ReadOnly);
                gridSecondary["ActiveSec", 0].Value = "5";
                gridSecondary["RestoralSec", 0].Value = null;
                Assert.Equal(new object[] { "50", "00" }, new[] { gridSecondary["ActiveSec", 0].Value, gridSecondary["RestoralSec", 0].Value });
                EventCodes objBack = SaveAndReload(frmConfiguration).systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[0];
                Assert.Equal(new[] { "50", "00" }, new[] { objBack.Active.strFeatureValue, objBack.Restoral.strFeatureValue });
            }
        }

        // Job: on a 9600 (primary ADEMCO Contact ID, format 14) a code cleared in the Central Station page's primary
        // grid keeps its stored code and a code edited in a later row is saved (the cleared cell's null ended the
        // save of the grid there, without a word, and the later code was lost).
        [Fact]
        public void Primary9600CodeCleared_LaterCodesSaved()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = Nodes(treeView1.Nodes).First(n => n.Text == "Central Station");
                Assert.Equal("14", SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                string strStored = SystemInformation.objFacp.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[0].Active.strFeatureValue;
                DataGridView gridPrimary = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlCentralStation1"), "gridPrimaryEventCodes");
                Assert.True(gridPrimary.Visible && gridPrimary.Enabled);
                gridPrimary["Value", 0].Value = null;
                gridPrimary["Value", 1].Value = "123";
                EventCodes[] arrBack = SaveAndReload(frmConfiguration).systemConfigData.communicatorSettings.primaryCentralStation.eventCodes;
                Assert.Equal(new[] { strStored, "0123" }, new[] { arrBack[0].Active.strFeatureValue, arrBack[1].Active.strFeatureValue });
            }
        }

        // Job: on an ES200 whose stored secondary (SIA) code of row 5 is empty, the Central Station page's secondary grid
        // shows each later row's own event and codes (the empty row stopped the count, and every later row showed row
        // 5's event with no codes).
        [Fact]
        public void Es200SecondaryCodeEmpty_LaterRowsShowTheirOwnCodes()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200", f =>
            {
                f.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[5].Active.strFeatureValue = "";
                f.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[5].Restoral.strFeatureValue = "";
            }))
            {
                EventCodes objStored = SystemInformation.objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[6];
                DataGridView gridSecondary = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlCentralStation1"), "gridSecondaryEventCodes");
                Assert.Equal(new object[] { objStored.EventDescription.strFeatureValueDesc, objStored.Active.strFeatureValue.ToUpper() },
                    new[] { gridSecondary["DescriptionSec", 6].Value, gridSecondary["ActiveSec", 6].Value });
            }
        }

        // Job: on an ES200 whose stored secondary (SIA) code of row 5 is empty, a later secondary code of the Central
        // Station page disabled by double-click is saved "00" (the empty row's null cells ended the save of the grid
        // there, without a word, and the later code was lost).
        [Fact]
        public void Es200SecondaryCodeEmpty_LaterCodeDisabledSaved()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200", f =>
            {
                f.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[5].Active.strFeatureValue = "";
                f.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[5].Restoral.strFeatureValue = "";
            }))
            {
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = Nodes(treeView1.Nodes).First(n => n.Text == "Central Station");
                object objStation = Ui.Field(frmConfiguration, "uctrlCentralStation1");
                ((TabControl)Ui.Field(objStation, "tabControl1")).SelectedTab = (TabPage)Ui.Field(objStation, "tabPage2"); // "SIA 8/SIA 20"
                DataGridView gridSecondary = (DataGridView)Ui.Field(objStation, "gridSecondaryEventCodes");
                Assert.True(gridSecondary.Visible && gridSecondary.Enabled);
                Ui.Call(gridSecondary, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(2, 6, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Equal("00", gridSecondary["ActiveSec", 6].Value);
                EventCodes objBack = SaveAndReload(frmConfiguration).systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[6];
                Assert.Equal(new[] { "00", "00" }, new[] { objBack.Active.strFeatureValue, objBack.Restoral.strFeatureValue });
            }
        }

        // Every node of a tree, depth first.
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection colNodes)
        {
            return colNodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        // Job: an ANN-RLY module set on the primary ANN bus page, its relay edited in the dialog the page
        // opens (Save and Exit), saved and read back.
        [Fact]
        public void EditAnnRelayThroughDialog_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlprimaryANNBUSCap1");
                DataGridView gridAnn = (DataGridView)Ui.Field(objPage, "PrimaryANNdataGridView");
                gridAnn[1, 0].Value = "Ann-RLY";
                string strOption = null;
                Ui.Dialogs(() => Ui.Call(objPage, "PrimaryANNdataGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0)), frmRelay =>
                {
                    DataGridView gridRelay = (DataGridView)Ui.Field(frmRelay, "GridAnnRelay");
                    DataGridViewComboBoxColumn colOption = (DataGridViewComboBoxColumn)gridRelay.Columns[1];
                    strOption = colOption.Items[colOption.Items.Count - 1].ToString();
                    gridRelay[1, 0].Value = strOption;
                    ((Button)Ui.Field(frmRelay, "btnSaveAndExit")).PerformClick();
                });
                FACP objBack = SaveAndReload(frmConfiguration);
                Assert.Equal(strOption, objBack.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.strFeatureValueDesc);
            }
        }

        // Job: function key F2 enabled for the NAC operation, NAC 1 chosen in the NAC dialog the page
        // opens, saved and read back.
        [Fact]
        public void EditFunctionKey_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlFunctionKeys1");
                ((CheckBox)Ui.Field(objPage, "chkFuncKey2")).Checked = true;
                ListBox lstOperations = (ListBox)Ui.Field(objPage, "lstboxKeyOperations2");
                lstOperations.SelectedItems.Add("NAC");
                Ui.Dialogs(() => Ui.Click(objPage, "btnNACF2_Click"), frmNac =>
                {
                    ((CheckBox)Ui.Field(frmNac, "chkNac1")).Checked = true;
                    ((Button)Ui.Field(frmNac, "btnOK")).PerformClick();
                });
                FunctionKeys objKey = SaveAndReload(frmConfiguration).systemConfigData.functionKeys[1];
                Assert.Equal("1", objKey.FunctionKeyEnable.strFeatureValue);
                Assert.Equal("1", objKey.KeyOperations[lstOperations.Items.IndexOf("NAC")].strFeatureValue);
                Assert.Equal("1", objKey.NAC1.strFeatureValue);
            }
        }

        // Job: a NAC stored as enabled for F2 unchecked in the NAC dialog (another one checked), OK.
        [Fact]
        public void FunctionKeyNacUnchecked_StoredAsDisabled()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                FunctionKeys objKey = SystemInformation.objFacp.systemConfigData.functionKeys[1];
                objKey.NAC1.strFeatureValue = "1";
                objKey.NAC1.strFeatureValueDesc = "True";
                Ui.Dialogs(() => Ui.Click(Ui.Field(frmConfiguration, "uctrlFunctionKeys1"), "btnNACF2_Click"), frmNac =>
                {
                    ((CheckBox)Ui.Field(frmNac, "chkNac1")).Checked = false;
                    ((CheckBox)Ui.Field(frmNac, "chkNac2")).Checked = true;
                    ((Button)Ui.Field(frmNac, "btnOK")).PerformClick();
                });
                Assert.Equal("0", objKey.NAC1.strFeatureValue);
                Assert.Equal("1", objKey.NAC2.strFeatureValue);
            }
        }

        // Job: of zones 1 and 2 stored as enabled for F2, zone 1 unchecked in the zone dialog (the ES50
        // has its own), OK.
        [Theory]
        [InlineData("FacpES200")]
        [InlineData("FacpES50")]
        public void FunctionKeyZoneUnchecked_StoredAsDisabled(string strPanel)
        {
            using (SystemInformation frmConfiguration = Open(strPanel))
            {
                List<FeatureMap> lstZones = SystemInformation.objFacp.systemConfigData.functionKeys[1].ZonesFeatureMaps;
                for (int i = 1; i <= 2; i++)
                {
                    FeatureMap fm = lstZones[i];
                    fm.strFeatureValue = "1";
                    fm.strFeatureValueDesc = "True";
                    lstZones[i] = fm;
                }
                Ui.Dialogs(() => Ui.Click(Ui.Field(frmConfiguration, "uctrlFunctionKeys1"), "btnZoneF2_Click"), frmZones =>
                {
                    ((CheckedListBox)Ui.Field(frmZones, "chkListBoxZones")).SetItemChecked(0, false);
                    ((Button)Ui.Field(frmZones, "btnOk")).PerformClick();
                });
                Assert.Equal("0", lstZones[1].strFeatureValue);
                Assert.Equal("1", lstZones[2].strFeatureValue);
            }
        }

        // Job: an ES200 configuration whose F1 has its fifth operation (Communicator) enabled and F3
        // disabled, filled into the function key page while F3's box is checked.
        [Fact]
        public void FunctionKeysFill_FifthOperationAndKey3Off()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                uctrlFunctionKeys objPage = (uctrlFunctionKeys)Ui.Field(frmConfiguration, "uctrlFunctionKeys1");
                FACP objFacp = SystemInformation.objFacp;
                List<FeatureMap> lstOperations = objFacp.systemConfigData.functionKeys[0].KeyOperations;
                Assert.Equal(5, lstOperations.Count);
                FeatureMap fmCommunicator = lstOperations[4];
                fmCommunicator.strFeatureValueDesc = "True";
                lstOperations[4] = fmCommunicator;
                ((CheckBox)Ui.Field(objPage, "chkFuncKey3")).Checked = true;
                objFacp.systemConfigData.functionKeys[2].FunctionKeyEnable.strFeatureValueDesc = "False";
                Assert.Equal(0, objPage.FillControls(ref objFacp));
                Assert.False(((CheckBox)Ui.Field(objPage, "chkFuncKey3")).Checked);
            }
        }

        // Job: annunciators turned on and one installed on the optional modules page, saved and read back.
        [Fact]
        public void EditOptionalModules_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlOptionalModules1");
                ((CheckBox)Ui.Field(objPage, "chkAnnunciators")).Checked = true;
                DataGridView grdViewACS = (DataGridView)Ui.Field(objPage, "grdViewACS");
                DataGridViewComboBoxColumn colInstalled = (DataGridViewComboBoxColumn)grdViewACS.Columns["AnnInstalled"];
                string strInstalled = colInstalled.Items[colInstalled.Items.Count - 1].ToString();
                grdViewACS["AnnInstalled", 2].Value = strInstalled;
                FACP objBack = SaveAndReload(frmConfiguration);
                Assert.Equal("True", objBack.systemConfigData.optionalModules.acsModeEnabled.strFeatureValueDesc);
                Assert.Equal(strInstalled, objBack.systemConfigData.optionalModules.annunciators[2].installed.strFeatureValueDesc);
            }
        }

        // Job: Lite Connect node mode turned on with its node address on the general system settings page
        // (one digit is stored as two; the PC/printer port becomes N/A), saved and read back.
        [Fact]
        public void EditLiteConnectNodeMode_SavedAndReadBack()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                ((CheckBox)Ui.Field(objPage, "chkNodeModeEnabled")).Checked = true;
                Type(objPage, "txtNodeAddress", "5");
                FACP objBack = SaveAndReload(frmConfiguration);
                Assert.Equal("1", objBack.systemConfigData.liteConnect.NodeModeEnable.strFeatureValue);
                Assert.Equal("05", objBack.systemConfigData.liteConnect.NodeModeAddress.strFeatureValue);
                Assert.Equal("5", objBack.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue);
            }
        }

        // Job: on an ES200, node address 5 and Class A1, Resettable 2 and Class A3 set on the General System Settings
        // page and saved; the saved configuration opened again shows 05 and those ticks, and the secondary ANN bus
        // address 8 locked as ANN-LC, which Node Mode reserves.
        [Fact]
        public void Es200NodeAddressAndAuxSettings_ShownWhenReopened()
        {
            string[] arrAux = { "chkClassA1", "chkResettable1", "chkClassA2", "chkResettable2", "chkClassA3", "chkResettable3" };
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                ((CheckBox)Ui.Field(objPage, "chkNodeModeEnabled")).Checked = true;
                Type(objPage, "txtNodeAddress", "5");
                foreach (int i in new[] { 0, 3, 4 })
                    ((CheckBox)Ui.Field(objPage, arrAux[i])).Checked = true;
                SaveAndReload(frmConfiguration);
            }
            using (SystemInformation frmConfiguration = new SystemInformation())
            {
                frmConfiguration.writeMessage("Pages", "5550100", "Saved", CustomerDetail.intCustomerIdForConfigure, (int)CustomerDetail.objPanelRevision.lngPanelRevisionID);
                frmConfiguration.Show();
                Application.DoEvents();
                object objPage = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                Assert.Equal("05", ((TextBox)Ui.Field(objPage, "txtNodeAddress")).Text);
                Assert.Equal(new[] { true, false, false, true, true, false }, arrAux.Select(s => ((CheckBox)Ui.Field(objPage, s)).Checked));
                DataGridView dgvSecondary = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlSecondaryANNBusCap1"), "SecondaryANNdataGridView");
                Assert.True(dgvSecondary.Rows[7].ReadOnly);
                Assert.Contains("ANN-LC", ((DataGridViewComboBoxCell)dgvSecondary[1, 7]).Items.Cast<object>());
            }
        }

        // Job: Save as Template stores the configuration on screen under the name entered.
        [Fact]
        public void SaveAsTemplate_StoresTheEditedConfiguration()
        {
            using (SystemInformation frmConfiguration = Open("636 Pt Addr."))
            {
                Type(Ui.Field(frmConfiguration, "uctrlNAC21"), "txtZone3", "21");
                Ui.Dialogs(() => Ui.Click(frmConfiguration, "btnSaveasTemplate_Click"), frmDialog =>
                {
                    foreach (TextBox txtName in frmDialog.Controls.OfType<TextBox>())
                        txtName.Text = "Pages template";
                    frmDialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal("21", Reload(FACPType.Template, "Pages template").systemConfigData.inputOutput.nacs[1].zone3.strFeatureValue);
            }
        }

        // A new ES200 customer's configuration from the Factory Default (the template the program
        // stores at its start), opened on the screen.
        SystemInformation OpenFactoryDefault()
        {
            _manager.fetchMessages(ref CustomerDetail.arlMessages);
            PanelRevisionAddr objRevision = new PanelRevisionAddr();
            Assert.Equal(0, _manager.getPanelInformation("FacpES200", ref objRevision));
            CustomerDetail.objPanelRevision = objRevision;
            FACP objDefault = FacpObject.CreatePanelObject(objRevision.intPanelType, Convert.ToInt32(objRevision.strFirmwareVersionID));
            objDefault.intRevisionID = objRevision.lngPanelRevisionID;
            Assert.Equal(0, _manager.getFeatureValueMap(objDefault.intRevisionID));
            _manager.fillFacpWithFactoryDefaults(ref objDefault);
            Assert.Equal(0, _manager.InsertDefaultTemplate(objDefault.intRevisionID, "Factory Default", "Yes", ref objDefault));
            Customer objCustomer = new Customer { FirstName = "Fresh", PanelType = "FacpES200" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            CustomerDetail.intCustomerIdForConfigure = objCustomer.CustomerID;

            SystemInformation frmConfiguration = new SystemInformation();
            frmConfiguration.writeMessage("Fresh", "", "Factory Default", objCustomer.CustomerID, (int)objRevision.lngPanelRevisionID);
            SystemInformation.boolUploadedFilesExist = false; // as the main window's Configure does
            frmConfiguration.Show();
            Application.DoEvents();
            return frmConfiguration;
        }

        // Job: a new ES200 configuration from the Factory Default shows fault times the central
        // station page accepts, and Return to Main Screen after visiting both fault time boxes
        // closes it without a 1-60 message.
        [Fact]
        public void FactoryDefaultEs200_ClosesWithoutFaultTimeMessages()
        {
            List<string> lstMessages = new List<string>();
            SystemInformation frmConfiguration = OpenFactoryDefault();
            object objCentral = Ui.Field(frmConfiguration, "uctrlCentralStation1");
            TextBox txtipfault = (TextBox)Ui.Field(objCentral, "txtipfault");
            TextBox txtcelfault = (TextBox)Ui.Field(objCentral, "txtcelfault");
            Assert.Equal("1", txtipfault.Text);
            Assert.Equal("1", txtcelfault.Text);
            Ui.Dialogs(() =>
            {
                txtipfault.Focus();
                txtcelfault.Focus();
                ((Button)Ui.Field(frmConfiguration, "ReturntoMainScreen")).PerformClick();
            }, frmDialog =>
            {
                string strText = string.Join(" ", frmDialog.Controls.Cast<Control>().Select(c => c.Text));
                lstMessages.Add(strText);
                if (strText.Contains("1-60"))
                    txtipfault.Text = txtcelfault.Text = "1";
                frmDialog.DialogResult = frmDialog.Controls.OfType<Button>().Any(b => b.Text.Contains("No")) ? DialogResult.No : DialogResult.OK;
            });
            Assert.DoesNotContain(lstMessages, m => m.Contains("1-60"));
            Assert.True(frmConfiguration.IsDisposed || !frmConfiguration.Visible);
        }

        // Job: a new ES200 configuration from the Factory Default opens with Canadian Option off and the suite timers
        // and control module auto silence disabled; ticked, they are enabled and the timers hold values the page takes
        // (moving between them brings no range message, which looped when both were refused).
        [Fact]
        public void FactoryDefaultEs200_SuiteTimersFollowCanadianOption()
        {
            List<string> lstMessages = new List<string>();
            using (SystemInformation frmConfiguration = OpenFactoryDefault())
            {
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                TextBox txtSuiteSilenceTimer = (TextBox)Ui.Field(objSettings, "txtSuiteSilenceTimer");
                TextBox txtSuiteResoundTimer = (TextBox)Ui.Field(objSettings, "txtSuiteResoundTimer");
                Control[] arrCanadian = { txtSuiteSilenceTimer, txtSuiteResoundTimer, (Control)Ui.Field(objSettings, "cmbControlModuleAutoSilence") };
                CheckBox chkCanadianOption = (CheckBox)Ui.Field(objSettings, "chkCanadianOption");
                Assert.False(chkCanadianOption.Checked);
                Assert.DoesNotContain(arrCanadian, c => c.Enabled);
                Ui.Dialogs(() =>
                {
                    chkCanadianOption.Checked = true;
                    Assert.All(arrCanadian, c => Assert.True(c.Enabled));
                    txtSuiteSilenceTimer.Focus();
                    txtSuiteResoundTimer.Focus();
                    txtSuiteSilenceTimer.Focus();
                }, frmDialog =>
                {
                    lstMessages.Add(frmDialog.Text);
                    txtSuiteSilenceTimer.Text = txtSuiteResoundTimer.Text = "1"; // else the two boxes loop
                    frmDialog.DialogResult = DialogResult.OK;
                });
                Assert.Empty(lstMessages);
            }
        }

        // Job: on an ES200 with Canadian Option ticked, Suite Resound Timer emptied and left stores 1, the lowest value
        // of its 1-10 range (it stored 0).
        [Fact]
        public void Es200SuiteResoundEmptied_StoresOne()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                ((CheckBox)Ui.Field(objSettings, "chkCanadianOption")).Checked = true;
                Type(objSettings, "txtSuiteResoundTimer", "");
                Assert.Equal("1", SystemInformation.objFacp.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureValue);
            }
        }

        // Job: with Canadian Option ticked, 40 typed into Suite Silence Timer and the focus moved on brings the 1-30
        // message once (it came back after every OK under Mono), then the box has the focus with 40 selected.
        [Fact]
        public void Es200SuiteSilenceOutOfRange_OneMessageThenBackInTheBox()
        {
            List<string> lstMessages = new List<string>();
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                TextBox txtSuiteSilenceTimer = (TextBox)Ui.Field(objSettings, "txtSuiteSilenceTimer");
                ((CheckBox)Ui.Field(objSettings, "chkCanadianOption")).Checked = true;
                Ui.Dialogs(() =>
                {
                    txtSuiteSilenceTimer.Focus();
                    txtSuiteSilenceTimer.Text = "40";
                    TextBox txtSuiteResoundTimer = (TextBox)Ui.Field(objSettings, "txtSuiteResoundTimer");
                    IntPtr ptrAt = (IntPtr)((txtSuiteResoundTimer.Height / 2 << 16) | txtSuiteResoundTimer.Width / 2);
                    Ui.Call(txtSuiteResoundTimer, "WndProc", Message.Create(txtSuiteResoundTimer.Handle, 0x201, (IntPtr)1, ptrAt)); // a click into it
                    Ui.Call(txtSuiteResoundTimer, "WndProc", Message.Create(txtSuiteResoundTimer.Handle, 0x202, IntPtr.Zero, ptrAt));
                    Application.DoEvents();
                    // the form active again after the message, as the window manager makes it
                    Ui.Call(frmConfiguration, "WndProc", Message.Create(frmConfiguration.Handle, 0x0006, (IntPtr)1, IntPtr.Zero));
                }, frmDialog =>
                {
                    lstMessages.Add((string)Ui.Field(frmDialog, "msgbox_text"));
                    if (lstMessages.Count > 1)
                        txtSuiteSilenceTimer.Text = "1"; // else it comes back for ever
                    frmDialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "Valid range for Suite Silence Timer is 1-30." }, lstMessages);
                Assert.True(txtSuiteSilenceTimer.Focused);
                Assert.Equal("40", txtSuiteSilenceTimer.SelectedText);
            }
        }

        // Job: on an ES200, 99999999999 pasted into Delay Timer and left brings the 0-180 message (the Leave handler
        // threw an overflow).
        [Fact]
        public void Es200DelayTimerTooLarge_RangeMessage()
        {
            List<string> lstMessages = new List<string>();
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                object objSettings = Ui.Field(frmConfiguration, "uctrlSystemSettings1");
                Ui.Dialogs(() => Type(objSettings, "txtDelayTimer", "99999999999"), frmDialog =>
                {
                    lstMessages.Add((string)Ui.Field(frmDialog, "msgbox_text"));
                    frmDialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "Valid range for Delay timer is 0-180." }, lstMessages);
                ((TextBox)Ui.Field(objSettings, "txtDelayTimer")).Text = "0"; // else leaving it again on closing asks again
            }
        }

        // Rule: saved and closed (the closing form validates every control under Mono), the
        // configuration keeps its fault times; the 9050's central station page, unused and empty
        // on an ES200, stores none.
        [Fact]
        public void FactoryDefaultEs200_SavedAndClosed_KeepsFaultTimes()
        {
            SystemInformation frmConfiguration = OpenFactoryDefault();
            Ui.Answering(DialogResult.OK, () => ((Button)Ui.Field(frmConfiguration, "btnSaveToDatabase")).PerformClick());
            Ui.Dialogs(() => ((Button)Ui.Field(frmConfiguration, "ReturntoMainScreen")).PerformClick(),
                frmDialog => frmDialog.DialogResult = frmDialog.Controls.OfType<Button>().Any(b => b.Text.Contains("Yes")) ? DialogResult.Yes : DialogResult.OK);
            Assert.Equal("1", Reload().systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue);
        }

        // Rule: the pages whose layout this project wrote lie in the slot the screen gives them, above Save to
        // Database, and each of their controls within its page or group (else it is covered or cut off).
        [Fact]
        public void WrittenPages_LieWithinTheirSlot()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                int intTop = ((Button)Ui.Field(frmConfiguration, "btnSaveToDatabase")).Top;
                List<string> lstOutside = new List<string>();
                foreach (string strPage in new[] { "uctrlSystemSettings1", "uctrlTroubleshootData1", "uctrlModules1", "uctrlDetectors1", "uctrlHistory1", "uctrlSimulationGraphical1", "uctrlPrimaryCentralStation1" })
                {
                    Control objPage = (Control)Ui.Field(frmConfiguration, strPage);
                    if (objPage.Bottom > intTop)
                        lstOutside.Add(strPage);
                    Outside(objPage, lstOutside);
                }
                Assert.Empty(lstOutside);
            }
        }

        static void Outside(Control objParent, List<string> lstOutside)
        {
            foreach (Control objChild in objParent.Controls)
            {
                if (!objParent.ClientRectangle.Contains(objChild.Bounds))
                    lstOutside.Add(objParent.Name + "/" + objChild.Name);
                if (objChild is GroupBox || objChild is Panel)
                    Outside(objChild, lstOutside);
            }
        }

        // Rule: a page change keeps the screen's size (under Mono the AutoSize form grew at each layout a page
        // change brought, until the File menu and the tree left the screen).
        [Fact]
        public void PageChange_KeepsTheScreenSize()
        {
            using (SystemInformation frmConfiguration = Open("FacpES200"))
            {
                System.Drawing.Size objSize = frmConfiguration.Size;
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = treeView1.Nodes["System Info"].Nodes[0].Nodes[0];
                treeView1.SelectedNode = treeView1.Nodes["NodeUploadInformation"].Nodes["NodeTroubleShootdata"];
                Application.DoEvents();
                Assert.Equal(objSize, frmConfiguration.Size);
            }
        }

        // Job: Delete on the Modules page of a new ES200 configuration, no module in the grid, returns
        // (a watchdog stops the test's thread after 10 s if it does not).
        [Fact]
        public void FactoryDefaultEs200_ModulesDeleteWithNoModule_Returns()
        {
            using (SystemInformation frmConfiguration = OpenFactoryDefault())
            {
                TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
                treeView1.SelectedNode = treeView1.Nodes[1].Nodes[1];
                Button btnDelete = (Button)Ui.Field(Ui.Field(frmConfiguration, "uctrlModules1"), "btnDelete");
                Assert.Same(btnDelete, Ui.ControlAtCentre(frmConfiguration, btnDelete, GetChildAtPointSkip.Invisible));
                bool boolStopped = false;
                Thread thrTest = Thread.CurrentThread;
                using (new System.Threading.Timer(o => { boolStopped = true; thrTest.Abort(); }, null, 10000, Timeout.Infinite))
                {
                    // The program's catch may swallow the abort and leave it pending: reset it either way.
                    try { Ui.Answering(DialogResult.Yes, btnDelete.PerformClick); if (boolStopped) Thread.ResetAbort(); }
                    catch (ThreadAbortException) { Thread.ResetAbort(); }
                }
                Assert.False(boolStopped);
            }
        }

        // Rule: a 9050 has two NACs; its fire panel tree offers NAC 1 and NAC 2 only.
        [Fact]
        public void Open9050_TreeShowsTwoNacs()
        {
            using (SystemInformation frmConfiguration = Open("50 Pt Addr."))
            {
                TreeNode objInputOutput = ((TreeView)Ui.Field(frmConfiguration, "treeView1")).Nodes["System Info"].Nodes["Node16"];
                Assert.Equal(new[] { "Relays/Zones", "NAC 1", "NAC 2" }, objInputOutput.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(2, SystemInformation.objFacp.systemConfigData.inputOutput.nacs.Length);
            }
        }
    }
}
