using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // The conventional upload/download screen (010 Upload_Download_Conventional) opened as
    // CustomerDetail opens it, over the modem line to the panel stand-in (panelsim.py on a pty,
    // see PanelSimulatorTests; run with LD_PRELOAD=libptyshim.so). The screen takes the port only
    // when SerialPort.GetPortNames() lists it, which Mono reads from /dev/ttyS*: the test links
    // /dev/ttyS<id> to the pty for the time of a test.
    public class ConventionalScreenTests : IDisposable
    {
        private Process prcPanel;
        private string strPortLink;
        private Upload_Download_Conventional objScreen;
        private readonly string strPortBefore = CustomerDetail.strComportForModem;
        private readonly int intModeBefore = Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper;

        static ConventionalScreenTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        public void Dispose()
        {
            if (objScreen != null)
            {
                ModemManager.objCom.Close();
                objScreen.Dispose();
            }
            if (prcPanel != null && !prcPanel.HasExited)
                prcPanel.Kill();
            if (strPortLink != null)
                File.Delete(strPortLink);
            CustomerDetail.strComportForModem = strPortBefore;
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = intModeBefore;
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // PanelConfigurationTests' helper: answers every message box raised while the action runs.
        static void Answering(DialogResult result, Action action)
        {
            typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { result, action });
        }

        // A conventional customer, the panel (holding strSecret) on a pty linked as a listed port,
        // and the screen as CustomerDetail opens it for that customer over the modem.
        private Customer Open(string strSecret)
        {
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Ud" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Modem";
            objCustomer.PhoneNumber = "555" + new Random().Next(1000000, 9999999);
            objCustomer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, objCustomer.SaveCustomer());

            string strRoot = Path.GetDirectoryName(new Uri(typeof(ConventionalScreenTests).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")))
                strRoot = Path.GetDirectoryName(strRoot);
            string strLinkFile = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
            prcPanel = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(strRoot, "stubs", "PanelSimulator", "panelsim.py")
                + "\" --link modem --conventional --panel 5UD --revision 0310 --secret " + strSecret + " --link-file \"" + strLinkFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            for (int i = 0; i < 100 && !File.Exists(strLinkFile); i++)
                Thread.Sleep(100);
            Thread.Sleep(100);
            strPortLink = "/dev/ttyS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Process.Start("ln", "-s " + File.ReadAllText(strLinkFile).Trim() + " " + strPortLink).WaitForExit();

            // CustomerDetail's communication fields and the link chosen in Connectionsettings.
            CustomerDetail.intCustId = objCustomer.CustomerID;
            CustomerDetail.strCustomerNameForCommunication = objCustomer.FirstName + " " + objCustomer.LastName;
            CustomerDetail.strPhoneNumberForCommunication = objCustomer.PhoneNumber;
            CustomerDetail.strComportForModem = strPortLink;
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = (int)ConnectionMode.RS_232;
            objScreen = new Upload_Download_Conventional();
            objScreen.Show();
            return objCustomer;
        }

        private string[] Messages()
        {
            return Control<ListBox>(objScreen, "lstbx_OnUpDown").Items.Cast<string>().ToArray();
        }

        // A Manager on the conventional panel's revision, as the screens that show uploads read them.
        private static Manager Reader()
        {
            Manager objManager = new Manager();
            objManager.udtPanelRevision = objManager.getPanelRevision("5/10 Zones Conv.");
            return objManager;
        }

        private void Connect()
        {
            Call(objScreen, "btnConnectOnUpDown_Click", null, EventArgs.Empty);
            Assert.Contains("Panel connected.", Messages());
        }

        // Job: connect dials the panel and verifies the screen's secret code; a panel holding
        // another code refuses it and the panel requests stay disabled.
        [Fact]
        public void Connect_SecretCodeVerified_WrongOneRefused()
        {
            Open("0000");
            Connect();
            Assert.Contains("Secret code verified.", Messages());
            Assert.True(Control<GroupBox>(objScreen, "gbxUploads").Enabled);
            Call(objScreen, "btnDisconnect_Click", null, EventArgs.Empty);
            Dispose();

            Open("1234");
            Call(objScreen, "btnConnectOnUpDown_Click", null, EventArgs.Empty);
            Assert.Contains("Request denied for verify secret code.", Messages());
            Assert.DoesNotContain("Panel connected.", Messages());
            Assert.False(Control<GroupBox>(objScreen, "gbxUploads").Enabled);
        }

        // Job: upload the whole configuration; the screen saves it for the customer as "Saved".
        [Fact]
        public void UploadConfiguration_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radAllConfiguration").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.DoesNotContain("FS-Tools failed to upload data from panel.", Messages());
            Assert.True(Upload_Download_Conventional.udtUploadedFlags.blnConfigData);

            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved));
            Assert.NotNull(objSaved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
        }

        // Job: after a panel reset from the screen, the history upload stores the reset event.
        [Fact]
        public void UploadHistory_AfterReset_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Call(objScreen, "btnPanelReset_Click", null, EventArgs.Empty);
            Control<RadioButton>(objScreen, "radHistory").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.Contains("History data uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetHistoryDataFromDB(objCustomer.CustomerID, ref objRead));
            Assert.Equal(DateTime.Now.Day.ToString(), objRead.historyData[0].historyEvents[0].historyEventDateTime.Day.strFeatureValueDesc);
            Assert.Equal((DateTime.Now.Year % 100).ToString(), objRead.historyData[0].historyEvents[0].historyEventDateTime.Year.strFeatureValueDesc);
        }

        // Job: upload the panel time; the screen stores the panel clock for the customer.
        [Fact]
        public void UploadTime_IsSavedInTheDatabase()
        {
            Customer objCustomer = Open("0000");
            Connect();
            Control<RadioButton>(objScreen, "radDateTime").Checked = true;
            Answering(DialogResult.OK, () => Call(objScreen, "btnUploadFromPanel_Click", null, EventArgs.Empty));
            Assert.Contains("Time date data uploaded.", Messages());

            FACP objRead = new FACP();
            Assert.Equal(0, Reader().GetTimeDateFromDB(objCustomer.CustomerID, 9, ref objRead));
            Assert.Equal(DateTime.Now.Day.ToString(), objRead.timeDateData.Day.strFeatureValue);
        }
    }
}
