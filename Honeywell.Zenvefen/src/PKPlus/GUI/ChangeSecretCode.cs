/*
 * Checks a new code typed twice, optionally pushes it to the panel through the owning form, and
 * then saves it under the current customer id. Each failed check shows a message and returns, so
 * the dialog stays open for another try. boolSecretCodeChangeInPanelSide is only read here, and
 * bFlagToAbort is only set here, never cleared.
 */
using System;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Asks for a new four digit secret code. With boolSecretCodeChangeInPanelSide the code is
    /// first sent to the panel through the owning upload/download screen (its changeSecretCode);
    /// the code is then stored for the customer. bFlagToAbort tells the owner's modem reader to
    /// stop when the dialog is cancelled.
    /// </summary>
    public partial class ChangeSecretCode : Form
    {
        public static bool boolSecretCodeChangeInPanelSide = false;
        public static bool bFlagToAbort = false;

        /// <summary>
        /// Caption used for every message box in this dialog.
        /// </summary>
        private const string strPSTOOLS = "FS-Tools";

        public ChangeSecretCode()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strNewSecretCode = tbxNewSecretCode.Text.Trim();
            // The text is kept as typed, so "0042" passes and "0042", not 42, is sent and saved;
            // "-001" parses to -1 and is refused.
            if (strNewSecretCode.Length != 4 || !int.TryParse(strNewSecretCode, out int intCode) || intCode < 0)
            {
                MessageBox.Show("The secret code must be four digits.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxNewSecretCode.Focus();
                return;
            }
            // Compared as trimmed text, so "0042" and "42" differ.
            if (strNewSecretCode != tbxConfirmSecretCode.Text.Trim())
            {
                MessageBox.Show("The secret code and its confirmation differ.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxConfirmSecretCode.Focus();
                return;
            }
            if (boolSecretCodeChangeInPanelSide)
            {
                byte[] byteRequest = new ProtocolManager().InitializePanel(InitializeProgramCode.CHANGE_SECRET_CODE, strNewSecretCode);
                byte[] byteResponse = new byte[0];
                // The shared code string is set before the panel answers, so it holds the new code
                // even when the panel refuses it.
                Honeywell.Zenvefen.PSTools.Globals.Shared.strSecretCodeString = strNewSecretCode;
                // As a dynamic value, the owner's changeSecretCode is looked up at run time, and
                // the owner must offer it with two ref byte arrays.
                dynamic udtUploadDownload = Owner;
                // The checks short-circuit in order; a 14 byte reply fails on length before index
                // 12 is read.
                if (udtUploadDownload == null || byteRequest == null
                    || udtUploadDownload.changeSecretCode(ref byteResponse, ref byteRequest) != 0
                    || byteResponse.Length < 15 || byteResponse[12] != 0x06)
                {
                    MessageBox.Show("The panel did not accept the secret code.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Saving happens only after the panel step succeeded or was not asked for.
            if (PKPlus.Panel.Security.updateSecreteCode(CustomerDetail.intCustId, strNewSecretCode) != 0)
            {
                MessageBox.Show("The secret code could not be saved.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The owner's reader polls this flag to stop.
            bFlagToAbort = true;
            this.Close();
        }
    }
}
