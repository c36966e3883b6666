/*
 * Copies the stored connection choices into the controls on load and writes them back only on OK,
 * while Cancel closes without writing anything. The settings live in state outside the form
 * (CustomerDetail.strComportForModem, the manager's selected modem and the two static mode
 * fields), so each new instance shows what the last OK saved.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Chooses how the program reaches a panel: the COM port and modem, the conventional link
    /// (modem or USB, kept in CommunicationConventional.Connectionsettings.intCommModeHelper) and
    /// the addressable link (iFlagForAddressableCommunication: 1 serial, 2 modem, 3 USB, 4 Ethernet).
    /// </summary>
    public partial class Connectionsettings : Form
    {
        public enum CommunicationType
        {
            LOCAL_ADDRESSABLE = 1
        }

        public enum Connectivity
        {
            /// <summary>
            /// USB and HID share the value 3, which is also the USB value of
            /// iFlagForAddressableCommunication, and TCP_IP equals the Ethernet value 4.
            /// </summary>
            PSLADDRESSABLE_USB = 3,
            PSLADDRESSABLE_HID = 3,
            PSLADDRESSABLE_TCP_IP = 4
        }

        /// <summary>
        /// It starts at 1, so the Serial button is checked until OK stores another choice.
        /// </summary>
        public static int iFlagForAddressableCommunication = 1;
        public static string strAdrrRComMode;

        private Manager udtManager = new Manager();

        public Connectionsettings()
        {
            InitializeComponent();
        }

        private void Connectionsettings_Load(object sender, EventArgs e)
        {
            cbxComPort.Items.AddRange(SerialPort.GetPortNames());
            // The stored port is added when it is not among the ports found now, so that it can
            // still be shown as selected.
            if (!cbxComPort.Items.Contains(CustomerDetail.strComportForModem))
                cbxComPort.Items.Add(CustomerDetail.strComportForModem);
            cbxComPort.SelectedItem = CustomerDetail.strComportForModem;

            // Modem names are listed only when getModemNames returns 0 and leaves a non-null list.
            if (udtManager.getModemNames(ref udtManager.udtModemSettings) == 0 && udtManager.udtModemSettings != null)
            {
                foreach (ModemSettings udtModem in udtManager.udtModemSettings)
                    cbxModem.Items.Add(udtModem.strModemName);
            }
            string strSelectedModem = "";
            udtManager.getSelectedModem(ref strSelectedModem);
            cbxModem.SelectedItem = strSelectedModem;

            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.USB)
                radConventionalUSB.Checked = true;
            else
                radConventionalModem.Checked = true;

            // A value outside 1 to 4 checks none of the four buttons, and OK then keeps the old
            // value because the chain there has no final else.
            radAddressableSerial.Checked = iFlagForAddressableCommunication == 1;
            radAddressableModem.Checked = iFlagForAddressableCommunication == 2;
            radAddressableUSB.Checked = iFlagForAddressableCommunication == 3;
            radAddressableIP.Checked = iFlagForAddressableCommunication == 4;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // cbxComPort accepts typed text, so any non-empty text is stored, while an empty box
            // keeps the previous port.
            if (cbxComPort.Text.Length > 0)
                CustomerDetail.strComportForModem = cbxComPort.Text;
            if (cbxModem.SelectedIndex >= 0)
                udtManager.setSelcetedModem(cbxModem.Text);

            // Anything other than the USB button being checked is saved as RS_232.
            CommunicationConventional.Connectionsettings.intCommModeHelper = radConventionalUSB.Checked ?
                (int)CommunicationConventional.ConnectionMode.USB : (int)CommunicationConventional.ConnectionMode.RS_232;

            if (radAddressableSerial.Checked)
                iFlagForAddressableCommunication = 1;
            else if (radAddressableModem.Checked)
                iFlagForAddressableCommunication = 2;
            else if (radAddressableUSB.Checked)
                iFlagForAddressableCommunication = 3;
            else if (radAddressableIP.Checked)
                iFlagForAddressableCommunication = 4;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
