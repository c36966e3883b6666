/*
 * Uploads walktest, point status, detector sensitivity, panel status, troubleshoot and DACT data
 * from a panel over serial, modem, USB or TCP/IP links, the link being chosen by
 * Connectionsettings.iFlagForAddressableCommunication. Each method turns an UploadProgramCode
 * value into a transaction code and builds an SOH request with pack.createTxPacket. It sends the
 * request and copies the reply into the shared byteResponseFromPanel field. Most methods then run
 * checkPacketForCorrectnessAndCRC and test bytes 11 and 12 of the reply for a denial or a timeout.
 * The reply then goes to a pack parse method, and udtManager records the upload against
 * CustomerDetail.intCustId. uploadSystemStatusData picks one of three of these uploads from a
 * flag. All the methods overwrite the same form fields, such as transactionCode,
 * byteResponseFromPack and INT_PACKETS_TO_READ, so two uploads cannot run at the same time.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using FileMode = System.IO.FileMode;
using System.Management;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// This class is responsible for uploading data from the panel.
    /// It can upload the following upload type. 
    /// 1) Walktest Data
    /// 2) Point Status 
    /// 3) Detector Sensitivity 
    /// 4) Panel Status
    /// 5) TroubleShootData
    /// 6) DCATData
    /// </summary>
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// The connection manager object.
        /// </summary>

        #endregion

        #region Walktest data
        /// <summary>
        /// This functions uploads the walktest data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packet is continuously read until whole packet is received. 
        /// 3) The packets are sent to panel until complete Walk test data is not received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadWalktestData()
        {            
            // Firmware versions 5 and 6 are handed to uploadWalktestData_40 and its result is
            // returned unchanged; none of the code below runs for them.
            if (Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 5 ||
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iFirmwareVer_For_Panels == 6 )
            {
                int x = uploadWalktestData_40();
                return x;
            }

                
            // The shared retry counter is reset before the first request of this upload.
            CommunicationHelper.intRetries = 0;
            // o counts the replies handled and serves both as the 100-reply limit and as the
            // packet number shown to the user; m keeps the list box count, so the previous
            // progress line can be found and replaced.
            int i, j = 0, m = 0, o = 0;
            bool r;
            bool flag = true;
            // Events from an earlier upload are cleared, so the list holds only the records parsed
            // in this run; the null check covers the case where no list exists yet.
            if (pack.udtFACP.walktestData.WalktestEvents != null)
                pack.udtFACP.walktestData.WalktestEvents.Clear();
            //Sets the cursor ot a wait cursor.
            this.Cursor = Cursors.WaitCursor;

            //displays the message on the listbox.
            setDisplayOnListBox(strWalkTestDataIsInProgress);
            // Repainting here makes the wait cursor and the progress message visible before the
            // blocking reads start.
            this.Refresh();

            //Performs the upload.
            intUploadProgCode = UploadProgramCode.CCT;
            // The walktest request carries no data bytes, only the transaction code.
            byte[] requestData = new Byte[0];
            // The enum value is formatted as uppercase hexadecimal (10 gives "A"), and leading
            // padchar characters are trimmed before FormTransactionCode fills transactionCode.
            strTransCode = ((int)UploadProgramCode.CCT).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

            //it creates and returns the SOH packet.
            byteRequest = pack.createTxPacket("SOH", transactionCode, requestData);

            // The same request packet is sent again on every pass. The loop ends on the 1/0
            // terminator or the 1/21 denial checked below; a panel that sends neither in 100
            // replies fails the upload with -1.
            while (flag)
            {
                // The form is repainted on each pass, so the progress line stays current while
                // replies arrive.
                this.Refresh();
                // o grows by one for each reply that does not end the loop, so the method gives up
                // after 100 such replies with no terminator.
                if (o == 100)
                    return -1;

                // Only SERIAL takes the first branch; every other link setting, not just MODEM,
                // goes through the modem branch.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    // The serial port is initialised again on every pass before the same request
                    // is written.
                    comMgr.InitializeSerialPort();
                    i = comMgr.Write(byteRequest);
                    setCommFlags();
                    // The serial read expects a dynamic packet with a fixed length of 415 bytes;
                    // the modem branch uses 417.
                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength= 415;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    //waits for some bytes from panel.
                    Thread.Sleep(200);
                    // The read result in r is not used for any decision; what counts is what ended
                    // up in udtArrayResponse, which is copied into a new array.
                    r = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // The modem path waits 300 ms and sets its flags before each write, where the
                    // serial path waits 200 ms after writing.
                    Thread.Sleep(300);
                    setModemFlags();
                   //this is used for set static panel size  
                    ModemManagerAddressable.intPacketLength = 417;
                    
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    int n = 0;

                    // There are three ways to write: a fixed baud rate with firmware 1 copies the
                    // request and wraps the copy; a panel revision other than 4 on a non-MS_9050
                    // modem wraps byteRequest directly; any other case sends the raw copy through
                    // modemWriteForSingleMessage9050.
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        byteResponseFromPack = new byte[byteRequest.Length];
                        byteRequest.CopyTo(byteResponseFromPack, 0);
                        // The request is a single packet, so intNumberofPackets is set to 1 before
                        // createPacketForModemAddressable builds byteForSerialWriteAddR.
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        n = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            // Same single-packet wrapping as the baud-fixed case, only without
                            // copying the request first.
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteRequest);
                            n = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        else
                        {
                            // The MS_9050 or revision-4 path sends the request without the
                            // createPacketForModemAddressable wrapper.
                            byteResponseFromPack = new byte[byteRequest.Length];
                            byteRequest.CopyTo(byteResponseFromPack, 0);
                            n = modemWriteForSingleMessage9050(byteResponseFromPack);
                        }
                    }

                    // The dynamic-upload flag is set before the modem read and is not cleared in
                    // this method.
                    boolUploadesFlagForDynamic = true;
                    Thread.Sleep(100);
                    // As on the serial path, the read result r is not checked; the reply is taken
                    // from ModemManagerAddressable.udtArrayResponse.
                    r = readResponseFromModem(byteRequest);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }                              

                    if (byteResponseFromPanel == null)
                    {
                        continue;
                    }

                // The reply must hold at least 13 bytes for these reads. After earlier data, a 1/0
                // terminator only clears flag; the rest of the pass still runs, so that terminator
                // is counted in o and handed to parseWalktestRecords before the loop exits.
                if ((byteResponseFromPanel[11] == 1) && (byteResponseFromPanel[12] == 0))
                    flag = false;

                // A denial shows a message and returns 0, the same code as success, so callers
                // cannot tell the two apart and no upload info is recorded.
                if ((byteResponseFromPanel[11] == 1) && (byteResponseFromPanel[12] == 21))
                {
                    flag = false;
                    setDisplayOnListBox(strWalkTestDataRequestDenied);
                    return 0;
                }
                // When the very first reply is the terminator, the panel has no walktest data:
                // stored uploads of type 2 are deleted for this customer and the method returns
                // before any upload info is recorded.
                if ((byteResponseFromPanel[11] == 1) && (byteResponseFromPanel[12] == 0) && (o == 0))
                {
                    setDisplayOnListBox(strNoWalkTestDataPresent);
                    udtManager.DeleteUploadFiles(CustomerDetail.intCustId, 2);
                    this.Cursor = Cursors.Default;
                    return 0;
                }

                // Counting happens before parsing, so the first data packet is shown as packet 1.
                o++;
                i = byteResponseFromPanel.Length;
                if (byteResponseFromPanel.Length >= i)
                {
                    // Only a zero result from parseWalktestRecords updates the progress line; any
                    // other result is ignored and the loop asks for the next packet.
                    int a = pack.parseWalktestRecords(byteResponseFromPanel);
                    if (a == 0)
                    {
                        try
                        {
                            // The previous progress line, at index m - 1, is removed before the
                            // new count is added, so the list box shows one running counter. For
                            // example, after packet 1 m holds the count, and packet 2 replaces
                            // that line with "2 Walktest data packets uploaded.". A missing index
                            // is swallowed by the catch.
                            if (m > 0)
                                lstbx_OnUpDown.Items.RemoveAt(m - 1);
                        }
                        catch (ArgumentOutOfRangeException)
                        { }

                        setDisplayOnListBox(o.ToString() + " Walktest data packets uploaded.");
                        m = lstbx_OnUpDown.Items.Count;
                    }
                }
            }

            //Uploaded all the walktest data.
            //Add the information to the server that some data has been uploaded.
            setDisplayOnListBox("Walktest Data uploaded.");
            // The upload type id is looked up by strWalkTest and then stored with pack.udtFACP for
            // the current customer; the result of insertUploadinfo is not checked.
            j = udtManager.getUploadTypeId(strWalkTest);
            j = udtManager.insertUploadinfo(CustomerDetail.intCustId, j, pack.udtFACP);
            
            this.Cursor = Cursors.Default;            
            return 0;
        }
        #endregion Walktest data

        #region PointStatus
        /// <summary>
        /// This function uploads the point status data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packets are sent to panel until complete point status data is not received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadPointStatus()
        {
            try
            {
                // The shared retry counter is cleared before this upload's only request.
                CommunicationHelper.intRetries = 0;
                setDisplayOnListBox(strPointDataUploadInProgress);

                // k keeps the list box count so the progress line can be replaced; m stays 0.
                int k = 0, m = 0, r;
                bool nr = false;
                //Sets the cursor to a wait cursor.
                this.Cursor = Cursors.WaitCursor;

                //Sends the request and the packet until complete data is not received.
                for (int itr = 1; itr < 2; itr++)
                {
                    byte[] requestData = new byte[1];
                    requestData[0] = System.Convert.ToByte(itr);
                    intUploadProgCode = UploadProgramCode.SCT;
                    strTransCode = ((int)UploadProgramCode.SCT).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                    // This method builds its request in byteResponseFromPack, not in byteRequest
                    // as the walktest upload does.
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, requestData);

                    if (byteResponseFromPack == null)
                        return -1;
                    byteResponseFromPanel = new byte[0];
                    // USB (3) is the only transport that sends a request in this method. On any
                    // other link the response cleared above stays empty and the upload fails.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    {
                        // USBProcessing returns -1 on a transport failure and -100 when the panel
                        // refuses; both end this upload with -1, and only the refusal shows a
                        // message.
                        INT_PACKETS_TO_READ = 11;
                        int ret = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                        if (ret == -1)
                            return -1;
                        else if (ret == -100)
                        {
                            setDisplayOnListBox(strPointDataRequestDenied);
                            return -1;
                        }
                    }
                    // These checks use flags set elsewhere: a lost modem carrier or a closed
                    // serial port ends the upload with -1.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                    {
                        if (bNoCarrierFlag)
                        {
                            return -1;
                        }
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                    {
                        if (bComClosed)
                        {
                            return -1;
                        }
                    }
                    // An empty reply means nothing was received, which is reported as a general
                    // failure.
                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }

                    // A reply that fails the structure or CRC check returns -3, which keeps it
                    // apart from the -1 transport failures.
                    nr = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (nr == false)
                        return -3;
                    if (byteResponseFromPanel != null)
                    {
                        if (byteResponseFromPanel.Length >= m)
                        {
                            //Parses the upload data and saves that information in the database.
                            int a = pack.parsePointStatusData(byteResponseFromPanel, itr);
                            // parsePointStatusData gets the reply and the packet index; only a
                            // zero result replaces the progress line with the new packet count.
                            if (a == 0)
                            {
                                try
                                {
                                    // Same replace-the-last-line step as in the walktest upload; a
                                    // bad index is ignored.
                                    if (k > 0)
                                        lstbx_OnUpDown.Items.RemoveAt(k - 1);
                                }
                                catch (ArgumentOutOfRangeException)
                                { }
                                setDisplayOnListBox(itr.ToString() + strPointDataPacketUploaed);
                                k = lstbx_OnUpDown.Items.Count;
                            }
                        }

                        else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12] == 170)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            return -1;
                        }
                        else if ((byteResponseFromPanel != null) && (byteResponseFromPanel[12] == 21))
                        {

                            setDisplayOnListBox(strPointDataRequestDenied);
                        }

                        else
                        {
                            continue;
                        }
                    }                    
                }
                // The record is inserted with a fixed upload type id of 4 for point status.
                setDisplayOnListBox(strPointStatusUploaded);
                r = udtManager.getUploadTypeId(strPointStatus);
                r = udtManager.insertUploadinfo(CustomerDetail.intCustId, 4, pack.udtFACP);                
                this.Cursor = Cursors.Default;                
                return 0;
            }
            catch (Exception)
            {                
                // Any exception becomes -1; the finally block below restores the cursor on every
                // exit, including the early returns.
                return -1;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region DetectorSensitivityData
        /// <summary>
        /// This function uploads the detector sensitvity data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packets are sent to panel until complete data is not received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadDetectorSensitivity()
        {
            try
            {
                // itr1 is the exclusive upper bound of the request loop. Panel type 4 gives 3, so
                // packets 1 and 2 are requested; types 5 and 6 give 2, so one packet is requested.
                // Any other type leaves 1, so no request is sent and the method goes straight to
                // the success messages and the record.
                int itr1 = 1;

                if (CustomerDetail.objPanelRevision.intPanelType == 4)
                    itr1 = 3;
                else if (CustomerDetail.objPanelRevision.intPanelType == 5)
                    itr1 = 2;
                else if(CustomerDetail.objPanelRevision.intPanelType == 6)
                    itr1 = 2;

                // Firmware version 1 overrides the panel type and always requests exactly one
                // packet.
                if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                    itr1 = 2;

                // Each pass sends its index as the single data byte, and parseDetectorData gets
                // the same index so it can tell the packets apart.
                for (int itr = 1; itr < itr1; itr++)
                {
                    byte[] requestData = new byte[0];
                    requestData = new byte[1];
                    requestData[0] = System.Convert.ToByte(itr);
                    intUploadProgCode = UploadProgramCode.DST;
                    // The wait cursor is set inside the loop; the finally block puts the default
                    // cursor back however the method ends.
                    this.Cursor = Cursors.WaitCursor;
                    int k = 0;
                    int ret;
                    bool bRet = false;
                    strTransCode = ((int)UploadProgramCode.DST).ToString("X").TrimStart(padchar);
                    int len = 509;
                    if (len == -1)
                        return -1;
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteRequest = pack.createTxPacket("SOH", transactionCode, requestData);
                    byteResponseFromPanel = new byte[0];

                    // USB reads 13 packets for panel type 1 and 6 for other types; TCP/IP reads 13
                    // or 5. Serial and modem links send nothing here, so the reply stays empty and
                    // the method returns -1 below.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    {
                        if (CustomerDetail.objPanelRevision.intPanelType == 1)
                            INT_PACKETS_TO_READ = 13;
                        else
                            INT_PACKETS_TO_READ = 6;

                        ret = USBProcessing(ref byteRequest, ref byteResponseFromPanel);

                        // A -1 transport failure here returns -1, and nothing is recorded.
                        if (ret == -1)
                            return -1;
                        else if (ret == -100)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            return -1;
                        }
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        if (CustomerDetail.objPanelRevision.intPanelType == 1)
                            INT_PACKETS_TO_READ = 13;
                        else
                            INT_PACKETS_TO_READ = 5;

                        // As with USB, -100 from TCP_IP_Processing is a refusal that shows the
                        // denied message, and both -1 and -100 return -1.
                        ret = TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);

                        if (ret == -1)
                            return -1;
                        else if (ret == -100)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            return -1;
                        }
                    }
                    // An empty reply also covers links that have no branch above.
                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }

                    // A failed structure or CRC check returns -3 and stops any remaining passes.
                    bRet = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (bRet == false)
                        return -3;

                    // A 15-byte timeout or denial reply goes to the branch below; any other
                    // response that passes the CRC check is parsed.
                    if (!(byteResponseFromPanel.Length == 15
                        && (byteResponseFromPanel[12] == 170 || byteResponseFromPanel[12] == 21)))
                    {
                        // A parse result of -1 aborts the whole upload, including later passes and
                        // the record.
                        ret = pack.parseDetectorData(byteResponseFromPanel, itr);
                        if (ret == -1)
                            return -1;
                    }
                    else
                    {
                        // A 15-byte reply with 170 in byte 12 shows the timeout message and
                        // returns -1.
                        if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12] == 170)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            return -1;
                        }

                        // A 15-byte reply with 21 in byte 12 shows the denial and returns 0;
                        // remaining passes are skipped and nothing is recorded.
                        if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12] == 21)
                        {
                            setDisplayOnListBox(strDetectorSensitivityDenied);
                            
                            return 0;
                        }
                        
                    }
                }
                // Both the detector and the system status success messages are shown once every
                // pass has been parsed.
                setDisplayOnListBox(strDetectorSensitivityUploaded);
                setDisplayOnListBox(strSystemStatusUploadSuccess);

                // The type id found for strDetectorSensitivity is stored with pack.udtFACP for the
                // current customer; the insert result does not change the return value.
                int ret1 = udtManager.getUploadTypeId(strDetectorSensitivity);
                ret1 = udtManager.insertUploadinfo(CustomerDetail.intCustId, ret1, pack.udtFACP);
               
                return 0;
            }
            catch (Exception)
            {
               
                return -1;
            }
            finally 
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region SystemStatus
        /// <summary>
        /// This function uploads the system status data.
        /// As there are 3 types of system status that need to be uploaded
        /// 1) It first sends the request packet to the panel.
        /// 2) The packets are sent to panel until complete data is not received.
        /// </summary>
        /// <param name="intUploadTroubleShootFlag">The type of systme status to be uploaded
        /// whether it is pannel status or sensitivity.</param>
        /// <returns>Returns the status code.</returns>
        private int uploadSystemStatusData(ref int intUploadTroubleShootFlag)
        {
            try
            {
                // bIsSystemStatus is set for the length of the nested upload, and the finally
                // block clears it on every exit.
                bIsSystemStatus = true;
                
                // A disconnected serial link writes 5 back into the caller's flag through the ref
                // parameter and returns -1 before any upload starts.
                if(Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL && bSerialDisConnect)
                {
                    intUploadTroubleShootFlag = 5;
                    return -1;
                }
                // Flag 2 runs the panel status upload, 3 the point status upload and 4 the
                // detector sensitivity upload, and each result is returned unchanged; any other
                // value returns -2 and leaves the flag as it was.
                switch (intUploadTroubleShootFlag)
                {
                    case 2:
                        {
                            int ret = uploadPanelStatus();
                            return ret;
                        }
                    case 3:
                        {
                            int ret = uploadPointStatus();
                            return ret;
                        }
                    case 4:
                        {
                            int ret = uploadDetectorSensitivity();
                            return ret;
                        }
                    default:
                        return -2;
                }
            }
            catch (Exception)
            {
               // An exception from the nested upload also becomes -2, the same code as an unknown
               // flag.
               return -2;
            }
            finally
            {
                bIsSystemStatus = false;
            }
        }
        #endregion

        #region TroubleshootData
        /// <summary>
        /// This functions uploads the troubleshoot  data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packet is read until whole packet is received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadTroubleshootData()
        {
            try
            {
                // The retry counter is cleared, and the request below carries no data bytes.
                CommunicationHelper.intRetries = 0;
                byte[] requestData = new Byte[0];
                int b_len = 0, itr = 0, ret = 0;
                bool bRet = false;
                intUploadProgCode = UploadProgramCode.STF;
                strTransCode = ((int)UploadProgramCode.STF).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //it creates and returns the SOH packet.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, requestData);

                // No request packet means there is nothing to send, so the upload fails at once.
                if (byteResponseFromPack == null)
                    return -1;

                // Serial, modem and TCP/IP each have a branch; the final else handles USB and any
                // other link setting.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)     //Addressable Panel through Serial Port
                {
                    comMgr.InitializeSerialPort();
                    itr = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.isDynamicPacket = true;
                    // The expected packet length comes from XmlReaderPK; a value of -1 aborts the
                    // upload before anything is read.
                    SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthTroubleshootData();
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    //This is done to keep the track of last created packet length. This is used if any erroneous packets are received.
                    b_len = SerialCommunicationManager.intPacketLength;

                    //waits for some bytes from panel.
                    bRet = readResponseFromCommPort(byteResponseFromPack);

                    // The serial reply is copied out of udtArrayResponse whatever
                    // readResponseFromCommPort returned.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)     //Addressable Panel through Modem Port
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    // The configured length is then adjusted: firmware 1 or 3 switches to a
                    // dynamic 15-byte packet; other firmware adds 3 bytes on a standard modem, so
                    // a configured 100 would become 103; revision-4 or MS_9050 links use 50.
                    ModemManagerAddressable.intPacketLength = XmlReaderPK.readPacketLengthTroubleshootData();
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1) || (ProtocolManager.iFirmwareVer_For_Panels == 3))
                    {
                        ModemManagerAddressable.isDynamicPacket = true;
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        //Increases 3 Bytes Size of Packet.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            ModemManagerAddressable.intPacketLength += 3;
                        }
                        else
                        {
                            ModemManagerAddressable.intPacketLength = 50;
                        }
                    }

                    //This is done to keep the track of last created packet length. This is used if any erroneous packets are received.
                    b_len = ModemManagerAddressable.intPacketLength;

                    int retVal = 0;

                    // These are the same three write paths as in the walktest upload, chosen by
                    // baud-fixed firmware 1, a standard modem, or an MS_9050 or revision-4 panel.
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        retVal = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            //Makes the intNumberOfPackets as 1.
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteResponseFromPack);
                            retVal = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        else
                        {
                            retVal = modemWriteForSingleMessage9050(byteResponseFromPack);
                        }
                    }

                    // A 100 ms pause comes before the modem read, and the reply is then copied
                    // from ModemManagerAddressable.udtArrayResponse.
                    Thread.Sleep(100);
                    bRet = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    // For firmware 1 the dynamic-packet flag set above is cleared after the read,
                    // so it is not left set once this request is done.
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1) && (ModemManagerAddressable.isDynamicPacket == true))
                    {
                        ModemManagerAddressable.isDynamicPacket = false;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    // TCP/IP reads a single packet; -100 is a refusal that shows strRequestDenied,
                    // and both -1 and -100 return -1.
                    INT_PACKETS_TO_READ = 1;
                    ret = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strRequestDenied);
                        return -1;
                    }
                }
                else     //Addressable Panel through USB Port
                {
                    // USB also reads a single packet and treats -1 and -100 the same way as
                    // TCP/IP.
                    INT_PACKETS_TO_READ = 1;
                    ret = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strRequestDenied);
                        return -1;
                    }
                }

                // A lost modem carrier or a closed serial port found during the exchange fails the
                // upload with -1.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    if (bComClosed)
                    {
                        return -1;
                    }
                }
                if (byteResponseFromPanel.Length == 0)
                    return -1;

                // A reply that fails the structure or CRC check returns -3.
                bRet = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (bRet == false)
                    return -3;
                

                if (byteResponseFromPanel != null)
                {
                    b_len = byteResponseFromPanel.Length;
                }                

                if (byteResponseFromPanel.Length >= b_len)
                {
                    // A denial (21 in byte 12) or a timeout (170 in byte 12 of a reply of at least
                    // 15 bytes) returns -10, which keeps both apart from transport failures. Any
                    // other reply is parsed, and 0 is returned whether or not parsing succeeds.
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox(strTroubleShootUploadedRequestDenied);
                        return -10;
                    }
                    else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -10;
                    }
                    else
                    {
                        // Only a zero result from parseTroubleShootData shows the uploaded
                        // message; this upload never calls insertUploadinfo.
                        int a = pack.parseTroubleShootData(byteResponseFromPanel);
                        if (a == 0)
                            setDisplayOnListBox(strTroubleShootUploaded);
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion

        #region PanelStatus
        /// <summary>
        /// This functions uploads the panel status  data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packet is read until whole packet is received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadPanelStatus()
        {
            try
            {
                // The retry counter is cleared, and the panel status request below carries no data
                // bytes.
                CommunicationHelper.intRetries = 0;
                byte[] requestData = new Byte[0];
                int b_len = 0, ret = 0;
                bool bRet = false;
                intUploadProgCode = UploadProgramCode.PSDT;
                strTransCode = ((int)UploadProgramCode.PSDT).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                //it creates and returns the SOH packet.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, requestData);

                if (byteResponseFromPack == null)
                    return -1;
                // The reply is cleared first, so links without a branch below (serial and modem)
                // end with an empty reply and return -1.
                byteResponseFromPanel = new byte[0];

                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    // USB reads 3 packets; -100 is a refusal that shows
                    // strSystemStatusRequestDenied, and both -1 and -100 return -1.
                    INT_PACKETS_TO_READ = 3;
                    ret = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strSystemStatusRequestDenied);
                        return -1;
                    }
                }//if ends
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 2;
                    // On TCP/IP, CCP_Polling_Messages is called before the two-packet request is
                    // sent.
                    CCP_Polling_Messages();
                    ret = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strSystemStatusRequestDenied);
                        return -1;
                    }
                }
                if (byteResponseFromPanel.Length == 0)
                {
                    return -1;
                }

                // A reply that fails the structure or CRC check returns -3.
                bRet = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bRet == false)
                    return -3;

                if (byteResponseFromPanel != null)
                {
                    b_len = byteResponseFromPanel.Length;
                }
                // A denial needs 1 in byte 11 and 21 in byte 12; it shows a message and returns 0,
                // the same code as success.
                if (byteResponseFromPanel[11] == 1 && byteResponseFromPanel[12] == 21)
                {
                    setDisplayOnListBox(strSystemStatusRequestDenied);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= b_len)
                {
                    // The parse result is not checked, and the upload is recorded either way; the
                    // uploaded message appears only when insertUploadinfo returns 1, and 0 is
                    // returned in both cases.
                    int a = pack.parsePanelStatusData(byteResponseFromPanel);
                    int uploadTypeId = udtManager.getUploadTypeId(strSystemStatus);
                    uploadTypeId = udtManager.insertUploadinfo(CustomerDetail.intCustId, uploadTypeId, pack.udtFACP);
                    if(uploadTypeId == 1)
                        setDisplayOnListBox(strPanelStatusUploaed);
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                // Exceptions return -1; this method has no finally block and does not change the
                // cursor.
                return -1;
            }
           
        }
        #endregion

        #region DACTDATA
        /// <summary>
        /// This functions uploads the DAC  data.
        /// 1) It first sends the request packet to the panel.
        /// 2) The packet is read until whole packet is received.
        /// </summary>
        /// <returns>Returns the status code.</returns>
        private int uploadDACTData_ESseries()
        {
            try
            {
                // The retry counter is cleared, and the DACT request below carries no data bytes.
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.MDACT;
                bool bRet;
                byte[] requestData = new byte[0];
                strTransCode = ((int)UploadProgramCode.MDACT).ToString("X").TrimStart(padchar);
                // len is the smallest reply, in bytes, that is handed to parseDCATData.
                int len = 1838;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, requestData);
               

                // USB reads 29 packets; TCP/IP clears isDynamicUSBIntrface, calls
                // CCP_Polling_Messages, then reads 24. This method does not reset
                // byteResponseFromPanel, so on other links the CRC check sees whatever that field
                // already holds.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 29;
                    int ret = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strDactDataRequestDenied);
                        return -1;
                    }
                }                
                else if(Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    isDynamicUSBIntrface = false;//get one packet by default

                    INT_PACKETS_TO_READ = 24;                     
                    CCP_Polling_Messages();

                    int ret = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (ret == -1)
                        return -1;
                    else if (ret == -100)
                    {
                        setDisplayOnListBox(strDactDataRequestDenied);
                        return -1;
                    }
                }

               // The structure and CRC check runs before the null test, and a failure returns -3.
               bRet = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

               if (bRet == false)
                   return -3;


                if (byteResponseFromPanel == null)
                    return -1;

                // A reply of at least 1838 bytes is parsed with ds; a zero result shows the
                // uploaded message and returns 0, while a non-zero result falls through to -2.
                if (byteResponseFromPanel.Length >= len)
                {                    
                    int a = pack.parseDCATData(byteResponseFromPanel, ds);                
                    if (a == 0)
                    {
                        setDisplayOnListBox(strDactDataUploaded);
                        return 0;
                    }
                }
                else if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strDactDataRequestDenied);
                    return 0;
                }
                // Any other reply, such as a short one without the denial, returns -2.
                return -2;
            }
            catch (Exception)
            {
                // Any exception during the exchange or the parse returns -1.
                return -1;
            }
        }
        #endregion

        }
    }
