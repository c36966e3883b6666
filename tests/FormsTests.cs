using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Tests
{
    // PKPlus.Panel.Security on the addressable configuration database, and the ES thumb-drive dialog.
    public class FormsTests : IClassFixture<AddressableDbFixture>
    {
        readonly AddressableDbFixture _db;

        public FormsTests(AddressableDbFixture db)
        {
            _db = db;
        }

        // Job: the panel secret code read from a panel is kept for its customer; a customer with none gives null.
        [Fact]
        public void Security_SecretCodeStoredForCustomer()
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Sam";
            objCustomer.PanelType = "FacpES200";
            Assert.Equal(0, objCustomer.SaveCustomer());

            Assert.Equal(0, Security.updateSecreteCode(objCustomer.CustomerID, "4321"));
            Assert.Equal("4321", Security.getSecreteCode(objCustomer.CustomerID));
            Assert.Equal(-1, Security.updateSecreteCode(-5, "4321"));
            Assert.Null(Security.getSecreteCode(-5));
        }

        // Job: the download-password state is stored and read back.
        [Fact]
        public void Security_DownloadPasswordStateRoundTrip()
        {
            bool boolState = false;
            Assert.Equal(0, Security.SetDownloadPasswordState(true));
            Assert.Equal(0, Security.GetDownloadPasswordState(ref boolState));
            Assert.True(boolState);
            Assert.Equal(0, Security.SetDownloadPasswordState(false));
            Assert.Equal(0, Security.GetDownloadPasswordState(ref boolState));
            Assert.False(boolState);
        }

        // Job: a configuration written to a thumb drive (a folder stands for it) is read back from it.
        [Fact]
        public void ThumbDrive_ExportThenImport()
        {
            string strDrive = Path.Combine(_db.strDir, "ThumbDrive");
            Directory.CreateDirectory(strDrive);
            ArrayList arThumbDrive = new ArrayList { "Computer => THUMB (" + strDrive + ") => " };
            ArrayList arlDrives = new ArrayList { strDrive };
            byte[] byteFile = { 0x10, 0x01, 0x01, 0xFE, 0x42 };

            PS_Tools.ThumbDrive objExport = new PS_Tools.ThumbDrive(true, arThumbDrive, arlDrives, "FS_200.cfg", byteFile);
            ClickOK(objExport);
            Assert.Equal(byteFile, File.ReadAllBytes(Path.Combine(strDrive, "FS_200.cfg")));

            PS_Tools.ThumbDrive objImport = new PS_Tools.ThumbDrive(false, arThumbDrive, arlDrives, string.Empty, null);
            ClickOK(objImport);
            Assert.Equal(System.Windows.Forms.DialogResult.OK, objImport.DialogResult);
            Assert.Equal(byteFile, objImport.byteAllResponse);
        }

        // Job: the Commands window of the serial Upload/Download screen (9600) opens with its Close
        // button within its client, where a click reaches it.
        [Fact]
        public void Commands_CloseLiesWithinTheWindow()
        {
            PanelRevisionAddr objRevisionBefore = CustomerDetail.objPanelRevision;
            CustomerDetail.objPanelRevision = new PanelRevisionAddr { lngPanelRevisionID = 5 };
            string strClose = "not opened";
            bool boolWithin = false;
            using (Honeywell.Zenvefen.PKPlus.GUI.UploadDownload frmUpload = new Honeywell.Zenvefen.PKPlus.GUI.UploadDownload())
            {
                frmUpload.Show();
                Ui.Dialogs(() => ((Button)Ui.Field(frmUpload, "btnCommand")).PerformClick(), f =>
                {
                    Button btnClose = (Button)Ui.Field(f, "btnClose");
                    boolWithin = f.ClientRectangle.Contains(btnClose.Bounds);
                    strClose = btnClose.Bounds + " in client " + f.ClientSize;
                    f.Close();
                });
            }
            CustomerDetail.objPanelRevision = objRevisionBefore;
            Assert.True(boolWithin, strClose);
        }

        // Job: a relay option chosen in the ANN relay dialog's drop-down (a click on the option cell opens
        // it for editing) is saved with Save And Exit and the configuration, and read back.
        [Fact]
        public void AnnRelayOption_ChosenInTheDropDown_SavedAndReadBack()
        {
            object objPages = new SystemInformationPagesTests(_db);
            using (Form frmConfiguration = (Form)Ui.Call(objPages, "Open", "FacpES200", null))
            {
                object objPage = Ui.Field(frmConfiguration, "uctrlprimaryANNBUSCap1");
                ((DataGridView)Ui.Field(objPage, "PrimaryANNdataGridView"))[1, 0].Value = "Ann-RLY";
                string strOption = null;
                Ui.Dialogs(() => Ui.Call(objPage, "PrimaryANNdataGridView_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0)), frmRelay =>
                {
                    DataGridView gridRelay = (DataGridView)Ui.Field(frmRelay, "GridAnnRelay");
                    gridRelay.CurrentCell = gridRelay[1, 0];
                    gridRelay.BeginEdit(true);
                    ComboBox cmbOption = (ComboBox)gridRelay.EditingControl;
                    cmbOption.SelectedIndex = cmbOption.Items.Count - 1;
                    strOption = cmbOption.Text;
                    ((Button)Ui.Field(frmRelay, "btnSaveAndExit")).PerformClick();
                });
                FACP objBack = (FACP)Ui.Call(objPages, "SaveAndReload", frmConfiguration);
                Assert.Equal(strOption, objBack.systemConfigData.annBus.annAddress[0].annRelay[0].annStatus.strFeatureValueDesc);
            }
        }

        static void ClickOK(PS_Tools.ThumbDrive objForm)
        {
            typeof(PS_Tools.ThumbDrive).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(objForm, new object[] { null, EventArgs.Empty });
        }
    }
}
