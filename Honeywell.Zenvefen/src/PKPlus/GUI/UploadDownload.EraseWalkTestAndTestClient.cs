/*
 * Erases the walk test data held in the panel and reports the result in the list box.
 * button1_Click checks the download password, asks the user to confirm, sends a CLEAR_ADV_DEV
 * transaction over the direct serial link or the modem, then checks the reply and its CRC. The
 * reply is copied into the static byteResponseFromPanel array and judged by its length and by byte
 * 12. On success the locally stored walk test upload files are deleted. btnCommand_Click opens a
 * test client dialog, and Dispose releases the form's components.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen.PKPlus.Communication;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using Honeywell.Zenvefen.PKPackage.GUI;

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading;
    using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
    using Honeywell.RemoteProgramming.Common;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Management;
    /// <summary>
    /// Summary description for UploadDownload.
    /// </summary>
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called when [button1 click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The current enabled state of btnManual is saved before the connection controls
                // are disabled for this exchange.
                boolManualEvacStatus = this.btnManual.Enabled;
                this.setConnectionControlsForCommunication(false);
               
                bool boolIsResponseCorrect = false;                
                int Ret = 0;
                this.Cursor = Cursors.WaitCursor;
                // The shared retry counter is reset, so this transaction starts counting retries
                // from zero.
                CommunicationHelper.intRetries = 0;
                bool boolValidPassword = checkForDownloadPassword();
                // Returning here still runs the finally block, which restores the cursor and may
                // re-enable the controls.
                if (!boolValidPassword)
                    return;

                Byte[] Data = new Byte[0];
                DialogResult retConfirmation = MessageBox.Show(strEraseWalkTestMessage, "Erase Walktest", System.Windows.Forms.MessageBoxButtons.YesNo, 
                    System.Windows.Forms.MessageBoxIcon.Question);
                // Any answer other than Yes cancels the erase before anything is sent to the
                // panel.
                if (retConfirmation != DialogResult.Yes)
                {
                    return;
                }
                this.Refresh();

                intDownloadProgCode = Honeywell.Zenvefen.PKPlus.Communication.DownloadProgramCode.CLEAR_ADV_DEV;
                // The program code is written as hexadecimal text, with padchar characters trimmed
                // from its start, and FormTransactionCode then builds the transaction code from
                // it.
                this.strTransCode = intDownloadProgCode.ToString("X").TrimStart(this.padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
               

                this.byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, Data);
                if (byteResponseFromPack == null)
                    MessageBox.Show(strPanelPacketinCorrect);

                // A flag value of 1 selects the direct serial path. Any other value sends the
                // packet through the addressable modem.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    Ret = comMgr.Write(this.byteResponseFromPack);
                    this.setCommFlags();
                    // A 15-byte reply is expected. The same static length is used again in the
                    // success check below.
                    SerialCommunicationManager.intPacketLength = 15;
                    boolIsResponseCorrect = this.readResponseFromCommPort(this.byteResponseFromPack);
                    UploadDownload.byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    // The reply is copied into the static array, which
                    // checkPacketForCorrectnessAndCRC then takes by ref.
                    SerialCommunicationManager.udtArrayResponse.CopyTo(UploadDownload.byteResponseFromPanel, 0);
                }
                else
                {
                    ModemManagerAddressable.intPacketLength = 15;
                    this.setModemFlags();
                    this.intNumberofPackets = 1;
                    this.createPacketForModemAddressable(1, this.byteResponseFromPack);
                    int intRes = modemWriteForSingleMessage(byteForSerialWriteAddR) ;
                    // A 100 ms pause comes between the modem write and the read of the reply.
                    Thread.Sleep(100);
                    boolIsResponseCorrect = this.readResponseFromModem(this.byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                // If the carrier is lost, the method returns without judging the reply.
                if (bNoCarrierFlag == true)
                {
                    return;
                }
                // This overwrites the result of the read. Only the packet and CRC check decides
                // whether processing goes on.
                boolIsResponseCorrect = this.checkPacketForCorrectnessAndCRC(ref UploadDownload.byteResponseFromPanel);

                if (!boolIsResponseCorrect)
                    return;
                if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                {
                    //FS-Tools - walk test error message display through ListBox
                    setDisplayOnListBox(strClearWalktestFailed);
                    return;
                }
                else if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12].ToString() == "21"))
                {                   
                    setDisplayOnListBox(strWalkTestClearRequestDenied);
                    return;
                }    
                
                else if ((byteResponseFromPanel != null) && (byteResponseFromPanel.Length >= SerialCommunicationManager.intPacketLength))
                {
                    //FS-Tools - Set walk test erase successful display through ListBox
                    setDisplayOnListBox(strWalktestErasedInPanel);
                    // Local walk test upload records for the current customer are removed once the
                    // panel reports the erase.
                    udtManager.DeleteUploadFiles(CustomerDetail.intCustId, (int)Upload.WALK_TEST);
                }
            }
            catch (System.Exception)
            {
                // Any exception is reported to the user as a failed walk test clear.
                setDisplayOnListBox(strClearWalktestFailed);
            }
            finally
            {
                // The controls are re-enabled only if a call is connected or the serial path is in
                // use.
                if ((boolCallConnected) || (Connectionsettings.iFlagForAddressableCommunication == 1))
                    this.setConnectionControlsForCommunication(true);
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCommand_Click(object sender, System.EventArgs e)
        {
            Zenvefen.PKPackage.GUI.USB_Test_Client test = new Zenvefen.PKPackage.GUI.Unit_Test_Client_Addressable();
            // Convert.ToInt32 throws on text that is not a number, and this handler does not catch
            // that.
            intBaudrate = Convert.ToInt32(this.cbxPortBaudRate.Text);
            // The baud rate is copied into the modem manager's static field before the dialog
            // opens.
            ModemManagerAddressable.intBaudrateModem = intBaudrate;
            test.ShowDialog(this);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. The base class is
            // always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

       
    }
}
