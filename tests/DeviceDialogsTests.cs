using System;
using System.Linq;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace Tests
{
    // The addressable device dialogs as the Detectors and Modules pages open them, under Mono's mouse
    // handling: the mouse messages go to the grid's own WndProc with the pointer over the cell.
    public class DeviceDialogsTests : IClassFixture<AddressableDbFixture>
    {
        public DeviceDialogsTests(AddressableDbFixture db)
        {
        }

        // The configuration screen of an ES200 customer (or of strPanel) opened as the main window opens it, on the
        // given page: a photo detector "LOBBY" at loop 1 address 1, a pull station "DOOR" at address 2 in zone 4,
        // and what actDevices sets.
        static SystemInformation Open(string strPage, Action<FACP> actDevices = null, string strPanel = "FacpES200")
        {
            Manager objManager = new Manager();
            objManager.fetchMessages(ref CustomerDetail.arlMessages);
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Dev";
            objCustomer.PanelType = strPanel;
            Assert.Equal(0, objCustomer.SaveCustomer());
            PanelRevisionAddr objRevision = new PanelRevisionAddr();
            Assert.Equal(0, objManager.getPanelInformation(strPanel, ref objRevision));
            CustomerDetail.objPanelRevision = objRevision;
            FACP objFacp = FacpObject.CreatePanelObject(objRevision.intPanelType, Convert.ToInt32(objRevision.strFirmwareVersionID));
            objFacp.intRevisionID = objRevision.lngPanelRevisionID;
            Assert.Equal(0, objManager.getFeatureValueMap(objFacp.intRevisionID));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            foreach (Device udtDevice in new[] { objFacp.deviceConfigData.detector[0], objFacp.deviceConfigData.module[1] })
            {
                udtDevice.LoopId.strFeatureValue = "1";
                udtDevice.DeviceAddress.strFeatureValue = udtDevice.DeviceAddress.strFeatureValueDesc = udtDevice == objFacp.deviceConfigData.detector[0] ? "1" : "2";
                udtDevice.CustomLabel.strFeatureValue = udtDevice == objFacp.deviceConfigData.detector[0] ? "LOBBY" : "DOOR";
            }
            objFacp.deviceConfigData.detector[0].DeviceTypeDescription.strFeatureValue = "4";
            objFacp.deviceConfigData.detector[0].DeviceTypeDescription.strFeatureValueDesc = "Photo";
            objFacp.deviceConfigData.module[1].DeviceTypeDescription.strFeatureValue = "0";
            objFacp.deviceConfigData.module[1].DeviceTypeDescription.strFeatureValueDesc = "Pull Station";
            objFacp.deviceConfigData.module[1].Zone1.strFeatureValue = "4";
            if (actDevices != null)
                actDevices(objFacp);
            Assert.Equal(0, objManager.insertConfigurationData(objCustomer.CustomerID, "Saved", FACPType.Configuration, null, ref objFacp));
            SystemInformation frmConfiguration = new SystemInformation();
            frmConfiguration.writeMessage("Dev", "5550100", "Saved", objCustomer.CustomerID, (int)CustomerDetail.objPanelRevision.lngPanelRevisionID);
            SystemInformation.boolUploadedFilesExist = false;
            frmConfiguration.Show();
            Application.DoEvents();
            ShowPage(frmConfiguration, strPage);
            return frmConfiguration;
        }

        // A left click (two for a double click) at the centre of the grid's cell, as the display sends it.
        static void Click(DataGridView grid, int intColumn, int intRow, int intClicks)
        {
            System.Drawing.Rectangle rect = grid.GetCellDisplayRectangle(intColumn, intRow, false);
            Cursor.Position = grid.PointToScreen(new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2));
            IntPtr ptrAt = (IntPtr)(((rect.Y + rect.Height / 2) << 16) | (rect.X + rect.Width / 2));
            for (int i = 0; i < intClicks; i++)
            {
                Ui.Call(grid, "WndProc", Message.Create(grid.Handle, i == 0 ? 0x201 : 0x203, (IntPtr)1, ptrAt));
                Ui.Call(grid, "WndProc", Message.Create(grid.Handle, 0x202, IntPtr.Zero, ptrAt));
            }
        }

        // Shows a page of the screen as a click on its node in the tree does (nodes at any depth).
        static void ShowPage(SystemInformation frmConfiguration, string strPage)
        {
            TreeView treeView1 = (TreeView)Ui.Field(frmConfiguration, "treeView1");
            Func<TreeNodeCollection, TreeNode[]> all = null;
            all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes))).ToArray();
            treeView1.SelectedNode = all(treeView1.Nodes).First(n => n.Text == strPage);
            Application.DoEvents();
        }

        // Ann Bus Enable = Yes on the Global Options page, Ann-RLY chosen on the Primary ANN Bus page for
        // address 1 and a double-click on its Status: the relay dialog is handed to onDialog.
        static void OpenRelayDialog(SystemInformation frmConfiguration, Action<Form> onDialog)
        {
            ShowPage(frmConfiguration, "Global Options");
            ((RadioButton)Ui.Field(Ui.Field(frmConfiguration, "uctrlAnnBusCap1"), "radYesAnn")).PerformClick();
            ShowPage(frmConfiguration, "Primary ANN Bus");
            object objPage = Ui.Field(frmConfiguration, "uctrlprimaryANNBUSCap1");
            Assert.True(((GroupBox)Ui.Field(objPage, "gbxPrimaryAnnAddress")).Enabled, "Primary ANN grid disabled after Ann Bus Enable = Yes");
            DataGridView gridAnn = (DataGridView)Ui.Field(objPage, "PrimaryANNdataGridView");
            Click(gridAnn, 1, 0, 1);
            ((ComboBox)gridAnn.EditingControl).SelectedItem = "Ann-RLY";
            Click(gridAnn, 2, 0, 1);
            Assert.Equal("Ann-RLY", SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.strFeatureValueDesc);
            Ui.Dialogs(() => Click(gridAnn, 2, 0, 2), onDialog);
        }

        // Job: Ann Bus Enable = Yes on the Global Options page enables the Primary ANN Bus grid at once;
        // Ann-RLY chosen there for address 1 and a double-click on its Status open the relay dialog with
        // its relays named and an option each.
        [Fact]
        public void AnnBusEnabled_AnnRlyChosen_OpensTheRelayDialog()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                string[] arrRows = null;
                OpenRelayDialog(frmConfiguration, frmRelay =>
                {
                    DataGridView gridRelay = (DataGridView)Ui.Field(frmRelay, "GridAnnRelay");
                    DataGridViewComboBoxColumn colOption = (DataGridViewComboBoxColumn)gridRelay.Columns[1];
                    arrRows = gridRelay.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + colOption.Items.IndexOf(r.Cells[1].Value)).ToArray();
                    ((Button)Ui.Field(frmRelay, "btnClose")).PerformClick();
                });
                Assert.Equal(Enumerable.Range(1, 10).Select(i => "Relay " + i + "=0").ToArray(), arrRows);
            }
        }

        // Job: a configuration saved with an Ann-S/PG at primary address 1; that address changed to Ann-RLY,
        // address 2 to Ann-S/PG: no message, address 2 stored as Ann-S/PG.
        [Fact]
        public void PrimaryAnnBus_LoadedSpgMoved_NewSpgTaken()
        {
            using (SystemInformation frmConfiguration = Open("Primary ANN Bus", objFacp =>
            {
                objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValue = "1";
                objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.strFeatureValue = objFacp.systemConfigData.annBus.annAddress[0].annAddressStatus.strFeatureValue = "3";
                objFacp.systemConfigData.annBus.annAddress[0].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.annAddress[0].annAddressStatus.strFeatureValueDesc = "Ann-S/PG";
            }))
            {
                DataGridView gridAnn = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlprimaryANNBUSCap1"), "PrimaryANNdataGridView");
                string strMessage = "";
                Ui.Dialogs(() => { gridAnn[1, 0].Value = "Ann-RLY"; gridAnn[1, 1].Value = "Ann-S/PG"; }, frm => { strMessage += frm.Text; frm.DialogResult = DialogResult.OK; });
                Assert.Equal(" Ann-S/PG", strMessage + " " + SystemInformation.objFacp.systemConfigData.annBus.annAddress[1].annAddresstype.strFeatureValueDesc);
            }
        }

        // Job: a configuration saved with an Ann-ECC at secondary address 1; that address changed to Ann-RLY:
        // no message, Ann-RLY stored.
        [Fact]
        public void SecondaryAnnBus_EccChangedToRly_Stored()
        {
            using (SystemInformation frmConfiguration = Open("Secondary ANN Bus", objFacp =>
            {
                objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = "1";
                objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.strFeatureValue = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddressStatus.strFeatureValue = "7";
                objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.strFeatureValueDesc = objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddressStatus.strFeatureValueDesc = "Ann-ECC";
            }))
            {
                DataGridView gridAnn = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlSecondaryANNBusCap1"), "SecondaryANNdataGridView");
                string strMessage = "";
                Ui.Dialogs(() => gridAnn[1, 0].Value = "Ann-RLY", frm => { strMessage += frm.Text; frm.DialogResult = DialogResult.OK; });
                Assert.Equal(" Ann-RLY", strMessage + " " + SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annAddresstype.strFeatureValueDesc);
            }
        }

        // Layout: the relay dialog shows every relay's name and option whole within its client, and a
        // click at the centre of Save And Exit and of Close reaches that button.
        [Fact]
        public void RelayDialog_RelaysAndButtons_LieWithinItsClient()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                int intRows = 0;
                OpenRelayDialog(frmConfiguration, frmRelay =>
                {
                    DataGridView gridRelay = (DataGridView)Ui.Field(frmRelay, "GridAnnRelay");
                    foreach (DataGridViewCell cell in gridRelay.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()))
                    {
                        System.Drawing.Rectangle rect = gridRelay.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                        System.Drawing.Rectangle rectInForm = frmRelay.RectangleToClient(gridRelay.RectangleToScreen(rect));
                        Control ctlHit = Ui.ControlAt(frmRelay, gridRelay.PointToScreen(new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2)), GetChildAtPointSkip.Invisible);
                        Assert.True(gridRelay.ClientRectangle.Contains(rect) && frmRelay.ClientRectangle.Contains(rectInForm) && ctlHit == gridRelay,
                            gridRelay[0, cell.RowIndex].Value + " column " + cell.ColumnIndex + " at " + rect + " in " + gridRelay.ClientSize + " lies under " + ctlHit.Name + " at " + rectInForm + " in " + frmRelay.ClientSize);
                    }
                    intRows = gridRelay.Rows.Count;
                    foreach (string strButton in new[] { "btnSaveAndExit", "btnClose" })
                    {
                        Button btn = (Button)Ui.Field(frmRelay, strButton);
                        Control ctlHit = Ui.ControlAtCentre(frmRelay, btn, GetChildAtPointSkip.Invisible);
                        Assert.True(btn.Visible && frmRelay.ClientRectangle.Contains(btn.Bounds) && ctlHit == btn, strButton + " at " + btn.Bounds + " lies under " + ctlHit.Name + " in " + frmRelay.ClientSize);
                    }
                    ((Button)Ui.Field(frmRelay, "btnClose")).PerformClick();
                });
                Assert.Equal(10, intRows);
            }
        }

        // Layout: Add Device on the Detectors page opens Device Settings within the screen, and a click
        // at the centre of each control it shows reaches that control within its client.
        [Fact]
        public void AddDevice_DeviceSettingsControls_LieWithinItsClient()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                Ui.Dialogs(() => ((Button)Ui.Field(Ui.Field(frmConfiguration, "uctrlDetectors1"), "btnAddDevice")).PerformClick(), frm =>
                {
                    Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(frm.Bounds), "Device Settings lies at " + frm.Bounds);
                    foreach (Control ctl in frm.Controls.Cast<Control>().Where(c => c.Visible))
                    {
                        Control ctlHit = Ui.ControlAtCentre(frm, ctl, GetChildAtPointSkip.Invisible);
                        Assert.True(frm.ClientRectangle.Contains(ctl.Bounds) && (ctlHit == ctl || ctl.Contains(ctlHit)), ctl.Name + " at " + ctl.Bounds + " lies under " + ctlHit.Name + " in " + frm.ClientSize);
                    }
                    ((Button)Ui.Field(frm, "button2")).PerformClick();
                });
            }
        }

        // Job: Add Device on the Detectors page, a click on Sounder Base Installed enables Coding with the
        // codings to choose; Cancel then leaves the detector the grid showed.
        [Fact]
        public void AddDevice_SounderBaseInstalledThenCancel_CodingEnabledAndGridKept()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                object objDetectors = Ui.Field(frmConfiguration, "uctrlDetectors1");
                DataGridView gridDetectors = (DataGridView)Ui.Field(objDetectors, "gridDetectors");
                string strCoding = null;
                Ui.Dialogs(() => ((Button)Ui.Field(objDetectors, "btnAddDevice")).PerformClick(), frm =>
                {
                    CheckBox chkSBInstalled = (CheckBox)Ui.Field(frm, "chkSBInstalled");
                    ComboBox cmbCoding = (ComboBox)Ui.Field(frm, "cmbCoding");
                    Assert.True(Ui.ControlAtCentre(frm, chkSBInstalled, GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled) == chkSBInstalled && !cmbCoding.Enabled, "Installed not reached by a click, or Coding enabled before it");
                    IntPtr ptrAt = (IntPtr)((chkSBInstalled.Height / 2 << 16) | chkSBInstalled.Width / 2);
                    Ui.Call(chkSBInstalled, "WndProc", Message.Create(chkSBInstalled.Handle, 0x201, (IntPtr)1, ptrAt));
                    Ui.Call(chkSBInstalled, "WndProc", Message.Create(chkSBInstalled.Handle, 0x202, IntPtr.Zero, ptrAt));
                    strCoding = chkSBInstalled.Checked + " " + cmbCoding.Enabled + " " + string.Join(",", cmbCoding.Items.Cast<object>());
                    ((Button)Ui.Field(frm, "button2")).PerformClick();
                });
                Assert.Equal("True True DISABLED,ENABLED", strCoding);
                Assert.Equal(new object[] { "LOBBY" }, gridDetectors.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Custom Label"].FormattedValue).ToArray());
            }
        }

        // Job: a detector's row double-clicked, its label changed in Device Settings and Ok: the grid shows the new label.
        [Fact]
        public void Detectors_EditedLabel_ShownInTheGrid()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                DataGridView gridDetectors = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlDetectors1"), "gridDetectors");
                Ui.Dialogs(() => Click(gridDetectors, gridDetectors.Columns["Custom Label"].Index, 0, 2), frm =>
                {
                    ((TextBox)Ui.Field(frm, "txtCustomLabel")).Text = "HALL";
                    ((Button)Ui.Field(frm, "btnOk")).PerformClick();
                });
                Assert.Equal("HALL", SystemInformation.objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue);
                Assert.Equal("HALL", gridDetectors[gridDetectors.Columns["Custom Label"].Index, 0].FormattedValue);
            }
        }

        // Job: a Photo detector added at address 3, where a deleted Multicriteria Fire CO detector left its
        // CO sensor on (Delete clears only address, type and label), is saved with its CO sensor off.
        [Fact]
        public void AddDevice_PhotoWhereFireCoWasDeleted_CoSensorOff()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                FireCO udtLeftOver = SystemInformation.objFacp.deviceConfigData.detector[2].fireCO;
                udtLeftOver.CO.COEnable.strFeatureValue = "1";
                udtLeftOver.CO.COEnable.strFeatureValueDesc = "True";
                Ui.Dialogs(() => ((Button)Ui.Field(Ui.Field(frmConfiguration, "uctrlDetectors1"), "btnAddDevice")).PerformClick(), frm =>
                {
                    ((TextBox)Ui.Field(frm, "txtAddress")).Text = "3";
                    ((ComboBox)Ui.Field(frm, "cmbDeviceType")).SelectedItem = "Photo";
                    ((Button)Ui.Field(frm, "btnOk")).PerformClick();
                });
                Device udtDetector = SystemInformation.objFacp.deviceConfigData.detector[2];
                Assert.Equal("3 Photo 0", udtDetector.DeviceAddress.strFeatureValue + " " + udtDetector.DeviceTypeDescription.strFeatureValueDesc + " " + udtDetector.fireCO.CO.COEnable.strFeatureValue);
            }
        }

        // Rule: on a 9050 (its own dialog) and on an ES50, a module added at address 2, where "DOOR" is, or a
        // detector added at address 1, where "LOBBY" is, is refused as an address in use, and the device
        // there is kept; that device's row double-clicked and Ok is still saved at its own address.
        [Theory]
        [InlineData("50 Pt Addr.", "Modules")]
        [InlineData("50 Pt Addr.", "Detectors")]
        [InlineData("FacpES50", "Modules")]
        [InlineData("FacpES50", "Detectors")]
        public void AddDevice_AtAnAddressOfTheSameKindInUse_Refused(string strPanel, string strPage)
        {
            using (SystemInformation frmConfiguration = Open(strPage, null, strPanel))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrl" + strPage + "1");
                DataGridView grid = (DataGridView)Ui.Field(objPage, "grid" + strPage);
                string strSeen = "";
                // Message boxes are noted and closed; Device Settings (address only when adding) gets Ok, and is noted
                // as saved when that closes it.
                Action<Form> onDialog = frm =>
                {
                    if (!(frm is DeviceSettings))
                    {
                        strSeen += frm.Text + ";";
                        frm.DialogResult = DialogResult.OK;
                        return;
                    }
                    if ((int)Ui.Field(frm, "iEditMode") != 1)
                    {
                        ((TextBox)Ui.Field(frm, "txtAddress")).Text = strPage == "Modules" ? "2" : "1";
                        ((ComboBox)Ui.Field(frm, "cmbDeviceType")).SelectedIndex = 0;
                    }
                    ((Button)Ui.Field(frm, "btnOk")).PerformClick();
                    strSeen += frm.Visible ? "open;" : "saved;";
                    if (frm.Visible)
                        ((Button)Ui.Field(frm, "button2")).PerformClick();
                };
                Ui.Dialogs(() => ((Button)Ui.Field(objPage, "btnAddDevice")).PerformClick(), onDialog);
                Device udtDevice = strPage == "Modules" ? SystemInformation.objFacp.deviceConfigData.module[1] : SystemInformation.objFacp.deviceConfigData.detector[0];
                strSeen += udtDevice.CustomLabel.strFeatureValue + ";";
                Ui.Dialogs(() => Click(grid, grid.Columns["Custom Label"].Index, 0, 2), onDialog);
                Assert.Equal("Invalid Point Address;open;" + (strPage == "Modules" ? "DOOR" : "LOBBY") + ";saved;", strSeen);
            }
        }

        // Job: on a 9050 (its own dialog), an ES50 and an ES200, a module's row double-clicked on its label, its label
        // and Z1 changed in Device Settings and Ok: the module and the grid keep the new label, and the module the new zone.
        [Theory]
        [InlineData("50 Pt Addr.")]
        [InlineData("FacpES50")]
        [InlineData("FacpES200")]
        public void Modules_EditedLabelAndZone_Saved(string strPanel)
        {
            using (SystemInformation frmConfiguration = Open("Modules", null, strPanel))
            {
                DataGridView gridModules = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlModules1"), "gridModules");
                Ui.Dialogs(() => Click(gridModules, gridModules.Columns["Custom Label"].Index, 0, 2), frm =>
                {
                    ((TextBox)Ui.Field(frm, "txtCustomLabel")).Text = "HALL";
                    ((TextBox)Ui.Field(frm, "txtZone1")).Text = "7";
                    ((Button)Ui.Field(frm, "btnOk")).PerformClick();
                });
                Device udtModule = SystemInformation.objFacp.deviceConfigData.module[1];
                Assert.Equal("HALL 7 HALL", udtModule.CustomLabel.strFeatureValue + " " + udtModule.Zone1.strFeatureValue + " " + gridModules[gridModules.Columns["Custom Label"].Index, 0].FormattedValue);
            }
        }

        // Job: ticking one module's check box lets the user edit or delete it.
        [Fact]
        public void Modules_OneTicked_EditAndDeleteEnabled()
        {
            using (SystemInformation frmConfiguration = Open("Modules"))
            {
                object objModules = Ui.Field(frmConfiguration, "uctrlModules1");
                DataGridView gridModules = (DataGridView)Ui.Field(objModules, "gridModules");
                Click(gridModules, 0, 0, 1);
                Assert.Equal(true, gridModules[0, 0].Value);
                Assert.True(((Button)Ui.Field(objModules, "btnEdit")).Enabled);
                Assert.True(((Button)Ui.Field(objModules, "btnDelete")).Enabled);
            }
        }

        // Job: a click on a pull station's Select box ticks it and keeps its zones, in the grid and in the configuration.
        [Fact]
        public void Modules_SelectClicked_ZonesKept()
        {
            using (SystemInformation frmConfiguration = Open("Modules"))
            {
                DataGridView gridModules = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlModules1"), "gridModules");
                Click(gridModules, 0, 0, 1);
                Device udtModule = SystemInformation.objFacp.deviceConfigData.module[1];
                Assert.Equal("True 4,,,, 4,,,,", gridModules[0, 0].Value + " " + string.Join(",", new[] { "Z1", "Z2", "Z3", "Z4", "Z5" }.Select(c => gridModules[c, 0].Value)) + " "
                    + string.Join(",", new[] { udtModule.Zone1, udtModule.Zone2, udtModule.Zone3, udtModule.Zone4, udtModule.Zone5 }.Select(z => z.strFeatureValue)));
            }
        }

        // Job: on a two-loop panel (9600), the Z1 zone of a module at loop 2 address 2 emptied: that module's
        // zone is cleared (Z1 back to 0) and "DOOR", at loop 1 address 2, keeps zone 4.
        [Fact]
        public void Modules_Loop2ZoneEmptied_Loop1ModuleKept()
        {
            using (SystemInformation frmConfiguration = Open("Modules", objFacp =>
            {
                Device udtModule = objFacp.deviceConfigData.module[160];
                udtModule.LoopId.strFeatureValue = "2";
                udtModule.DeviceAddress.strFeatureValue = udtModule.DeviceAddress.strFeatureValueDesc = "2";
                udtModule.DeviceTypeDescription.strFeatureValue = "0";
                udtModule.DeviceTypeDescription.strFeatureValueDesc = "Pull Station";
                udtModule.Zone1.strFeatureValue = "5";
            }, "636 Pt Addr."))
            {
                DataGridView gridModules = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlModules1"), "gridModules");
                Assert.Equal("2 2", gridModules["Loop", 1].Value + " " + gridModules["Address", 1].Value);
                gridModules.CurrentCell = gridModules["Z1", 1];
                gridModules.BeginEdit(true);
                gridModules.EditingControl.Text = "";
                gridModules.EndEdit();
                Device[] arrModules = SystemInformation.objFacp.deviceConfigData.module;
                Assert.Equal("4 0", arrModules[1].Zone1.strFeatureValue + " " + arrModules[160].Zone1.strFeatureValue);
            }
        }

        // Job: two Control modules ticked (the first saved with Silenceable No, shown as No), Edit and Edit
        // Selected Pts with Delay Timer ticked set it on both modules and on no detector; two detectors ticked
        // on the Detectors page, Edit and Edit Selected Pts with Alarm Verification ticked set it on both.
        [Fact]
        public void EditSelectedPts_TickedModulesAndDetectors_EachChanged()
        {
            using (SystemInformation frmConfiguration = Open("Modules", objFacp =>
            {
                Device udtModule = objFacp.deviceConfigData.module[0], udtDetector = objFacp.deviceConfigData.detector[1];
                udtModule.LoopId.strFeatureValue = udtDetector.LoopId.strFeatureValue = "1";
                udtModule.DeviceAddress.strFeatureValue = "1";
                udtDetector.DeviceAddress.strFeatureValue = "2";
                udtModule.DeviceSilenceable.strFeatureValue = "0";
                udtModule.DeviceTypeDescription.strFeatureValue = objFacp.deviceConfigData.module[1].DeviceTypeDescription.strFeatureValue = "84";
                udtDetector.DeviceTypeDescription.strFeatureValue = "4";
            }))
            {
                foreach (string strPage in new[] { "Modules", "Detectors" })
                {
                    ShowPage(frmConfiguration, strPage);
                    object objPage = Ui.Field(frmConfiguration, "uctrl" + strPage + "1");
                    DataGridView grid = (DataGridView)Ui.Field(objPage, "grid" + strPage);
                    Click(grid, 0, 0, 1);
                    Click(grid, 0, 1, 1);
                    if (!true.Equals(grid[0, 1].Value))
                        Click(grid, 0, 1, 1); // the Modules grid under Mono takes a first click on another row as its selection only
                    Assert.Equal("True True No", grid[0, 0].Value + " " + grid[0, 1].Value + " " + grid[strPage == "Modules" ? "Silenceable" : "Device Silenceable", 0].Value);
                    Ui.Dialogs(() => ((Button)Ui.Field(objPage, "btnEdit")).PerformClick(), frm =>
                    {
                        CheckBox chk = (CheckBox)Ui.Field(frm, strPage == "Modules" ? "chkDelayTimerEnabled" : "chkAlarmVerification");
                        Button btnEditSelectedPts = (Button)Ui.Field(frm, "btnEditSelectedPts");
                        Assert.True(chk.Enabled && btnEditSelectedPts.Enabled, chk.Name + " or Edit Selected Pts disabled");
                        chk.Checked = true;
                        btnEditSelectedPts.PerformClick();
                    });
                }
                DeviceConfiguration udtDevices = SystemInformation.objFacp.deviceConfigData;
                Assert.Equal(new[] { "1", "1", null, null, "1", "1" }, new[] { udtDevices.module[0], udtDevices.module[1], udtDevices.detector[0], udtDevices.detector[1] }.Select(d => d.Delay_Timer.strFeatureValue)
                    .Concat(new[] { udtDevices.detector[0], udtDevices.detector[1] }.Select(d => d.AlarmVerificationEnabled.strFeatureValue)).ToArray());
            }
        }

        // Job: two detectors with their CO and heat sensors on, ticked on the Detectors page, Edit and Edit Selected
        // Pts with only Alarm Verification ticked: both get Alarm Verification and keep their CO and heat sensors and events.
        [Fact]
        public void EditSelectedPts_DetectorsCoAndHeatNotChosen_Kept()
        {
            using (SystemInformation frmConfiguration = Open("Detectors", objFacp =>
            {
                Device udtDetector = objFacp.deviceConfigData.detector[1];
                udtDetector.LoopId.strFeatureValue = "1";
                udtDetector.DeviceAddress.strFeatureValue = "2";
                udtDetector.DeviceTypeDescription.strFeatureValue = "4";
                foreach (Device udtDevice in new[] { objFacp.deviceConfigData.detector[0], udtDetector })
                {
                    udtDevice.fireCO.CO.COEnable.strFeatureValue = udtDevice.fireCO.Heat.HeatEnable.strFeatureValue = "1";
                    udtDevice.fireCO.CO.COEvent.strFeatureValue = udtDevice.fireCO.Heat.HeatEvent.strFeatureValue = "3";
                }
            }))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlDetectors1");
                DataGridView grid = (DataGridView)Ui.Field(objPage, "gridDetectors");
                Click(grid, 0, 0, 1);
                Click(grid, 0, 1, 1);
                if (!true.Equals(grid[0, 1].Value))
                    Click(grid, 0, 1, 1); // a first click on another row may only select it, as in the case above
                Assert.Equal("True True", grid[0, 0].Value + " " + grid[0, 1].Value);
                Ui.Dialogs(() => ((Button)Ui.Field(objPage, "btnEdit")).PerformClick(), frm =>
                {
                    ((CheckBox)Ui.Field(frm, "chkAlarmVerification")).Checked = true;
                    ((Button)Ui.Field(frm, "btnEditSelectedPts")).PerformClick();
                });
                Device[] arrDetectors = SystemInformation.objFacp.deviceConfigData.detector;
                Assert.Equal(new[] { "1 1 3 1 3", "1 1 3 1 3" }, arrDetectors.Take(2).Select(d => d.AlarmVerificationEnabled.strFeatureValue + " " + d.fireCO.CO.COEnable.strFeatureValue + " "
                    + d.fireCO.CO.COEvent.strFeatureValue + " " + d.fireCO.Heat.HeatEnable.strFeatureValue + " " + d.fireCO.Heat.HeatEvent.strFeatureValue).ToArray());
            }
        }

        // Job: two detectors without a sounder base ticked on the Detectors page, Edit, a click on Sounder Base Enabled
        // (Installed left unticked, so Coding and Volume offer nothing) and Edit Selected Pts: the dialog closes and
        // both detectors have their sounder base enabled.
        [Fact]
        public void EditSelectedPts_SounderBaseEnabledWithoutCoding_BothEnabled()
        {
            using (SystemInformation frmConfiguration = Open("Detectors", objFacp =>
            {
                Device udtDetector = objFacp.deviceConfigData.detector[1];
                udtDetector.LoopId.strFeatureValue = "1";
                udtDetector.DeviceAddress.strFeatureValue = "2";
                udtDetector.DeviceTypeDescription.strFeatureValue = "4";
            }))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlDetectors1");
                DataGridView grid = (DataGridView)Ui.Field(objPage, "gridDetectors");
                Click(grid, 0, 0, 1);
                Click(grid, 0, 1, 1);
                if (!true.Equals(grid[0, 1].Value))
                    Click(grid, 0, 1, 1); // a first click on another row may only select it, as in the cases above
                Assert.Equal("True True", grid[0, 0].Value + " " + grid[0, 1].Value);
                string strSeen = "";
                Ui.Dialogs(() => ((Button)Ui.Field(objPage, "btnEdit")).PerformClick(), frm =>
                {
                    CheckBox chkSounderBase = (CheckBox)Ui.Field(frm, "chkSounderBase");
                    Assert.True(Ui.ControlAtCentre(frm, chkSounderBase, GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled) == chkSounderBase, "Sounder Base Enabled not reached by a click");
                    IntPtr ptrAt = (IntPtr)((chkSounderBase.Height / 2 << 16) | chkSounderBase.Width / 2);
                    Ui.Call(chkSounderBase, "WndProc", Message.Create(chkSounderBase.Handle, 0x201, (IntPtr)1, ptrAt));
                    Ui.Call(chkSounderBase, "WndProc", Message.Create(chkSounderBase.Handle, 0x202, IntPtr.Zero, ptrAt));
                    strSeen = chkSounderBase.Checked + " " + ((ComboBox)Ui.Field(frm, "cmbCoding")).Items.Count;
                    ((Button)Ui.Field(frm, "btnEditSelectedPts")).PerformClick();
                    strSeen += frm.Visible ? " open" : " closed";
                    if (frm.Visible)
                        ((Button)Ui.Field(frm, "button2")).PerformClick();
                });
                strSeen += string.Concat(SystemInformation.objFacp.deviceConfigData.detector.Take(2).Select(d => " " + d.sounderBase.sounderBaseEnable.strFeatureValue));
                Assert.Equal("True 0 closed 1 1", strSeen);
            }
        }

        // Job: a detector's row double-clicked, text that is no number pasted into its Zone 1 box (the keystroke filter
        // lets only digits be typed) and the box left: the zone message is shown and the box keeps the focus.
        [Fact]
        public void Detectors_ZoneTextPasted_RefusedWithMessage()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                DataGridView gridDetectors = (DataGridView)Ui.Field(Ui.Field(frmConfiguration, "uctrlDetectors1"), "gridDetectors");
                string strSeen = "";
                Ui.Dialogs(() => Click(gridDetectors, gridDetectors.Columns["Custom Label"].Index, 0, 2), frm =>
                {
                    if (!(frm is DeviceSettings))
                    {
                        strSeen += (string)Ui.Field(frm, "msgbox_text") + ";";
                        frm.DialogResult = DialogResult.OK;
                        return;
                    }
                    TextBox txtZone1 = (TextBox)Ui.Field(frm, "txtZone1");
                    txtZone1.Focus();
                    txtZone1.Text = "Z4";
                    ((TextBox)Ui.Field(frm, "txtCustomLabel")).Focus();
                    strSeen += txtZone1.Focused + ";";
                    ((Button)Ui.Field(frm, "button2")).PerformClick();
                });
                Assert.Equal("Zone number is not in Valid Range. Please Reenter.;True;", strSeen);
            }
        }

        // Job: Add Device on the Detectors page, Multiple Devices, text that is no number pasted into No. of Devices
        // (the keystroke filter lets only digits be typed) and the box left: the count becomes 1, as for an empty box.
        [Fact]
        public void AddDevice_CountTextPasted_CountOne()
        {
            using (SystemInformation frmConfiguration = Open("Detectors"))
            {
                string strCount = null;
                Ui.Dialogs(() => ((Button)Ui.Field(Ui.Field(frmConfiguration, "uctrlDetectors1"), "btnAddDevice")).PerformClick(), frm =>
                {
                    ((RadioButton)Ui.Field(frm, "rdbMultipleDevices")).PerformClick();
                    TextBox txtNoOfDevices = (TextBox)Ui.Field(frm, "txtNoOfDevices");
                    Assert.True(txtNoOfDevices.Enabled, "No. of Devices disabled after Multiple Devices");
                    txtNoOfDevices.Focus();
                    txtNoOfDevices.Text = "2A";
                    ((TextBox)Ui.Field(frm, "txtCustomLabel")).Focus();
                    strCount = txtNoOfDevices.Text;
                    ((Button)Ui.Field(frm, "button2")).PerformClick();
                });
                Assert.Equal("1", strCount);
            }
        }
    }
}
