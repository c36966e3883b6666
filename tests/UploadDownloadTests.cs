using System;
using System.Reflection;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Xunit;

namespace Tests
{
    // Addressable upload/download screens of 010 PKPlus/GUI, on the addressable databases of
    // AddressableDbFixture (the parts that need no panel).
    public class UploadDownloadTests : IClassFixture<AddressableDbFixture>
    {
        public UploadDownloadTests(AddressableDbFixture db)
        {
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static int NewCustomer()
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Ud" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Lee";
            objCustomer.PanelType = "FacpES200";
            objCustomer.PhoneNumber = "5550100";
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer.CustomerID;
        }

        // Job: set the secret code in the PC; the new code is stored for the customer the
        // connection uses.
        [Fact]
        public void SecretCodeInPC_StoresTheNewCodeForTheCustomer()
        {
            CustomerDetail.intCustId = NewCustomer();
            ChangeSecretCode.boolSecretCodeChangeInPanelSide = false;
            using (ChangeSecretCode frmSecretCode = new ChangeSecretCode())
            {
                Field<TextBox>(frmSecretCode, "tbxNewSecretCode").Text = "4321";
                Field<TextBox>(frmSecretCode, "tbxConfirmSecretCode").Text = "4321";
                Call(frmSecretCode, "btnOK_Click", null, EventArgs.Empty);
            }
            Assert.Equal("4321", Security.getSecreteCode(CustomerDetail.intCustId));
        }

        // Job: download password; the password the program logs on with (empty in the test
        // settings) lets the download go on, and cancelling does not.
        [Fact]
        public void DownloadPassword_RightPasswordPasses_CancelRefuses()
        {
            using (downloadPassword frmPassword = new downloadPassword())
            {
                Field<TextBox>(frmPassword, "tbxPassword").Text = "";
                Call(frmPassword, "btnOK_Click", null, EventArgs.Empty);
                Assert.True(downloadPassword.boolPasswordcheck);
            }
            using (downloadPassword frmPassword = new downloadPassword())
            {
                Call(frmPassword, "btnCancel_Click", null, EventArgs.Empty);
                Assert.False(downloadPassword.boolPasswordcheck);
            }
        }

        // Rule the connection rests on: the link chosen in the screen picks the communication flag
        // (Ethernet 4, USB 3) and the title, and only the USB link offers Connect.
        [Fact]
        public void LinkChoice_SetsTheCommunicationFlagAndTitle()
        {
            CustomerDetail.intCustId = NewCustomer();
            Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bIsNFPAComm = false;
            using (Upload_Download frmUpload = new Upload_Download())
            {
                ComboBox cmbCommunication = Field<ComboBox>(frmUpload, "cmbCommunication");
                cmbCommunication.SelectedIndex = 1;
                Assert.Equal(4, Connectionsettings.iFlagForAddressableCommunication);
                Assert.EndsWith("Ethernet Connection – IPOTS", frmUpload.Text);
                Assert.False(Field<Button>(frmUpload, "btnConnectOnUpDown").Enabled);

                cmbCommunication.SelectedIndex = 0;
                Assert.Equal(3, Connectionsettings.iFlagForAddressableCommunication);
                Assert.EndsWith("Direct Connection - USB", frmUpload.Text);
                Assert.True(Field<Button>(frmUpload, "btnConnectOnUpDown").Enabled);
            }
        }
    }
}
