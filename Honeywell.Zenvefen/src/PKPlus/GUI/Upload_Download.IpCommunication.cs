/*
 * Runs the form's IP path to a panel and builds its NFPA detector sensitivity list.
 * ConnectToServer opens a socket through AlarmentConfiguration.Session and can check a handshake.
 * The first host message is then kept in lastCCPMsg, so every later Send and the close packet are
 * framed as responses to it, using the session's encryption key and IV. CCP_IP_Connect,
 * CCP_IP_Connect_SecretCode and btnIP_Click each recreate the packet log, connect and wait for
 * that first message; all but the secret-code variant then run Connection and RequestForProductID,
 * and btnIP_Click also uploads and stores the system programming. Start, Stop, IsConnected and
 * CloseConnetion share the ds, IsInProgress and IsHandShaked state, while
 * fillDetectorSensitivityES_Series turns the panel's sensitivity records into the inspection
 * upload list, formatted by detector type code.
 */
#region NameSpaces
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;

using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Collections;
using System.Threading;

using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Text;
using System.Management;
using System.Linq;
using Honeywell.Zenvefen.PSTools.Globals;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;
#endregion NameSpaces
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// To Manage the Uploading and Downloading of loaded xlp File
    /// </summary>
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        #region IP-Communication Changes
        #endregion IP-Communication Changes
        /// <summary>
        /// To fill the detector sensitivity Data
        /// </summary>
        /// <returns></returns>
        private int fillDetectorSensitivityES_Series()
        {
            // Returns 0 once every sensitivity record has been converted and -1 if any step
            // throws. Causes include a detector number or reading that Convert.ToInt32 or
            // float.Parse rejects, or a detector number outside the detector array. Because the
            // list is attached to the FACP before the loop, a failure leaves the entries built so
            // far in place.
            try
            {
                string strNotAvailable = "Not Available";
                double lfSensitivityValue = 0.0;

                // The Manager is local to this call and only supplies the device-type table for
                // the panel model.
                Manager udtManager = new Manager();
                int nLoopDetectorAddress = 0;
                int nCountForDetectors = 0;
                // The upload list is replaced on each call, with its capacity set to the number of
                // sensitivity records. The upload time is stored as text in the current culture's
                // format.
                pack.udtFACP.inspectionTesting.lstUploadNFPAInfn = new List<Honeywell.Zenvefen.NFPA.UploadInfnNFPA>(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers.Length);
                pack.udtFACP.inspectionTesting.dateTimeUpload.strFeatureValue = DateTime.Now.ToString();
                // Exactly one UploadInfnNFPA entry is built and added per sensitivity record, in
                // record order, whichever switch branch below it takes.
                for (int i = 0; i < pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers.Length; i++)
                {
                    // The counter rises once per record, so it stays 0 only when the sensitivity
                    // array is empty, which is the case reported after the loop.
                    nCountForDetectors++;
                    Honeywell.Zenvefen.NFPA.UploadInfnNFPA udtForLoop = new Honeywell.Zenvefen.NFPA.UploadInfnNFPA();
                    //To upload a loop Number
                    udtForLoop.loopNumber.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strLoopNumber;
                    // nAddress is the address written to the entry; it can differ from the raw
                    // detector number that is used for the label lookup.
                    int nAddress = 0; //To hold the Converted Address  
                    {
                        // to get all detector types from the database
                        int temp = 0;
                        // The FACP's runtime class selects the code passed to
                        // getDeviceTypesFromDB, and a class not listed here leaves it at 0. The
                        // table is reloaded into deviceConfigData for every record.
                        if (pack.udtFACP is Facp9200)
                        {
                            temp = 6;
                        }
                        else if (pack.udtFACP is Facp9600)
                        {
                            temp = 5;
                        }
                        else if (pack.udtFACP is Facp9050)
                            temp = 4;
                        else if (pack.udtFACP is Facp9900)
                        {
                            temp = 7;
                        }
                        else if (pack.udtFACP is FacpES200)
                        {
                            temp = 8;
                        }
                        else if (pack.udtFACP is FacpES50)
                        {
                            temp = 9;
                        }
                        udtManager.getDeviceTypesFromDB(temp, ref pack.udtFACP);
                        // The record's detector type string is compared with strVal of each loaded
                        // entry, skipping entries whose strVal is null. The first match supplies
                        // the description; with no match, deviceType is not set by this loop.
                        for (int nCount = 0; nCount < pack.udtFACP.deviceConfigData.udtDetectorTypes.Length; nCount++)
                        {
                            if (pack.udtFACP.deviceConfigData.udtDetectorTypes[nCount].strVal == null)
                                continue;
                            else if (pack.udtFACP.deviceConfigData.udtDetectorTypes[nCount].strVal == pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType)
                            {
                                udtForLoop.deviceType.strFeatureValue = pack.udtFACP.deviceConfigData.udtDetectorTypes[nCount].strDesc;
                                break;
                            }
                        }

                        nAddress = 0;
                        // Numbers above 159 are reduced by 159 for the reported address: detector
                        // number 165 gives address 6, while 159 and below are reported unchanged.
                        nLoopDetectorAddress = Convert.ToInt32((pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber));
                        if ((nLoopDetectorAddress) > 159)
                        {
                            nAddress = nLoopDetectorAddress;
                            nAddress -= 159;
                        }
                        else
                        {
                            nAddress = Convert.ToInt32((pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorNumber));
                        }
                        // The label lookup uses the unreduced number, so number 165 reads
                        // detector[164]. A number of 0 would index -1 and throw, ending the method
                        // with -1. A null or empty label is written as an empty string.
                        if (pack.udtFACP.deviceConfigData.detector[nLoopDetectorAddress - 1].CustomLabel.strFeatureValue == null || pack.udtFACP.deviceConfigData.detector[nLoopDetectorAddress - 1].CustomLabel.strFeatureValue == "")
                        {
                            udtForLoop.customLabel.strFeatureValue = "";
                        }
                        else
                        {
                            udtForLoop.customLabel.strFeatureValue = pack.udtFACP.deviceConfigData.detector[nLoopDetectorAddress - 1].CustomLabel.strFeatureValue;
                        }
                        udtForLoop.deviceAddress.strFeatureValue = (nAddress).ToString();
                    }

                    {
                        // to convert the values of chamberValue  and Temperature and PercentAlarm  as per the Detector Type
                        int nDetecorType = Convert.ToInt32(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDetectorType);

                        float lfChamberValue = 0.0f;
                        float lfChamberValueTemperatureConversion = 0.0f;
                        switch (nDetecorType)
                        {
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                {
                                    // The raw chamber reading is divided by 100 and shown with
                                    // four decimals as a percentage: a reading of "250" becomes
                                    // 2.5, written "2.5000%".
                                    lfChamberValue = (float.Parse(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading)) / 100;
                                    udtForLoop.chamberValue.strFeatureValue = lfChamberValue.ToString("0.0000") + "%";
                                    udtForLoop.Temperature.strFeatureValue = "N/A";
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = "N/A";
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;
                                    break;
                                }

                            case 22:
                            case 23:
                                {
                                    lfChamberValue = (float.Parse(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading)) / 100;
                                    udtForLoop.chamberValue.strFeatureValue = lfChamberValue.ToString("0.0000") + "%";
                                    // The temperature is converted with C × 9 / 5 + 32, so a
                                    // reading of "25" becomes 77, written "77.0000°F". The chamber
                                    // value is scaled as in the group above.
                                    lfChamberValueTemperatureConversion = (((float.Parse(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strTemparature) * 9) / 5) + 32); ;
                                    udtForLoop.Temperature.strFeatureValue = lfChamberValueTemperatureConversion.ToString("0.0000") + "°F";
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = "N/A";
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;

                                    break;
                                }
                            case 8:
                            case 9:
                                {
                                    // For these codes the chamber reading text is not scaled; it
                                    // is passed through with a "°F" suffix.
                                    udtForLoop.chamberValue.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading + "°F";
                                    udtForLoop.Temperature.strFeatureValue = "N/A";
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = "N/A";
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;
                                    break;
                                }
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                                {
                                    // These codes also carry the CO value from strPPM into COPPM,
                                    // which among the listed codes only this group does; the
                                    // default branch does the same.
                                    udtForLoop.chamberValue.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading + "°F";
                                    lfChamberValueTemperatureConversion = (((float.Parse(pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strTemparature) * 9) / 5) + 32); ;
                                    udtForLoop.Temperature.strFeatureValue = lfChamberValueTemperatureConversion.ToString("0.0000") + "°F";

                                    udtForLoop.Temperature.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strTemparature;
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPPM;
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;
                                    break;
                                }

                            case 24:
                            case 25:
                                {
                                    // These codes report neither a chamber value nor a
                                    // temperature, only alarm percentage, drift and status.
                                    udtForLoop.chamberValue.strFeatureValue = "N/A";
                                    udtForLoop.Temperature.strFeatureValue = "N/A";
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = "N/A";
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;
                                    break;
                                }
                            default:
                                {
                                    // Any code not listed above copies every reading field as
                                    // unformatted text.
                                    udtForLoop.chamberValue.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strChamberReading;
                                    udtForLoop.Temperature.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strTemparature;
                                    udtForLoop.PercentAlarm.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPercentAlarm;
                                    udtForLoop.COPPM.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strPPM;
                                    udtForLoop.DriftPercent.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDriftPercentage;
                                    udtForLoop.DeviceStatus.strFeatureValue = pack.udtFACP.detectorSensitivity.udtDetectorSensitivityMembers[i].strDeviceStatus;
                                    break;
                                }
                        }
                    }
                    // The entry is added only after its branch has set all fields for this record.
                    pack.udtFACP.inspectionTesting.lstUploadNFPAInfn.Add(udtForLoop);
                }
                // An empty sensitivity array shows this notice, but the method still returns 0
                // with an empty list.
                if (nCountForDetectors == 0)
                {
                    MessageBox.Show("Sensitivity data for detectors do not have the readings available to display.", strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Runs when the connection settings button loses validation focus.
        /// </summary>
        private void btnConnectionSettings_Validated(object sender, System.EventArgs e)
        {
            try
            {
                // In NFPA mode focus moves to the upload button and then to the secret-code
                // button, so when both are enabled the secret-code button ends up focused.
                // Exceptions here are ignored.
                if (SystemInformation.bIsNFPAComm)
                {
                    if (btnUploadNFPA.Enabled)
                        btnUploadNFPA.Focus();
                    if (btnSetSecretCodeInPC.Enabled)
                        btnSetSecretCodeInPC.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Close the IP Communication Channel
        /// </summary>
        public void CloseConnetion()
        {
            try
            {
                // With no socket nothing is sent, but the handshake flag below is still cleared.
                if (ds != null)
                {
                    CLI.EndpointResponseMessage responseMessage =
                       new CLI.EndpointResponseMessage();

                    // The close packet reuses lastCCPMsg's header with an empty payload and flags
                    // set to 1, and is encrypted with the current session's key and IV.
                    responseMessage.FromCCPHostMessage(lastCCPMsg, new byte[0], session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                    responseMessage.flags = 1;
                    this.writerLog.WriteLine("Sending Close connection packet");
                    // The packet is sent and the socket shut down in both directions only while it
                    // reports connected. Disconnect(false) marks the socket as not reusable. Close
                    // runs in either case, after which ds.Connected is false, so IsConnected
                    // reports false.
                    if (ds.Connected)
                    {
                        ds.Send(responseMessage.getBytes());
                        ds.Shutdown(SocketShutdown.Both);
                        ds.Disconnect(false);
                    }
                    ds.Close();
                }
                IsHandShaked = false;
            }
            catch (Exception ex)
            {
                // Any exception is only logged. If it is thrown before IsHandShaked is cleared,
                // the flag keeps its previous value.
                this.writerLog.WriteLine(ex.Message + ex.StackTrace);

            }

        }



        /// <summary>
        /// Internet based Sending
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public int Send(byte[] bytes)
        {
            // The payload is wrapped as a response to lastCCPMsg, so its header follows the last
            // message received from the host, and it is encrypted with the session's key and IV.
            // Returns 0 when the socket accepted at least one byte, and -1 when it accepted none
            // or an exception occurred.
            try
            {
                int nQueued = 0;

                CLI.EndpointResponseMessage responseMessage =
                      new CLI.EndpointResponseMessage();
                writerLog.WriteLine("Adding Data to Send Queue");

                // AddedCount is logged before it is incremented, so each packet is logged with the
                // counter value it had on entry.
                writerLog.WriteLine("Added Count =(" + AddedCount + ") : " + Shared.ByteArrayToString(bytes));
                responseMessage.FromCCPHostMessage(lastCCPMsg, bytes, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                byte[] encryptedBytes = responseMessage.getBytes();
                AddedCount++;
                // Socket.Send can block for up to the 60000 ms SendTimeout set in ConnectToServer.
                nQueued = ds.Send(encryptedBytes);
                this.writerLog.WriteLine("Encrypted DATA = " + Shared.ByteArrayToString(encryptedBytes));
                if (nQueued > 0)
                    return 0;
                else
                    return -1;
            }
            catch (System.Exception eException)
            {
                this.writerLog.WriteLine("Exception while Adding to Send Queue. " + eException.Message + "\nt\t " + eException.StackTrace, "TCPLog.txt");
                // blnMsgShow lets the error box appear once. Nothing in this method clears it, so
                // later failures here are only logged.
                if (!blnMsgShow)
                {
                    Shared.showErrorMessage(eException.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    blnMsgShow = true;
                }
                return -1;
            }

        }
        public bool IsConnected()
        {
            // All three must hold: a socket exists, it reports connected, and the handshake flag
            // is set. Start, Stop and CloseConnetion all clear that flag.
            return (ds != null) && (ds.Connected) && IsHandShaked;
        }
        public void Start()
        {
            // Marks a transfer as running and clears the handshake flag, so IsConnected reports
            // false until the flag is set again.
            this.IsInProgress = true;
            this.IsHandShaked = false;
        }

        public bool IsStoped()
        {
            // Returns the inverse of IsInProgress, which Start sets and Stop clears.
            return !this.IsInProgress;
        }
        /// <summary>
        /// Stops the Communication
        /// </summary>
        /// <param name="force"></param>
        public void Stop(bool force = false)
        {
            // The flags are cleared first; CloseConnetion then sends the close packet and releases
            // the socket.
            this.IsInProgress = false;
            this.IsHandShaked = false;
            this.writerLog.WriteLine("Closing connection from medium.stop");

            this.CloseConnetion();
        }

        /// <summary>
        /// To get the Length
        /// </summary>
        /// <returns></returns>
        public byte GetDeviceLength()
        {
            // A constant 255, the same size as the receive buffers allocated by ConnectToServer
            // and the connect methods.
            return 255;
        }


        public string GetDisplayName()
        {
            return "Internet";
        }
        public void ResetDataHandler()
        {
        }

        /// <summary>
        /// To receive the Respond Data
        /// </summary>
        /// <param name="readByte"></param>
        /// <param name="maxDelay"></param>
        /// <returns></returns>
        private int ReceivedData(ref byte[] readByte, int maxDelay)
        {
            // nQueued stays 0 on timeout, on a missing or disconnected socket, and on an
            // exception, so callers treat 0 as no data.
            int nQueued = 0;
            try
            {
                // The delay arrives in milliseconds and is cut to whole seconds by integer
                // division. 60000 gives 60 s and 1500 gives 1 s; anything under 1000 gives 0, so
                // the loop never runs and 0 is returned.
                maxDelay = maxDelay / 1000;
                var nStartTime = DateTime.Now.AddSeconds(maxDelay);

                if (ds != null && ds.Connected)
                {
                    // The socket is polled every millisecond, and the first Receive that returns
                    // data ends the wait. One call therefore returns whatever bytes have arrived
                    // so far, up to the buffer length. Receive fills the caller's array in place,
                    // and bytes past the returned count keep their earlier contents.
                    while (nStartTime > DateTime.Now)
                    {
                        if (ds.Available > 0)
                        {
                            nQueued = ds.Receive(readByte);
                            if (nQueued > 0)
                                return nQueued;
                        }
                        Thread.Sleep(1);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, such as a Receive that exceeds ReceiveTimeout, are logged and
                // reported as 0 bytes received.
                this.writerLog.WriteLine("Exception : " + ex.Message + "\n\t\t ex.StackTrace  " + ex.StackTrace);
            }
            return nQueued;
        }

        /// <summary>
        /// Connecting the server for IP Based Communication
        /// </summary>
        /// <param name="MacAddress"></param>
        /// <param name="AccountID"></param>
        /// <param name="ComputerCode"></param>
        /// <returns></returns>
        public bool ConnectToServer(string MacAddress, int AccountID, int ComputerCode)
        {
            // At most two attempts are made. maxAttempts starts at 2 and the do-while ends once
            // the pre-decrement reaches 0, so the log shows attempt (2) and then (1).
            bool bReturn = false;
            int maxAttempts = 2;
            do
            {
                writerLog.WriteLine("Connect attempt  (" + maxAttempts + ")");

                // Each attempt replaces the session and socket, so the encryption key and IV used
                // by later sends come from the attempt that succeeded.
                session = new AlarmentConfiguration.Session();
                ds = session.StartSession(MacAddress, AccountID, ComputerCode);
                if (ds.Connected)
                {
                    // ReceiveTimeout uses CONNECTION_TIMEOUT, the same value given to ReceivedData
                    // as its wait budget for the handshake message.
                    ds.ReceiveTimeout = CONNECTION_TIMEOUT;
                    ds.SendTimeout = 60000;
                   
                    writerLog.WriteLine("Connected");

                    // With the handshake disabled, a connected socket counts as success straight
                    // away.
                    if (!HandShakeEnabled)
                    {
                        bReturn = true;
                        break;
                    }
                    else
                    {
                        // One read of up to 255 bytes is decoded as a host message. It must have
                        // subCommand 4 and a payload equal to CMD_DATA_TRANSFER_REQUESTED under
                        // the system default encoding. The acceptance reply is ASCII and framed as
                        // a response to that message, and only a send of at least one byte counts
                        // as success. The logged length is the buffer size, 255, not the received
                        // count.
                        byte[] readByte = new byte[255];
                        if (ReceivedData(ref readByte, CONNECTION_TIMEOUT) > 0)
                        {
                            writerLog.WriteLine("Received Data " + readByte.Length);
                            CLI.CCPHostMessage msg = new CLI.CCPHostMessage();
                            msg.FromBytes(readByte, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                            if (msg.bytes.Length != 0)
                            {
                                writerLog.WriteLine(" Verify the Handshake");
                                if (msg.subCommand == 4)
                                {
                                    string strConnectionReceived = System.Text.Encoding.Default.GetString(msg.bytes);

                                    if (string.Equals(CMD_DATA_TRANSFER_REQUESTED, strConnectionReceived))
                                    {
                                        writerLog.WriteLine("Sending Handshake Acceptance");

                                        byte[] bConnectionAccepted = System.Text.Encoding.ASCII.GetBytes(CMD_DATA_TRANSFER_ACCEPTED);
                                        CLI.EndpointResponseMessage responseMessage =
                                            new CLI.EndpointResponseMessage();

                                        responseMessage.FromCCPHostMessage(msg, bConnectionAccepted, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                                        byte[] encryptedBytes = responseMessage.getBytes();
                                        if (ds.Send(encryptedBytes) > 0)
                                        {
                                            bReturn = true;
                                            // This break leaves the retry loop with the socket
                                            // still open. It and the break without handshake
                                            // are the only paths that skip the close below.
                                            break;
                                        }

                                    }
                                }

                            }
                        }
                    }

                }



                // On failure the socket is closed with a close packet framed from lastCCPMsg,
                // which the handshake message does not replace.
                if (!bReturn)
                {
                    writerLog.WriteLine("Closing connection because hand shake failed");

                    CloseConnetion();
                }
            }
            while (--maxAttempts > 0);

            // False means both attempts failed, and each failed attempt has been closed.
            return bReturn;
        }

        /// <summary>
        /// TO open the IP connction
        /// </summary>
        /// <returns></returns>
        public bool CCP_IP_Connect()
        {
            // Returns true when the server connection succeeds, Connection does not return -1, and
            // RequestForProductID returns neither -1 nor -2. Every other outcome returns false,
            // and exceptions are shown in a message box.
            int nRetValue = 0;
            try
            {
                string fileName = string.Empty;
                int nAccountID = 0;
                int nComputerId = 0;
                byte[] readByte = new Byte[65];
                DateTime prevDt = DateTime.Now;
                if (!Directory.Exists(PSTools.Globals.Constants.strPacketsLogs))
                    Directory.CreateDirectory(PSTools.Globals.Constants.strPacketsLogs);
                fileName = fileName + PSTools.Globals.Constants.strPacketsLogs + "FS_Tools_IP_Packets.txt";
                // File.CreateText overwrites the packet log on every connect, so only the latest
                // session is kept; a log an earlier session left open is closed first, as the
                // file cannot be opened twice. The path is plain concatenation, so strPacketsLogs
                // must end with a directory separator.
                if (writerLog != null) writerLog.Close();
                writerLog = System.IO.File.CreateText(fileName);
                // lastCCPMsg is given command 0x01 and subCommand 0x02 before connecting, so a
                // close packet sent after a failed handshake still has a header even though no
                // host message has arrived yet.
                lastCCPMsg.command = 0x01;
                lastCCPMsg.subCommand = 0x02;
                setDisplayOnListBox("Connection to Remote Server and CCP is in Progress...");
                // The txtIP text is passed as ConnectToServer's MacAddress argument, and the
                // account and computer values stay 0.
                if (ConnectToServer(this.txtIP.Text, nAccountID, nComputerId))
                {
                    Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                    setDisplayOnListBox("Remote Connection is successfully established with Panel.");
                    writerLog.WriteLine("Remote Connection is successfully established with Panel.");
                }
                else
                {
                    setDisplayOnListBox("Remote Connection is Failed");
                    writerLog.WriteLine("Remote Connection is Failed");
                    return false;
                }
                Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                writerLog.WriteLine("Reading....");
                readByte = new byte[255];
                // Up to 60 s is spent waiting for the first host message, which becomes lastCCPMsg
                // so that later Send calls answer it. If nothing arrives, the seeded header stays
                // in use and the method goes on.
                if (ReceivedData(ref readByte, 60000) > 0)
                {
                    // The whole 255-byte buffer is logged, including bytes beyond those received.
                    writerLog.WriteLine("Recv  Count =(" + RecvCount + ") : " + Shared.ByteArrayToString(readByte));
                    RecvCount++;
                    CLI.CCPHostMessage CCPMsg = new CLI.CCPHostMessage();
                    CCPMsg.FromBytes(readByte, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                    lastCCPMsg = CCPMsg;
                    if (CCPMsg.bytes.Length != 0)
                    {


                        prevDt = DateTime.Now;
                        byte[] bytBuffer = CCPMsg.bytes;
                        writerLog.WriteLine("Processing CCPHostMessage Data = " + Shared.ByteArrayToString(bytBuffer));
                    }
                }
                nRetValue = 0;
                this.Cursor = Cursors.WaitCursor;
                this.bComClosed = false;
                // Connection runs twice, and only the result of the second call is tested against
                // -1.
                nRetValue = Connection();
                nRetValue = Connection();
                if (nRetValue == -1)
                    return false;
                // A result of -1 shows strWrongPanelConnected_OldPanel and a result of -2 returns
                // without a message; both return false.
                nRetValue = RequestForProductID();
                if (nRetValue == -1)
                {
                    try
                    {
                        MessageBox.Show(strWrongPanelConnected_OldPanel, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // "Panel disconnected." is appended only when the list box has a selected
                        // item whose text is not already that line. With no items or no selection
                        // nothing is added, and every one of these paths returns false.
                        if (lstbx_OnUpDown.Items.Count == 0)
                            return false;
                        if (lstbx_OnUpDown.SelectedItem == null)
                            return false;
                        string strNamewithFileSize = lstbx_OnUpDown.SelectedItem.ToString();
                        if (strNamewithFileSize.Equals("Panel disconnected."))
                        {
                            return false;
                        }
                        else
                        {
                            setDisplayOnListBox("Panel disconnected.");
                        }
                    }
                    catch (System.Exception)
                    {
                        return false;
                    }
                    return false;
                }
                else if (nRetValue == -2)
                    return false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// TO open the IP connction  for secret code
        /// </summary>
        /// <returns></returns>
        public bool CCP_IP_Connect_SecretCode()
        {
            // Follows the same connection and first-message steps as CCP_IP_Connect, but uses
            // Shared.strMacAddress as the address and skips Connection and RequestForProductID. It
            // returns true once ConnectToServer succeeds, whether or not a first message arrived.
            try
            {
                string fileName = string.Empty;
                int nAccountID = 0;
                int nComputerId = 0;
                byte[] readByte = new Byte[65];
                DateTime prevDt = DateTime.Now;
                if (!Directory.Exists(PSTools.Globals.Constants.strPacketsLogs))
                    Directory.CreateDirectory(PSTools.Globals.Constants.strPacketsLogs);
                fileName = fileName + PSTools.Globals.Constants.strPacketsLogs + "FS_Tools_IP_Packets.txt";
                // File.CreateText truncates the packet log, so only this session's packets are
                // kept.
                writerLog = System.IO.File.CreateText(fileName);
                lastCCPMsg.command = 0x01;
                lastCCPMsg.subCommand = 0x02;
                setDisplayOnListBox("Connection to Remote Server and CCP is in Progress...");

                if (ConnectToServer(Shared.strMacAddress, nAccountID, nComputerId))
                {
                    Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                    setDisplayOnListBox("Remote Connection is successfully established with Panel.");
                    writerLog.WriteLine("Remote Connection is successfully established with Panel.");
                }
                else
                {
                    setDisplayOnListBox("Remote Connection is Failed");
                    writerLog.WriteLine("Remote Connection is Failed");
                    return false;
                }
                Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                writerLog.WriteLine("Reading....");
                readByte = new byte[255];
                if (ReceivedData(ref readByte, 60000) > 0)
                {
                    writerLog.WriteLine("Recv  Count =(" + RecvCount + ") : " + Shared.ByteArrayToString(readByte));
                    RecvCount++;
                    CLI.CCPHostMessage CCPMsg = new CLI.CCPHostMessage();
                    CCPMsg.FromBytes(readByte, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                    lastCCPMsg = CCPMsg;
                    if (CCPMsg.bytes.Length != 0)
                    {
                        prevDt = DateTime.Now;
                        byte[] bytBuffer = CCPMsg.bytes;
                        writerLog.WriteLine("Processing CCPHostMessage Data = " + Shared.ByteArrayToString(bytBuffer));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performing the IP Based Communication
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIP_Click(object sender, System.EventArgs e)
        {
            // Follows the same steps as CCP_IP_Connect without list-box progress messages, then
            // uploads the system programming and saves it for the customer. Results reach the user
            // only through the list box, message boxes and control states.
            try
            {
                string fileName = string.Empty;
                int nAccountID = 0;
                int nComputerId = 0;
                bool bIsFirstTime = true;
                bool bIsCCPReqMade = true;
                byte[] readByte = new Byte[65];
                DateTime prevDt = DateTime.Now;
                if (!Directory.Exists(PSTools.Globals.Constants.strPacketsLogs))
                    Directory.CreateDirectory(PSTools.Globals.Constants.strPacketsLogs);
                fileName = fileName + PSTools.Globals.Constants.strPacketsLogs + "FS_Tools_IP_Packets.txt";
                // This log is closed by the outer finally when the click handler ends, on every
                // path.
                writerLog = System.IO.File.CreateText(fileName);
                lastCCPMsg.command = 0x01;
                lastCCPMsg.subCommand = 0x02;

                if (ConnectToServer(this.txtIP.Text, nAccountID, nComputerId))
                {
                    Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                    writerLog.WriteLine("Remote Connection is successfully established with Panel.");
                }
                else
                {
                    writerLog.WriteLine("Remote Connection is Failed");
                    return;
                }
                Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;
                writerLog.WriteLine("Reading....");
                readByte = new byte[255];
                if (ReceivedData(ref readByte, 60000) > 0)
                {
                    writerLog.WriteLine("Recv  Count =(" + RecvCount + ") : " + Shared.ByteArrayToString(readByte));
                    RecvCount++;
                    CLI.CCPHostMessage CCPMsg = new CLI.CCPHostMessage();
                    CCPMsg.FromBytes(readByte, session.IsEncryptionEnabled, session.EncryptionKey, session.IV);
                    lastCCPMsg = CCPMsg;
                    if (CCPMsg.bytes.Length != 0)
                    {


                        prevDt = DateTime.Now;
                        byte[] bytBuffer = CCPMsg.bytes;
                        writerLog.WriteLine("Processing CCPHostMessage Data = " + Shared.ByteArrayToString(bytBuffer));
                    }
                }
                // The finally block below reads nRetValue. btnRestoralEvacuate is enabled only
                // when it is 0, which after a normal run is the result of the product ID request.
                int nRetValue = 0;

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.bComClosed = false;
                    nRetValue = Connection();
                    nRetValue = Connection();
                    if (nRetValue == -1)
                        return;

                    nRetValue = RequestForProductID();
                    if (nRetValue == -1)
                    {
                        try
                        {
                            MessageBox.Show(strWrongPanelConnected_OldPanel, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            if (lstbx_OnUpDown.Items.Count == 0)
                                return;
                            if (lstbx_OnUpDown.SelectedItem == null)
                                return;
                            string strNamewithFileSize = lstbx_OnUpDown.SelectedItem.ToString();
                            if (strNamewithFileSize.Equals("Panel disconnected."))
                            {
                                return;
                            }
                            else
                            {
                                setDisplayOnListBox("Panel disconnected.");
                            }
                        }
                        catch (System.Exception)
                        {
                            return;
                        }
                        return;
                    }
                    else if (nRetValue == -2)
                        return;

                    // The product ID request made a new, empty FACP: it is filled as the upload
                    // fills it (the saved configuration, else the factory default), so that what
                    // is saved below keeps every section the system programming reply does not carry.
                    string[] configType = udtManager.getConfigurationType(CustomerDetail.intCustId, CustomerDetail.objPanelRevision.lngPanelRevisionID);
                    udtManager.FillFACP(CustomerDetail.intCustId, Array.Exists(configType, element => element == strSavedMessage) ? strSavedMessage : "Factory Default", ref pack.udtFACP);

                    radAllConfigDownload.Checked = true;
                    int iRetVal = uploadSystemProgramming();
                    // Its success flag belongs to the whole-configuration upload (the communicator
                    // prompt), not to this one.
                    Shared.isSystemProgrammingUploadSuccessfull = false;

                    // A failed upload is reported and nothing is stored. Otherwise the upload is
                    // stored in the customer records only outside NFPA mode. In NFPA mode the
                    // connected controls are set instead.
                    if (iRetVal != 0)
                        setDisplayOnListBox(strUploadFailed);
                    else if (!SystemInformation.bIsNFPAComm)
                    {
                        // The configuration is tagged with the customer's panel revision and
                        // marked as uploaded before the common fields are filled and the insert
                        // runs.
                        pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                        pack.udtFACP.systemConfigData.boolUploadedConfig = true;
                        try
                        {
                            // Failures while filling the common fields are ignored, so the insert
                            // still runs.
                            udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                            udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                        }
                        catch (System.Exception)
                        { }

                        // A result of 0 reports the save and sets boolFlagForCheckConfig. A result
                        // of 3 asks strSavedConfigfExits: Yes refills the common fields and
                        // updates the existing saved record, while No clears bIsOverwritten. Other
                        // results change nothing here.
                        int nResult = udtManager.insertConfigurationData(CustomerDetail.intCustId, strSavedMessage, Honeywell.Zenvefen.PKPlus.Panel.FACPType.UPLOAD_FILE, "No", ref pack.udtFACP);
                        if (nResult == 0)
                        {
                            setDisplayOnListBox(strUploadDataSavedInDB);

                            boolFlagForCheckConfig = true;
                        }
                        else if (nResult == 3)
                        {
                            if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                this.Refresh();
                                try
                                {
                                    udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                                    udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                                }
                                catch (System.Exception)
                                { }
                                nResult = udtManager.updateConfigurationData(CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);
                                setDisplayOnListBox(strUploadDataSavedInDB);
                            }
                            else
                            {
                                bIsOverwritten = false;
                            }
                        }
                    }


                    // In NFPA mode the connected-state controls are set only when the product ID
                    // request returned 0.
                    if (nRetValue == 0 && SystemInformation.bIsNFPAComm)
                    {
                        setConnectionEstablishControls();
                    }
                }
                catch (System.Exception)
                {

                }
                finally
                {
                    // The cursor is always restored, and the view-uploaded-files button is
                    // disabled when no uploaded files exist.
                    if (!SystemInformation.boolUploadedFilesExist)
                        btnViewUploadFiles.Enabled = false;
                    this.Cursor = Cursors.Default;
                    if (nRetValue == 0)
                    {
                        btnRestoralEvacuate.Enabled = true;
                    }
                    else
                    {
                        btnRestoralEvacuate.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The packet log is closed when the click ends, on success or failure.
                writerLog.Close();
            }
        }

        private void cmbCommunication_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 1 selects TCP/IP, and any other index, including -1 with no selection, selects
            // USB. In the TCP/IP branch, btnDisconnect, txtIP and the title are set after the
            // helper calls, and in the USB branch btnConnectOnUpDown and the title are. Those
            // assignments hold whatever the helpers set, and the title is built from the form's
            // Tag.
            if (cmbCommunication.SelectedIndex == 1)
            {
                Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.TCP_IP;

                btnConnectOnUpDown.Enabled = false;
                setConnectionEstablishControls();
                setConnectionControlsForCommunication(true);
                btnDisconnect.Enabled = false;
                txtIP.Enabled = true;
                this.Text = this.Tag + " - Ethernet Connection – IPOTS";
            }
            else
            {
                Connectionsettings.iFlagForAddressableCommunication = (int)addressableComPort.USB;
                txtIP.Enabled = false;
                btnDisconnect.Enabled = true;
                setConnectionForDisconnect();
                setConnectionControlsForCommunication(false);
                btnConnectOnUpDown.Enabled = true;
                this.Text = this.Tag + " - Direct Connection - USB";
            }
        }


        /// <summary>
        /// disposing is true for an explicit Dispose call and false from the finalizer, where
        /// managed objects such as components must not be touched. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
