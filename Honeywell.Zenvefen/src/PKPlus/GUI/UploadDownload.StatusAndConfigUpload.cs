/*
 * Pulls status and configuration blocks from a panel, one request per block, and hands each reply
 * to a parser before posting a result message to the form's list box. Each upload method builds an
 * SOH request from an upload program code converted into a hex transaction code. It then either
 * writes the request straight to the serial port or wraps it for the addressable modem, depending
 * on Connectionsettings.iFlagForAddressableCommunication. Both paths leave the received bytes in a
 * shared response list, which is copied into byteResponseFromPanel, passed through
 * checkPacketForCorrectnessAndCRC and measured against an expected length stored beforehand in the
 * communication manager. uploadSystemStatusData and uploadAllConfigurationData pick one of these
 * methods from a numeric flag, and all of them share form fields such as transactionCode,
 * byteResponseFromPanel and bNoCarrierFlag, so each call overwrites what the previous one left
 * there.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Summary description for UploadDownload.
    /// </summary>
    public partial class  UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Added for GUI changes for single Virtual point display on 29/12/06
        /// </summary>
        /// <returns></returns>
        private int uploadDetectorSensitivity()
        {
            // Returns 0 in three cases: the reply was parsed and stored, the panel denied the
            // request, or the reply fits neither case. Returns -1 on a missing XML length, a lost
            // carrier or an exception, and -3 when the packet check fails. This is the only upload
            // here that shows a wait cursor, and the finally block restores it on every exit path,
            // including the early returns.
            try
            {
                // Every upload in this class zeroes the shared retry counter in
                // CommunicationHelper before it writes anything.
                CommunicationHelper.intRetries = 0;                

                //Added for GUI changes for single Virtual point diaply on 29/12/06 ...START
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_DETECTOR_SENSITIVITY;
                //Added for GUI changes for single Virtual point diaply on 29/12/06 ...END

                byte[] bytedata = new byte[0];
                this.Cursor = Cursors.WaitCursor;

                int intPacketLength = 0;
                int intWriteFlag = 0;
                bool receiveResponseFlag = false;
                // Takes the enum's numeric value, formats it as uppercase hex and strips any
                // leading padchar characters; a value of 26, for example, formats as "1A".
                // FormTransactionCode then fills transactionCode from that text.
                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_DETECTOR_SENSITIVITY).ToString("X").TrimStart(padchar);
                // This value is used only to stop with -1 when the XML gives no length. The same
                // reader is called again inside both transport branches to set the manager's
                // expected length.
                int intTempPacket = XmlReaderPK.readPacketLengthDetectorSensitivity();
                if (intTempPacket == -1)
                    return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The request has an empty data array and is kept in byteRequest, whereas the
                // other uploads here keep their request in byteResponseFromPack.
                byteRequest = pack.createTxPacket("SOH", transactionCode, bytedata);
                // A flag value of 1 selects the direct serial path; any other value goes through
                // ModemManagerAddressable.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // On the serial path the port is initialised and written before setCommFlags.
                    // The expected length is then stored in the static
                    // SerialCommunicationManager.intPacketLength before readResponseFromCommPort
                    // is called.
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteRequest);
                    setCommFlags();
                    //Added for GUI changes for Single Virtual point Display on 29/12/06
                    SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthDetectorSensitivity();
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intPacketLength = SerialCommunicationManager.intPacketLength;

                    // The read's boolean result is overwritten by the packet check further down.
                    // The bytes actually used come from
                    // SerialCommunicationManager.udtArrayResponse, copied into a fresh array sized
                    // to its Count at this moment.
                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // On the modem path the method waits 300 ms, sets the modem flags and the
                    // expected length, and then sends a single message built by
                    // createPacketForModemAddressable. The write sends the form field
                    // byteForSerialWriteAddR rather than byteRequest itself, and a further 100 ms
                    // pause comes before the read.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    //Added for GUI changes for Single Virtual point Display on 29/12/06
                    ModemManagerAddressable.intPacketLength = XmlReaderPK.readPacketLengthDetectorSensitivity();
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;//Changed 4 to 1 
                    createPacketForModemAddressable(1, byteRequest);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                // A lost carrier ends the upload with -1 before the copied bytes are checked or
                // parsed.
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // The array is passed by ref, so the length tests below apply to whatever array
                // the check leaves in byteResponseFromPanel.
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;


                // A reply at least as long as the XML length is treated as a data reply. Only a
                // reply of exactly 15 bytes is examined for a denial.
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    //Parse the response which is of expected length, the length read from Xml file
                    //Modified on 28/5/2006 step No 12
                    int intParseStatus = pack.parseDetectorSensitity(byteResponseFromPanel, 1);//Changed index from 4 to 1
                    // Parsing starts at index 1 of the reply. On success the upload is recorded:
                    // the type id looked up by name is passed, with the customer id and
                    // pack.udtFACP, to insertUploadinfo. That call's result is not checked before
                    // the method returns 0.
                    if (intParseStatus == 0)
                    {
                        setDisplayOnListBox(strDetectorSensitivityUploaded);

                        int id = udtManager.getUploadTypeId(strDetectorSensitivity);
                        id = udtManager.insertUploadinfo(CustomerDetail.intCustId, id, pack.udtFACP);

                        return 0;
                    }


                }
                //Modified on 5/18/06 for checking Request Denied msg.
                else if (byteResponseFromPanel.Length == 15)
                {
                    // byte.ToString() produces decimal text, so this comparison matches only a
                    // byte value of 21 at index 12.
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strDetectorSensitivityDenied);
                        return 0;
                    }

                }
                // A failed parse, or a reply of any other length, also ends here with 0 and no
                // message shown.
                return 0;

            }
            catch (Exception exExc)
            {
                // Any exception, including an out-of-range index on a short reply, becomes -1, and
                // the finally block still resets the cursor.
                return -1;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        //Changed method for GUI changes for Single Virtual point display on 29/12/06
        private int uploadSystemStatusData(int intUploadTroubleShootFlag)
        {
            // Flag 2 uploads panel status, 3 point status and 4 detector sensitivity, and the
            // chosen method's code is returned unchanged. Any other flag returns -2 without
            // contacting the panel.
            switch (intUploadTroubleShootFlag)
            {
                case 2:
                    int inResult1 = uploadPanelStatus();
                    return inResult1;

                case 3:
                    int inResult2 = uploadPointStatus();
                    return inResult2;
                case 4:
                    int inResult3 = uploadDetectorSensitivity();
                    return inResult3;
            }
            return -2;
        }

        /// <summary>
        /// This fuction is used to upload the TroubleShoot data .It first creates the request packet using transaction code
        /// and then writes and reads the packet.
        /// </summary>
        /// <returns> If everying goes fine then returns 0 else -1.</returns>
        ///
        //For GUI enhancement code to upload trouble shoot data was moved here frompack un pack class.
        private int uploadTroubleshootData()
        {
            // Follows the same request and transport pattern as the other uploads, but uses fixed
            // expected lengths instead of XML ones: 62 bytes on serial and 64 on modem. Returns 0
            // for any reply that passes the packet check, -1 on a null request, lost carrier or
            // exception, and -3 when the check fails. Unlike the panel status and detector
            // sensitivity uploads, nothing is written to the upload table.
            try
            {
                CommunicationHelper.intRetries = 0;

                byte[] bytedata = new byte[0];
                int intPacketLength = 0;
                int intWriteFlag = 0;
                bool receiveResponseFlag = false;

                //Added for GUI changes for single virtual point display on 29/12/06 ...START
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_TROUBLESHOOT;
                //Added for GUI changes for single virtual point display on 29/12/06 ...END

                //for GUI enhancement code to create Trouble shoot data packet was moved here frompack un pack class
                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_TROUBLESHOOT).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                // A null request stops the upload before anything reaches the port or the modem.
                if (byteResponseFromPack == null)
                    return -1;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 62;
                    //packet length for troubleshoot is 62
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intPacketLength = SerialCommunicationManager.intPacketLength;

                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // Modem sequence as elsewhere: a 300 ms pause, modem flags, expected length,
                    // one message through byteForSerialWriteAddR, then a 100 ms pause before the
                    // read.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    //length set to 64
                    ModemManagerAddressable.intPacketLength = 64;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    //sending single message by using variable intNumberofPackets. hard coaded to 1.
                    intNumberofPackets = 1; //Changed to 1 from 4
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                // The carrier flag is checked only after both transport branches have finished.
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                // For a full-length reply, a value of 21 at index 12 posts the request-denied
                // text, but parsing still runs, so the uploaded message can follow it.
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    //Parse the response which is of expected length, the length read from Xml file
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox(strRequestDenied);
                    }
                    //for GUI enhancement code to parse Trouble shoot data packet was moved here frompack un pack class


                    //Changed on 5/29/06 for option data hardware code change
                    int intParseStatus = pack.parseTroubleShootData(byteResponseFromPanel);
                    // The parse result only decides whether the uploaded message is shown. The
                    // method returns 0 either way, and a short reply also returns 0.
                    if (intParseStatus == 0)
                        setDisplayOnListBox(strTroubleShootUploaded);
                    //4594 - P2AA-Dont insert upload info into DB
                    return 0;

                }
                return 0;
            }
            catch (Exception exExc)
            {

                return -1;
            }
        }

        /// <summary>
        /// Uploads panel status with fixed expected lengths of 130 bytes on serial and 131 on
        /// modem. Returns 0 after a denial or for any reply that passes the packet check, -1 on a
        /// null request, lost carrier or exception, and -3 when the packet check fails.
        /// </summary>
        private int uploadPanelStatus()
        {
            try
            {
                CommunicationHelper.intRetries = 0;


                byte[] bytedata = new byte[0];
                int intPacketLength = 0;
                int intWriteFlag = 0;
                bool receiveResponseFlag = false;

                //Added for GUI changes for single virtual point display on 29/12/06 ...START
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_PANEL_STATUS;
                //Added for GUI changes for single virtual point display on 29/12/06 ...END

                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_PANEL_STATUS).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (byteResponseFromPack == null)
                    return -1;
                // Serial and modem branches differ by one byte in expected length: 130 versus 131.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 130;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intPacketLength = SerialCommunicationManager.intPacketLength;

                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    //length set to 131
                    ModemManagerAddressable.intPacketLength = 131;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intPacketLength = ModemManagerAddressable.intPacketLength;

                    //sending single message by using variable intNumberofPackets. hard coaded to 1.
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // The packet check runs before the denial test, so a denial must itself pass the
                // check to be shown.
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                //Sending Request denied if request of System status is not accepted by panel
                if(byteResponseFromPanel[11] == 1 && byteResponseFromPanel[12] == 21)
                {
                    // The denial test runs before any length test and needs byte 11 to equal 1 and
                    // byte 12 to equal 21. A reply shorter than 13 bytes throws on these indexes,
                    // and the catch turns that into -1.
                    setDisplayOnListBox(strSystemStatusRequestDenied);
                    return 0;
                }
                // The parse status is not used. The upload record is inserted whenever the reply
                // is long enough, and the uploaded message appears only when insertUploadinfo
                // returns 1. Every path that reaches this point returns 0.
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    //Parse the response which is of expected length, the length read from Xml file
                    int intParseStatus = pack.parsePanelStatusData(byteResponseFromPanel);
                    //Inserting Upload info into djrs upload table.
                    int upload = udtManager.getUploadTypeId(strSystemStatus);
                    upload = udtManager.insertUploadinfo(CustomerDetail.intCustId, upload, pack.udtFACP);
                    //End Inserting Upload Info into Djrs upload table.
                    if (upload == 1)
                        setDisplayOnListBox(strPanelStatusUploaed);
                    return 0;

                }
                return 0;
            }

            catch (Exception exExc)
            {
               
                return -1;
            }
        }

        /// <summary>
        /// This function is used to upload all configuration data  .It first creates the request packet using transaction code
        /// and then writes and reads the packet.
        /// </summary>
        /// <returns> If everying goes fine then returns 0 else -1.</returns>
        ///
        private int uploadAllConfigurationData(ref int intUploadFlag)
        {
            // The ref flag also reports back to the caller: a lost carrier sets it to
            // AbortConfiguration and returns -1 before any upload starts. Any other value selects
            // one upload and returns its code, and an unrecognised value returns -2.
            if (bNoCarrierFlag)
            {
                intUploadFlag = (int)GUIUploadDownload.AbortConfiguration;
                return -1;
            }
            switch (intUploadFlag)
            {
                case (int)GUIUploadDownload.ZonesUpload:
                    int intResult1 = uploadZoneData();
                    return intResult1;

                case (int)GUIUploadDownload.DACTUpload:

                    int intResult2 = uploadDACTData_ESseries();
                    return intResult2;

                case (int)GUIUploadDownload.EventCodeUpload:
                    int intResult3 = 0;
                    intResult3 = uploadEventcodeData();
                    return intResult3;

                case (int)GUIUploadDownload.optionsUpload:
                    int intResult4 = 0;
                    // Panel revision ids 5 and 6 upload two blocks. First comes options, with
                    // ProtocolManager.optionACS set only for that call; then, after 300 ms, the
                    // ANN bus block. The options result is overwritten, so only the ANN bus code
                    // reaches the caller.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        ProtocolManager.optionACS = true;
                        intResult4 = uploadOptionsData();
                        ProtocolManager.optionACS = false;
                        System.Threading.Thread.Sleep(300);
                        intResult4 = uploadANNBusData();
                        //4581- P2AA-ANN Bus Monitoring
                        return intResult4;
                    }

                    // All other revisions upload one block chosen by panel type: type 3 gets only
                    // the ANN bus block, and every other type gets only the options block.
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)
                        intResult4 = uploadOptionsData();
                    else
                        intResult4 = uploadANNBusData();
                    return intResult4;
                        

                case (int)GUIUploadDownload.SystemProgramingUpload:
                    int intResult5 = uploadSystemProgramming();
                    return intResult5;

                case (int)GUIUploadDownload.VirtualPointUpload:
                    int intResult6 = uploadPointData();
                    return intResult6;
            }
            return -2;
        }

        /// <summary>
        /// This function is used to upload  system programming data .It first creates the request packet using transaction code
        /// and then writes and reads the packet.
        /// </summary>
        /// <returns> If everying goes fine then returns 0 else -1.</returns>
        ///
        private int uploadSystemProgramming()
        {
            // Requests the block under the product id upload code. The XML length only gates the
            // start with -1 and is then replaced by 185 on serial or 186 on modem. Nothing is
            // parsed, so any reply that passes the packet check and reaches the expected length
            // counts as success. boolRequestDenied is set false on success and true on a denial;
            // every other outcome returns -2 and leaves that flag unchanged.
            try
            {
                int intWriteFlag = 0;
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_PRODUCT_ID;

                bool receiveResponseFlag;
                byte[] bytedata = new byte[0];

                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_PRODUCT_ID).ToString("X").TrimStart(padchar);
                //Modified on 7/28/06 for incorrect length returned for getting packet length
                int intPacketLength = XmlReaderPK.readPacketLengthSystemProgramming();
                if (intPacketLength == -1)
                    return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // This fixed value replaces the XML length read above, so the final length
                    // test uses 185 on this path.
                    SerialCommunicationManager.intPacketLength = 185;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    intPacketLength = SerialCommunicationManager.intPacketLength;

                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 186;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // Return -3 means the packet check failed; -1 and -2 come from the other exits.
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                if (byteResponseFromPanel == null)
                    return -1;
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    //Parse the response which is of expected length, the length read from Xml file
                    int intParseStatus = 0;// Product ID not required to be parsed into GUI.
                    // intParseStatus is fixed at 0, so a long-enough reply always takes this
                    // branch.
                    if (intParseStatus == 0)
                    {
                        // displaying different message for sys prog sending success/fail 
                        setDisplayOnListBox(strSystemProgrammingUploaded);
                        boolRequestDenied = false;
                        return 0;

                    }
                }
                else if (byteResponseFromPanel.Length == 15)
                {
                    // Only a 15-byte reply with value 21 at index 12 counts as a denial; shorter
                    // replies of any other length fall through to -2.
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        // displaying different message for sys prog sending success/fail 
                        setDisplayOnListBox(strSystemProgrammingRequestDenied);
                        boolRequestDenied = true;
                        return 0;
                    }
                }
                return -2;
            }

            catch (Exception exExc)
            {

                return -1;
            }
        }

        /// <summary>
        /// This function is used to upload DACT data- ES series panel only.
        /// This is different from upload DACT definition
        /// </summary>
        /// <returns> If everying goes fine then returns 0 else -1.</returns>
        ///
        private int uploadDACTData_ESseries()
        {
            // Uploads DACT data with one expected length, 234, used for both transport paths and
            // for the final length test. Returns 0 for a parsed reply or a denial, -2 for a parse
            // failure or an unexpected length, -1 on a lost carrier, null reply or exception, and
            // -3 when the packet check fails.
            try
            {
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_DACT_DATA;
                int intWriteFlag;
                bool receiveResponseFlag;
                byte[] bytedata = new byte[0];

                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_DACT_DATA).ToString("X").TrimStart(padchar);
                // Unlike the other uploads, the serial and modem paths share the same expected
                // length here.
                int intPacketLength = 234;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;



                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    // The modem branch sends one message, following the same pause, flag and write
                    // order as the other uploads.
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                if (byteResponseFromPanel == null)
                    return -1;
                if (byteResponseFromPanel.Length >= intPacketLength)
                {
                    // The second argument to parseDCATData is null in this call.
                    int intParseStatus = pack.parseDCATData(byteResponseFromPanel, null);
                    if (intParseStatus == 0)
                    {
                        // displaying different message for Dact sending success/fail 
                        setDisplayOnListBox(strDactDataUploaded);
                        return 0;
                    }

                }
                else if (byteResponseFromPanel.Length == 15)
                {
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        // displaying different message for Dact sending success/fail 
                        setDisplayOnListBox(strDactDataRequestDenied);
                        return 0;
                    }
                }
                return -2;
            }

            catch (Exception exExc)
            {

                return -1;
            }
        }

        /// <summary>
        /// Event codes are requested in two sections: the loop runs with count 1 and then 2,
        /// sending count as the single data byte. Each section expects 616 bytes on serial and 618
        /// on modem. Only a successful parse of section 2 returns 0; section 1's outcome is not
        /// checked, so a failed or short first section still moves on. Example: section 1 fails to
        /// parse and section 2 parses, so the result is 0 with the uploaded message; if both
        /// replies are short, the loop ends and returns -2.
        /// </summary>
        private int uploadEventcodeData()
        {
            try
            {
                int intWriteFlag;
                int intPacketLength;
                bool receiveResponseFlag;
                for (int count = 1; count < 3; count++)
                {


                    // The retry counter, program code and transaction code are set again on every
                    // pass, so each section starts from the same state.
                    CommunicationHelper.intRetries = 0;
                    intUploadProgCode = UploadProgramCode.UPLOAD_CODE_EVENT_CODE;
                    byte[] bytedata = new byte[1];
                    // Convert.ToByte turns the loop count 1 or 2 into the request's only data
                    // byte, which selects the section.
                    bytedata[0] = Convert.ToByte(count);
                    strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_EVENT_CODE).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        intWriteFlag = comMgr.Write(byteResponseFromPack);
                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = 616;
                        intPacketLength = SerialCommunicationManager.intPacketLength;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;

                        receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(300);
                        setModemFlags();
                        // isEventCodeUpload is raised only around the modem write and read and is
                        // lowered right after the response is copied; the serial path never sets
                        // it.
                        isEventCodeUpload = true;
                        ModemManagerAddressable.intPacketLength = 618;
                        intPacketLength = ModemManagerAddressable.intPacketLength;
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                        System.Threading.Thread.Sleep(100);
                        receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        isEventCodeUpload = false;
                    }
                    // A lost carrier in either section ends the whole upload with -1, even when
                    // section 1 already succeeded.
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                    receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!receiveResponseFlag)
                        return -3;

                    if (byteResponseFromPanel == null)
                        return -1;
                    // Here the denial test comes before the length test, so a 15-byte reply with
                    // 21 at index 12 ends the upload with 0 in either section.
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        // displaying different message for EventCode
                        setDisplayOnListBox(strEventCodeRequestDenied);
                        return 0;
                    }
                    if (byteResponseFromPanel.Length >= intPacketLength)
                    {

                        //Parse the response which is of expected length, the length read from Xml file
                        int intParseStatus = pack.parseEventCodeData(byteResponseFromPanel);
                        if (intParseStatus == 0)
                        {
                            // A successful parse of section 1 only continues the loop; the
                            // uploaded message and the return come after section 2.
                            if (count == 2)
                            {
                                setDisplayOnListBox(strEventCodeUploaded);
                                return 0;
                            }
                        }
                    }//end if - ends packet length check 
                }//end for loop for both the sections of event code
                return -2;

            }//end try
            catch (Exception exExc)
            {

                return -1;
            }//end catch
        }

        /// <summary>
        /// Uploads option data. The XML length gates the start with -1 and is then replaced by 63
        /// on serial or 65 on modem. Returns 0 when the reply parses, -2 for a parse failure or
        /// short reply, -1 on a lost carrier, null reply or exception, and -3 when the packet check
        /// fails.
        /// </summary>
        private int uploadOptionsData()
        {
            try
            {
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_OPTIONS;
                int intWriteFlag;
                bool receiveResponseFlag;
                byte[] bytedata = new byte[0];

                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_OPTIONS).ToString("X").TrimStart(padchar);
                //Modified on 7/28/06 for incorrect length returned for getting packet length
                int intPacketLength = XmlReaderPK.readPacketLengthOptionsData();
                if (intPacketLength == -1)
                    return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // The expected length is reassigned here, so the XML value matters only for
                    // the -1 check above.
                    SerialCommunicationManager.intPacketLength = 63;
                    intPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 65;
                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                if (byteResponseFromPanel == null)
                    return -1;
                // The 15-byte denial test sits inside the full-length branch, so it applies only
                // when the expected length is 15 or less.
                if (byteResponseFromPanel.Length >= intPacketLength)
                {

                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        // Different message for optin data request denied on download.
                        setDisplayOnListBox(strOptionDataRequestDenied);

                        return 0;
                    }
                    //Parse the response which is of expected length, the length read from Xml file
                    int intParseStatus = pack.parseOptionData(byteResponseFromPanel);
                    if (intParseStatus == 0)
                    {
                        setDisplayOnListBox(strOptionDataUploaded);
                        return 0;
                    }
                }
                else
                {

                    // For a short reply, when SerialCommunicationManager.boolNACKPackRecived is
                    // set and boolNACKPacketRecieved is not, the first flag is cleared and the
                    // denied message is shown; the method still returns -2. Both flags are static
                    // on the serial manager and are read here on the modem path too.
                    if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
                    {
                        SerialCommunicationManager.boolNACKPackRecived = false;
                        setDisplayOnListBox(strOptionDataRequestDenied);
                    }
                }
                return -2;
            }

            catch (Exception exExc)
            {

                return -1;
            }
        }

        /// <summary>
        /// Uploads the ANN bus block, following the same steps as uploadOptionsData but with its
        /// own upload code and fixed lengths of 412 on serial and 416 on modem. The reply is parsed
        /// with parseOptionData, and its success message is strANNBUSUploaded. The return codes
        /// match the options upload: 0 on a parsed reply or denial, -2 otherwise, -1 on a lost
        /// carrier or exception, and -3 when the packet check fails.
        /// </summary>
        private int uploadANNBusData()
        {
            try
            {
                // Modified upload method for new system programming
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = UploadProgramCode.UPLOAD_CODE_ANN_BUS; // Modified for NFPA
                int intWriteFlag;
                bool receiveResponseFlag;
                byte[] bytedata = new byte[0];

                strTransCode = Convert.ToInt32(UploadProgramCode.UPLOAD_CODE_ANN_BUS).ToString("X").TrimStart(padchar); // Modified for NFPA
                //Modified on 7/28/06 for incorrect length returned for getting packet length
                int intPacketLength = XmlReaderPK.readPacketLengthOptionsData();
                if (intPacketLength == -1)
                    return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, bytedata);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intWriteFlag = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 412;
                    intPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    // On the serial path, only this method waits 100 ms between setting the
                    // expected length and reading.
                    System.Threading.Thread.Sleep(100);

                    receiveResponseFlag = readResponseFromCommPort(byteResponseFromPack);



                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 416;
                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    System.Threading.Thread.Sleep(100);
                    receiveResponseFlag = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // Unlike the options upload, there is no null test between the packet check and
                // the length test.
                receiveResponseFlag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!receiveResponseFlag)
                    return -3;

                if (byteResponseFromPanel.Length >= intPacketLength)
                {

                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        // Different message for optin data request denied on download.
                        setDisplayOnListBox(strOptionDataRequestDenied);

                        return 0;
                    }
                    //Parse the response which is of expected length, the length read from Xml file
                    int intParseStatus = pack.parseOptionData(byteResponseFromPanel);
                    if (intParseStatus == 0)
                    {
                        setDisplayOnListBox(strANNBUSUploaded);
                        return 0;
                    }
                }
                else
                {

                    // A short reply follows the same NACK-flag handling as the options upload,
                    // showing the options denied text and returning -2.
                    if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
                    {
                        SerialCommunicationManager.boolNACKPackRecived = false;
                        setDisplayOnListBox(strOptionDataRequestDenied);
                    }
                }
                return -2;
            }

            catch (Exception exExc)
            {

                return -1;
            }
        }

    }
}
