/*
 * Requests security, zone and point configuration from a connected panel and parses each reply
 * into pack.udtFACP. Each upload forms a transaction code from a program code, wraps it with
 * pack.createTxPacket, and sends it on the transport chosen by
 * Connectionsettings.iFlagForAddressableCommunication. The reply in byteResponseFromPanel then
 * goes through checkPacketForCorrectnessAndCRC, a denial test on byte 12, a length test and a
 * pack.parse* call. All methods share form fields (transactionCode, byteRequest,
 * byteResponseFromPack, byteResponseFromPanel, INT_PACKETS_TO_READ) and static manager flags, so
 * each exchange overwrites what the previous one left. readUSB_NewESseries assembles byteDataRead
 * from 65-byte USB reports and can resize the read from the first report.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Data;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Honeywell.Zenvefen.PKPackage.GUI;
    using Honeywell.Zenvefen.PKPlus.Communication;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

    public partial class Upload_Download : Form
    {
        #region Upload Functions


        /// <summary>
        /// Method for uploading security data
        /// </summary>
        private int uploadSecurityData()
        {
            // Any exception below, including an index past the end of a short reply, is caught and
            // reported as -1. Other results are 0 on success, -2 for a short or unparsed reply and
            // -3 for a failed CRC check.
            try
            {
                // The retry count is a static on CommunicationHelper, so it is reset here rather
                // than carried over from an earlier transaction.
                CommunicationHelper.intRetries=0;
                // The zone uploads overwrite this same form field with ZONE_DATA.
                intUploadProgCode = UploadProgramCode.SECURITY_PASSWORD_DATA;
                bool flag;
                int intReadPacketLength;
                
                //Security Upload

                byte[] byteData = new byte[0];

                // The program code is formatted as uppercase hex and any leading padchar
                // characters are trimmed. FormTransactionCode then turns that string into
                // this.transactionCode by ref.
                strTransCode = UploadProgramCode.SECURITY_PASSWORD_DATA.ToString("X").TrimStart(this.padchar);

                // XmlReaderPK supplies the expected reply length, and -1 there aborts before
                // anything is sent. The serial and modem branches replace this value below with
                // fixed lengths.
                int intRetValue = XmlReaderPK.readPacketLengthSecurityData();
                if (intRetValue == -1)
                    return -1;
                intReadPacketLength = intRetValue;


                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                // The request carries no data bytes. The packet is kept in byteResponseFromPack,
                // which the serial and modem read helpers also receive as the packet that was
                // sent.
                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteData);
                // On the serial path the port is initialised, the packet written and the flags set
                // before the read. The read helper collects bytes in the static udtArrayResponse
                // list, which is then copied out into a new array.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)//for serial port
                {
                    comMgr.InitializeSerialPort();
                    int intWrite = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    // The fixed value 63 replaces the XML length, so the later length test for
                    // serial compares against 63.
                    SerialCommunicationManager.intPacketLength = 63;

                    //added to provide actual packet length for security data
                    intReadPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    // The read result held in flag is discarded when the CRC check below reassigns
                    // it.
                    flag = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM) //for addressable modem
                {
                    // The modem path pauses 300 ms before setting its flags. It expects 65 bytes,
                    // again replacing the XML length.
                    Thread.Sleep(300);
                    setModemFlags();

                    ModemManagerAddressable.intPacketLength = 65;
                    intReadPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;


                    // One packet is framed: createPacketForModemAddressable builds
                    // byteForSerialWriteAddR from the request, and that buffer is written as a
                    // single message.
                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);


                    // A 100 ms pause separates the write from the read. The modem manager's static
                    // response list is then copied out the same way as on the serial path.
                    Thread.Sleep(100);
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // Any transport value other than serial or modem lands here, so TCP/IP also
                    // goes through USBProcessing in this method. The security reply is read as 7
                    // packets.
                    INT_PACKETS_TO_READ = 7;
                    int intRetUsb = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    // -1 is a transport failure. -100 is turned into the security-specific
                    // request-denied message.
                    if (intRetUsb == -1)
                        return -1;
                    //added for request denied messages specific for each program code
                    else if (intRetUsb == -100)
                    {
                       setDisplayOnListBox(strSecurityRequestDenied);
                        return -1;
                    }
                }
                // The no-carrier flag is tested for every transport here, not only for the modem.
                if (this.bNoCarrierFlag)
                {
                    return -1;
                }
                // The reply is passed by ref, so the CRC check may replace byteResponseFromPanel
                // before the length test reads it.
                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!flag)
                    return -3;
                // A reply shorter than intReadPacketLength skips parsing. For example, on serial a
                // 40-byte reply is below 63 and ends in -2.
                if (byteResponseFromPanel.Length >= intReadPacketLength)
                {
                    // A reply of exactly 15 bytes whose byte 12 is 21 decimal counts as a denial.
                    // ToString gives the decimal text, so this is not 0x21. The method returns 0
                    // after showing the message.
                    if ((byteResponseFromPanel.Length == 15))
                    {
                        if (byteResponseFromPanel[12].ToString() == "21")
                        {
                            setDisplayOnListBox(strSecurityRequestDenied);
                            return 0;
                        }
                    }
                    // Only a 0 from parseSecurityData gives success. Any other value falls through
                    // to -2.
                    int intRetVal = pack.parseSecurityData(byteResponseFromPanel);
                    if (intRetVal == 0)
                    {
                        return 0;
                    }
                }
                else if (SerialCommunicationManager.boolNACKPackRecived & !SerialCommunicationManager.boolNACKPacketRecieved)
                {
                    SerialCommunicationManager.boolNACKPackRecived = false;
                    setDisplayOnListBox(strSecurityRequestDenied);
                }
                return -2;

            }
            catch (Exception objexc)
            {
                return -1;
            }
        }


        /// <summary>
        /// Method for uploading zone data
        /// </summary>
        private int uploadZoneData_ESseries()
        {
            try
            {
                // As in the security upload, the shared retry counter starts from zero for this
                // request.
                CommunicationHelper.intRetries = 0;
                //Zone Data Upload
                intUploadProgCode = UploadProgramCode.ZONE_DATA;
                bool flag;
                byte[] byteData = new byte[0];
                // The zone program code becomes the hex transaction string in the same way as in
                // the security upload.
                strTransCode = UploadProgramCode.ZONE_DATA.ToString("X").TrimStart(this.padchar);

                // This path uses a fixed expected length of 768 bytes instead of reading it from
                // XmlReaderPK.
                int intRetValue2 = 768;
                if (intRetValue2 == -1)
                    return -1;

                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                // The request goes into byteRequest, and byteResponseFromPack is left untouched.
                byteRequest = pack.createTxPacket("SOH", this.transactionCode, byteData);
                 // This method handles only USB and TCP/IP. The USB read is sized at 13 packets,
                 // and -100 becomes the zone denial message.
                 if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)//for USB
                    {
                    INT_PACKETS_TO_READ = 13;
                    int intRetUsb = USBProcessing(ref byteRequest, ref byteResponseFromPanel);
                    if (intRetUsb == -1)
                        return -1;
                    else if (intRetUsb == -100)
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        return -1;
                    }

                }
                 else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)//for TCP IP
                 {
                     // Clears the flag that lets readUSB_NewESseries resize its read from the
                     // first report's length. The flag stays cleared for later USB exchanges until
                     // something sets it again. TCP/IP reads 10 packets.
                     isDynamicUSBIntrface = false;
                     INT_PACKETS_TO_READ = 10;
                     int intRetTCPIP = this.TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);
                     if (intRetTCPIP == -1)
                         return -1;
                     else if (intRetTCPIP == -100)
                     {
                         setDisplayOnListBox(strZoneDataRequestDenied);
                         return -1;
                     }
                 }

                // A failed CRC check returns -3 before any byte of the reply is examined.
                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!flag)
                    return -3;
                // Replies of 15 bytes or more are screened on byte 12. A value of 21 decimal means
                // the request was denied, and 0xAA means a verification timeout. Both show two
                // messages and return -10.
                if ((byteResponseFromPanel.Length >= 15))
                {
                    if ((byteResponseFromPanel[12].ToString() == "21"))
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        setDisplayOnListBox(strUploadFailed);
                        return -10;
                    }

                    if ((byteResponseFromPanel[12] == 0xAA))//Hexadecimal for 170
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        setDisplayOnListBox(strUploadFailed);
                        return -10;
                    }
                }
                // Parsing happens only once at least 768 bytes arrived. A shorter reply, or a
                // non-zero result from parseZoneData, returns -1.
                if (byteResponseFromPanel.Length >= intRetValue2)
                {
                    if ((byteResponseFromPanel.Length == 15))
                    {
                        if (byteResponseFromPanel[12].ToString() == "21")
                        {
                            setDisplayOnListBox(strZoneDataRequestDenied);
                            return -10;
                        }
                    }
                    //parse returned data and fill in FACP class
                    int intRetValue = pack.parseZoneData(byteResponseFromPanel);
                    if (intRetValue == 0)
                    {
                        setDisplayOnListBox(strZoneDataUploaded);
                        return 0;
                    }
                }
                return -1;
            }
            catch (Exception objexc)
            {
                // Any exception during the exchange or parse becomes -1.
                return -1;
            }
        }

        /// <summary>
        /// Sends transaction 0x3022 with no data over USB or TCP/IP and expects a one-packet reply.
        /// It returns -2 when byte 11 of the reply is 0 and the end message is shown. It returns -3
        /// on a failed CRC check and -1 in every other case, including exceptions.
        /// </summary>
        private int SendEnd_Load_ESseries()
        {
            try
            {
                bool flag;
                byte[] byteData = new byte[0];
                // The constant is formatted as hex and trimmed just like the program codes in the
                // upload methods.
                strTransCode = 0x3022.ToString("X").TrimStart(this.padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);
                byteRequest = pack.createTxPacket("SOH", this.transactionCode, byteData);
                
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)//for USB
                    {
                        // Both transports read a single packet, and -100 is reported with the
                        // end-download denial message.
                        INT_PACKETS_TO_READ = 1;

                    int intRetUsb = USBProcessing(ref byteRequest, ref byteResponseFromPanel);

                    if (intRetUsb == -1)
                        return -1;
                    //added for request denied messages specific for each program code
                    else if (intRetUsb == -100)
                    {
                        setDisplayOnListBox(strEndDownloadDenied);
                        return -1;
                    }

                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)//for TCP IP
                {
                    INT_PACKETS_TO_READ = 1;
                    // CCP_Polling_Messages is called before the TCP request, as it is around the
                    // point-data requests.
                    CCP_Polling_Messages();
                    int intRetTCPIP = TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);

                    if (intRetTCPIP == -1)
                        return -1;
                    //added for request denied messages specific for each program code
                    else if (intRetTCPIP == -100)
                    {
                        setDisplayOnListBox(strEndDownloadDenied);
                        return -1;
                    }
                }


                // The CRC check runs before the null or empty test on the reply.
                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!flag)
                    return -3;

                // A reply that is null or empty after the CRC step counts as failure.
                if ((byteResponseFromPanel == null) || (byteResponseFromPanel.Length == 0))
                    return -1;

                if ((byteResponseFromPanel.Length >= 11))
                {
                    // Byte 11 equal to 0 is the only outcome this method treats as acknowledged.
                    // Here that means returning -2, not 0.
                    if (((int)byteResponseFromPanel[11]) == 0)
                    {
                        setDisplayOnListBox(strEndDownloaded);
                        return -2;
                    }
                }

                return -1;
            }
            catch (Exception objexc)
            {
                return -1;
            }
        }


        /// <summary>
        /// Zone upload for serial, modem and a final branch that uses USBProcessing for any other
        /// transport. The expected length comes from XmlReaderPK and can be adjusted per transport.
        /// Return codes are 0 for parsed data, -3 for a failed CRC check, -10 for a screened denial
        /// or timeout, and -1 otherwise.
        /// </summary>
        private int uploadZoneData()
        {
            try
            {
                CommunicationHelper.intRetries = 0;
                //Zone Data Upload
                intUploadProgCode = UploadProgramCode.ZONE_DATA;
                bool flag;
                int intReadPacketLength;
                byte[] byteData = new byte[0];
                strTransCode = UploadProgramCode.ZONE_DATA.ToString("X").TrimStart(this.padchar);

                // An XML length of -1 aborts before any request is built.
                int intRetValue2 = XmlReaderPK.readPacketLengthZoneData();
                if (intRetValue2 == -1)
                    return -1;
                intReadPacketLength = intRetValue2;

                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                byteRequest = pack.createTxPacket("SOH", this.transactionCode, byteData);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)//for serial port
                {
                    
                    // On serial the XML length is read again into the serial manager, and
                    // dynamic-packet mode is switched on so the manager does not enforce that
                    // length while reading.
                    comMgr.InitializeSerialPort();
                    int intWrite2 = comMgr.Write(byteRequest);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = XmlReaderPK.readPacketLengthZoneData();
                    intReadPacketLength = SerialCommunicationManager.intPacketLength;
                    //added to skip checking for length of received packet, as it is dynamic for zone data
                    SerialCommunicationManager.isDynamicPacket = true;
                    flag = readResponseFromCommPort(byteRequest);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)//for addressable modem
                {
                    // On the modem path the same 300 ms pause and modem flags come first. The XML
                    // length is then copied into the modem manager.
                    Thread.Sleep(300);
                    setModemFlags();

                    ModemManagerAddressable.intPacketLength = XmlReaderPK.readPacketLengthZoneData();
                    intReadPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    //added to provide actual packet length for zone data
                    intReadPacketLength = ModemManagerAddressable.intPacketLength;
                    //if panel model is not 4208, add 3 bytes to read packet length.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050 )
                    {
                        ModemManagerAddressable.intPacketLength = ModemManagerAddressable.intPacketLength + 3;
                    }

                    int intModemWrite = 0;
                    // There are three write paths. When both the baud-fix flag and firmware 1 are
                    // set, a copy of the request is framed into byteForSerialWriteAddR. For
                    // revision 4 or an MS_9050 the 9050-specific writer gets a copy of the
                    // request. In all other cases byteRequest is framed directly.
                    if(ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                    {
                        byteResponseFromPack = new byte[byteRequest.Length];
                        byteRequest.CopyTo(byteResponseFromPack, 0);
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                        intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {

                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(intNumberofPackets, byteRequest);
                            intModemWrite = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        else
                        {
                            byteResponseFromPack = new byte[byteRequest.Length];
                            byteRequest.CopyTo(byteResponseFromPack, 0);
                            intModemWrite = modemWriteForSingleMessage9050(byteResponseFromPack);
                        }

                    }
                    
                    // After a 100 ms pause the modem response list is copied out, as in the
                    // security upload.
                    System.Threading.Thread.Sleep(100);
                    flag = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                 }
                 else
                 {
                     // Any transport other than serial or modem, including TCP/IP, reads 4 packets
                     // through USBProcessing.
                     INT_PACKETS_TO_READ = 4;
                     int intRetUsb = USBProcessing(ref byteRequest, ref byteResponseFromPanel);
                     if (intRetUsb == -1)
                         return -1;
                       //added for request denied messages specific for each program code
                    else if (intRetUsb == -100)
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        return -1;
                    }

                 }


                // The carrier flag is checked only for the modem, and the port-closed flag only
                // for serial.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    if (this.bNoCarrierFlag)
                    {
                        return -1;
                    }
                }                    
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    if (this.bComClosed)
                    {
                        return -1;
                    }
                }
                // Only the serial path rejects a null or empty reply before the CRC check.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    if (byteResponseFromPanel == null)
                        return -1;

                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                }
              
                flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!flag)
                    return -3;
                // The byte-12 screening here is the same as in uploadZoneData_ESseries: 21 decimal
                // means denial and 0xAA means timeout, and both return -10.
                if ((byteResponseFromPanel.Length >= 15))
                {
                    if ((byteResponseFromPanel[12].ToString() == "21"))
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        setDisplayOnListBox(strUploadFailed);
                        return -10;
                    }

                    if ((byteResponseFromPanel[12] == 0xAA))//Hexadecimal for 170
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        setDisplayOnListBox(strUploadFailed);
                        return -10;
                    }
                }
                // Parsing needs at least the unadjusted expected length. A shorter reply, or a
                // non-zero result from parseZoneData, ends in -1.
                if (byteResponseFromPanel.Length >= intReadPacketLength)
                {
                    if ((byteResponseFromPanel.Length == 15))
                    {
                        if (byteResponseFromPanel[12].ToString() == "21")
                        {
                            setDisplayOnListBox(strZoneDataRequestDenied);
                            return -10;
                        }
                    }

                    //parse returned data and fill in FACP class
                    int intRetValue = pack.parseZoneData(byteResponseFromPanel);
                    if (intRetValue == 0)
                    {
                        setDisplayOnListBox(strZoneDataUploaded);
                        return 0;
                    }
                }
                return -1;
            }
            catch (Exception objexc)
            {
                return -1;
            }
        }
        /// <summary>
        /// Method for uploading point data
        /// </summary>
        private int uploadPointData()
        {
            // Starts as true and is set to false only when the user declines to overwrite an
            // existing saved configuration.
            bIsOverwritten = true;
            try
            {
                // Reads the point data in up to 12 loop requests, then custom data and
                // adjective/noun data. It then stores the assembled FACP in the database unless
                // bIsNFPAComm is set.
                CommunicationHelper.intRetries = 0;
                //Point Upload
                ProtocolManager.udtDetectorConfiguration = new System.Collections.ArrayList();
                ProtocolManager.udtModulesConfiguration = new System.Collections.ArrayList();
                this.setDisplayOnListBox(strPointDataUploading);
                this.Cursor = Cursors.WaitCursor;
                bool flag;
                int intRetValue = 0;
                int intReadPacketLength = 0;
                // Odd request numbers get 0x23CF and even ones get 0x2443, and the unused
                // thirteenth slot stays 0.
                int[] arrPointPC = new int[13];
                for (int i = 1; i <= 12; i++)
                {
                    if (((i == 1) || (i == 5) || (i == 9)) || ((i == 3) || (i == 7) || (i == 11)))
                    {
                        arrPointPC[i - 1] = 0x23CF;
                    }
                    else if (((i == 2) || (i == 6) || (i == 10)) || ((i == 4) || (i == 8) || (i == 12)))
                    {
                        arrPointPC[i - 1] = 0x2443;
                    }
                }

                // Each pass sends one POINT_DATA request, numbered 1 to 12.
                for (int i = 1; i <= 12; i++)
                {
                    // Panel types 5 and 6, or any of the 4.0, 4.2, 4.3 and 5.0 firmware flags,
                    // limit the loop to requests 1 to 4.
                    if ((CustomerDetail.objPanelRevision.intPanelType == 5 || CustomerDetail.objPanelRevision.intPanelType == 6 || ProtocolManager.bool40versionFirmware || ProtocolManager.bool42versionFirmware || ProtocolManager.bool43versionFirmware || ProtocolManager.bool50versionFirmware) && i > 4)
                        continue;

                    int intLoopAddress = 0;
                    // The loop address alternates in pairs. Requests 1, 2, 5, 6, 9 and 10 use
                    // address 1, and requests 3, 4, 7, 8, 11 and 12 use address 2.
                    if (((i == 1) || (i == 5) || (i == 9)) || ((i == 2) || (i == 6) || (i == 10)))
                    {
                        intLoopAddress = 1;
                    }
                    else if (((i == 3) || (i == 7) || (i == 11)) || ((i == 4) || (i == 8) || (i == 12)))
                    {
                        intLoopAddress = 2;
                    }
                    int intStringToUse = 0;
                    // Odd requests use string 1 and even ones use string 2. For example, request 7
                    // uses loop address 2 and string 1.
                    if ((i % 2) == 0)
                        intStringToUse = 2;
                    else
                        intStringToUse = 1;

                    this.byteResponseFromPack = new byte[3];//To send point loop address as 3rd byte
                    // Byte 0 carries the request number i. setDataBytesForPointUpload then fills
                    // the buffer by ref according to intStringToUse.
                    this.byteResponseFromPack[0] = System.Convert.ToByte(i);


                    //data for point upload at address = final reduction in upload time
                    CommunicationHelper.setDataBytesForPointUpload(ref this.byteResponseFromPack, intStringToUse);

                    this.strTransCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(this.padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                    // createTxPacket replaces the three-byte data buffer with the full framed
                    // packet, held in the same field.
                    byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteResponseFromPack);
                    

                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)//for USB
                    {
                        //as changed new message size point upload at address
                        if (intStringToUse == 1)
                        {
                            // String-2 replies are read with more packets than string-1 replies:
                            // 146 against 144 on USB, and 118 against 117 on TCP/IP.
                            INT_PACKETS_TO_READ = 144;
                        }
                        else
                        {
                            INT_PACKETS_TO_READ = 146;
                        }
                            

                        int intRetUsb = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                       
                        if (intRetUsb == -1)
                            return -1;
                        //added for request denied messages specific for each program code
                        else if (intRetUsb == -100)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            return -1;
                        }

                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)//for TCP IP
                    {
                        // Dynamic USB resizing is switched off, and CCP_Polling_Messages runs
                        // before each TCP request.
                        isDynamicUSBIntrface = false;
                        if (intStringToUse == 1)
                        {
                            INT_PACKETS_TO_READ = 117;
                        }
                        else
                        {
                            INT_PACKETS_TO_READ = 118;
                        }
                        CCP_Polling_Messages();
                        int intRetTCPIP = this.TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                        
                        if (intRetTCPIP == -1)
                            return -1;
                            //added for request denied messages specific for each program code
                        else if (intRetTCPIP == -100)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                            return -1;
                        }
                    }
                    
                    

                    // A denial on byte 12, value 21, is only reported here. The loop still goes on
                    // to the parse condition below.
                    if (byteResponseFromPanel != null)
                    {
                        if (byteResponseFromPanel[12] == 21)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                        }
                    }
                    // intReadPacketLength stays 0 throughout this method. So for any reply that is
                    // not null, Length >= intReadPacketLength holds, and the firmware and i == 2
                    // alternatives do not narrow the condition.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3 || byteResponseFromPanel.Length >= intReadPacketLength || i == 2 && byteResponseFromPanel.Length == intReadPacketLength-100)
                    {
                        flag = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                        if (!flag)
                            return -3;
                        if (byteResponseFromPanel == null)
                            return -1;
                        //parse returned data and fill in FACP class
                        intRetValue = pack.parsePointForloops(byteResponseFromPanel, intLoopAddress, 1, ds);
                        if (intRetValue == -1)
                            return -1;
                        // The number shown is the position within a group of four: i, i-4 or i-8.
                        // For example, request 6 shows 2 followed by the loop-2 message.
                        if (i <= 4)
                            setDisplayOnListBox(System.Convert.ToString(i) + strPointNumberUploadedLoop1_ESseries);
                        else if (i > 4 && i <= 8)
                        {
                            setDisplayOnListBox(System.Convert.ToString(i - 4) + strPointNumberUploadedLoop2_ESseries);
                        }

                        else
                        {
                            setDisplayOnListBox(System.Convert.ToString(i - 8) + strPointNumberUploadedLoop3_ESseries);
                        }
                    }
                    // The loop-complete messages appear after requests 4, 8 and 12 even when the
                    // parse condition was false.
                    if (i == 4)
                    {
                        setDisplayOnListBox(strPointLoop1Uploaded);
                    }
                    else if (i == 8)
                        setDisplayOnListBox(strPointLoop2Uploaded);
                    else if (i == 12)
                        setDisplayOnListBox(strPointLoop3Uploaded);

                    //end for
                }

                // Device info is merged into the FACP with argument 3 for USB and 4 for TCP/IP. On
                // other transports intRetValue keeps the last parse result.
                CCP_Polling_Messages();

                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)//for USB
                {
                    intRetValue= pack.fillFACPWithDeviceInfo(3);

                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)//for TCP IP
                {
                    intRetValue = pack.fillFACPWithDeviceInfo(4);
                }


                CCP_Polling_Messages();


                if (intRetValue == -1)
                    return -1;

                //Custom Data Upload

                //added to skip from checking length
                SerialCommunicationManager.isDynamicPacket=false;
                ModemManagerAddressable.isDynamicPacket = false;
                //ends here
                

                this.byteResponseFromPack = new byte[3];//To send point loop address as 3rd byte
                // Request number 13, with no loop or string bytes set here, asks for custom data
                // with the same POINT_DATA transaction code.
                this.byteResponseFromPack[0] = System.Convert.ToByte(13);


                this.strTransCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(this.padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref this.transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", this.transactionCode, byteResponseFromPack);
                
                // The custom-data reply is read as 7 packets on USB and 6 on TCP/IP, with the same
                // -1 and -100 handling as the loop requests.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)//for USB
                {
                    INT_PACKETS_TO_READ = 7;

                    int intRetUsb = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    
                    if (intRetUsb == -1)
                        return -1;
                        //added for request denied messages specific for each program code
                    else if (intRetUsb == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                        return -1;
                    }

                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)//for TCP IP
                {
                    INT_PACKETS_TO_READ = 6;
                    CCP_Polling_Messages();
                    isDynamicUSBIntrface = false;
                    int intRetTCPIP = this.TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (intRetTCPIP == -1)
                        return -1;
                        //added for request denied messages specific for each program code
                    else if (intRetTCPIP == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                        return -1;
                    }

                }

                    
                if (byteResponseFromPanel == null)
                    return -1;

                int intCheckPacketLength = byteResponseFromPanel.Length;

                // The saved message below is shown whatever parseCustomData returns, since
                // intRetValue is reassigned later.
                intRetValue = pack.parseCustomData(byteResponseFromPanel);

                setDisplayOnListBox(strCustomUploadDataSaved);
                CCP_Polling_Messages();
                if (byteResponseFromPanel != null)
                {
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }

                this.Cursor = Cursors.Default;

                //new part try to upload other customer data.
                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                // Two passes: pass 0 runs with bADJECTIVE_OR_NOUN false and pass 1 with it true.
                // On TCP/IP each pass only polls, and other transports call
                // uploadCustomAdjectiveNoun_40 with the pass index. Exceptions are ignored per
                // pass, so a failing pass does not stop the other.
                for (int i = 0; i < 2; i++)
                {
                    if (i == 1)
                    {
                        ProtocolManager.bADJECTIVE_OR_NOUN = true;
                    }

                    try
                    {
                        if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                        {
                            
                            CCP_Polling_Messages();
                        }
                        else
                        {
                            int intRetAdjNoun = this.uploadCustomAdjectiveNoun_40(i);
                        }
                        
                    }
                    catch { }
                }

                // The flag is put back to false after both passes.
                ProtocolManager.bADJECTIVE_OR_NOUN = false;

                this.Cursor = Cursors.Default;
                // A request denied anywhere earlier adds the message that the data can't be
                // stored, but saving is still attempted below.
                if (this.boolRequestDenied)
                    setDisplayOnListBox(strUploadedDataCantStored);




                //changes for 5 section codes
                //Changes for console upload

                //No need to store panel configuration data if console is connected
                if ( !SystemInformation.bIsNFPAComm )
                {

                //added to store the panel revision
                pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;

                    //added for uploaded configuration
                (pack.udtFACP.systemConfigData).boolUploadedConfig = true;
                
                // Store the FACP configuration data into the Database 
                    try
                    {
                        // Exceptions while filling the common fields are ignored so the insert
                        // still runs.
                        this.udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                        this.udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                    }
                    catch (Exception ex1) { }

                // Insert result 0 means saved. Result 3 means a configuration already exists for
                // this customer and the user is asked whether to overwrite. Any other result shows
                // nothing and the method returns 0.
                intRetValue = this.udtManager.insertConfigurationData(CustomerDetail.intCustId, strSavedMessage,FACPType.upload, "No", ref pack.udtFACP);
                if (intRetValue == 0)
                {
                    setDisplayOnListBox(strUploadDataSavedInDB);
                    this.boolFlagForCheckConfig = true;
                }
                else if (intRetValue == 3)
                {
                    // On Yes the common fields are filled again and the configuration is updated.
                    // The saved message is shown whatever updateConfigurationData returns.
                    if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                            try
                            {
                                this.udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                                this.udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                            }
                            catch (Exception ex2) { }

                            intRetValue = this.udtManager.updateConfigurationData(
                            CustomerDetail.intCustId, strSavedMessage,
                            ref pack.udtFACP);
                        setDisplayOnListBox(strUploadDataSavedInDB);
                    }
                    else
                    {
                            // Declining leaves the existing record and returns 0, with
                            // bIsOverwritten set to false.
                            this.bIsOverwritten = false;
                            return 0;
                    }

                }
                }

                return 0;
            }
            catch (Exception objexc)
            {
                // Any exception, including one from the database calls, gives -1. The finally
                // block still runs.
                return -1;
            }
            finally
            {
                // On every exit, including early returns and exceptions, bIS_PreV4_0PointDownload
                // is cleared for firmware 1 with panel type 1 or 2, and for firmware 3.
                if ((ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == 1) || ProtocolManager.iFirmwareVer_For_Panels == 3)
                {
                    bIS_PreV4_0PointDownload = false;
                }
                if (ProtocolManager.iFirmwareVer_For_Panels == 1 &&
                    CustomerDetail.objPanelRevision.intPanelType == 2)
                {
                    bIS_PreV4_0PointDownload = false;
                }
            }
        }
        #endregion
        #region USB INTERFACE

        /// <summary>
        /// Reads iPacketToRead USB reports into the field byteDataRead. It returns 0 on success, -1
        /// on an empty read or any exception, and -100 when the first report carries the panel-busy
        /// pattern.
        /// </summary>
        private int readUSB_NewESseries(int iPacketToRead)
        {
            try
            {
                
                // During a DACT download every read starts with an extra 500 ms pause.
                if (bInDACTDownload)
                {
                    Thread.Sleep(500);
                    
                }

                // A single-packet read keeps the whole 65-byte report, including its first byte.
                if (iPacketToRead == 1)
                {

                    byteDataRead = new byte[65];

                    // The history-clear delay is one-shot: the flag is cleared before the 50 ms
                    // pause.
                    if (bHistoryClearUpload)
                    {
                        bHistoryClearUpload = false;
                        Thread.Sleep(50);
                    }
                   
                    byte[] byteData = usbManager.Custom_ReadFile(65, this.intReadHandle, USBAccess.devicepathName);

                    Thread.Sleep(100);
                    if (byteData == null || byteData.Length == 0)
                    {
                        return -1;
                    }
                    byteData.CopyTo(byteDataRead, 0);

                }
                else if (iPacketToRead > 1)
                {
                    // A multi-packet read drops the first byte of each 65-byte report and stores
                    // 64 bytes at offset index*64. For example, 3 packets make a 192-byte buffer,
                    // and the third report fills bytes 128 to 191.
                    int intReadLength = 65;
                    int intBufferIndex = 0;
                    intReadLength = iPacketToRead * 64;
                    byteDataRead = new byte[intReadLength];
                    for (int intUsbRetryCounter = 0; intUsbRetryCounter < iPacketToRead; intUsbRetryCounter++)
                    {
                        intBufferIndex = intUsbRetryCounter * 64;
                        Thread.Sleep(10);
                        try
                        {

                            byte[] byteData = usbManager.Custom_ReadFile(65, this.intReadHandle, USBAccess.devicepathName);
                            
                           
                            if (byteData == null || byteData.Length == 0)
                            {
                                    return -1;
                            }
                            //added for cntrlcodeerrormsgbox

                            if (intUsbRetryCounter == 0)
                            {
                                int intLength = Honeywell.Zenvefen.PSTools.Globals.Shared.convertBytesPanelQuery(byteData, 11);

                                // Only the first report is tested. If byte 13 is 21, 0xAA or 0x1b
                                // and byte 12 is 0x01, the read stops with -100.
                                if (byteData[13] == 21 || byteData[13] == 0xAA || byteData[13] == 0x1b)
                                {
                                    //if return is for 'panel busy'
                                    if (byteData[12] == 0x01)
                                    {
                                        return -100;
                                    }
                                }
                            }
                                //Added for checking NAK from panel for 'product number' parameter
                            if (bInProductID && intUsbRetryCounter == 0)
                            {
                                // While bInProductID is set, the first report is decoded as ASCII.
                                // Text containing strMS_5UD or strMS_10UD ends the read with -1.
                                // Otherwise the flag is cleared, so the check happens once.
                                ASCIIEncoding encoding = new ASCIIEncoding();
                                string strProdId = encoding.GetString(byteData);
                                if (strProdId.Contains(strMS_5UD) || strProdId.Contains(strMS_10UD))
                                {
                                    //If received frame is for NAK packet, terminate execution and return error.
                                    return -1;
                                }
                                bInProductID = false;
                            }


                            #region dynamic Packet
                            // With the dynamic flag set, the first report's data length decides
                            // the packet count: length/65 in integer division, plus 1. For
                            // example, a length of 300 gives 4 + 1 = 5 packets.
                            if (isDynamicUSBIntrface && intUsbRetryCounter == 0)
                                {
                                    float intRetValue2 = 0, intPackageCount = 0;
                                    int intFirst = findDataLength(byteData);
                                    intRetValue2 = intFirst;
                                    intFirst = System.Convert.ToInt32(intFirst / 65) + 1;

                                    //BEGIN 9109
                                    iPacketToRead = intFirst;
                                    // When the count is 4 or 9 it is raised by one, since length
                                    // is greater than length/64 for any positive length. For
                                    // example, 200 gives 3 + 1 = 4 and then 5.
                                    if (iPacketToRead == 4 || iPacketToRead == 9)
                                    {
                                        intPackageCount = intRetValue2 / 64;
                                        if (intRetValue2 > intPackageCount)
                                            iPacketToRead++;

                                    }
                                    //END
                                    byteDataRead = new byte[iPacketToRead * 65];
                                    // INT_PACKETS_TO_READ is set one higher than the new count
                                    // whenever that count is positive.
                                    if (iPacketToRead > 0)
                                        INT_PACKETS_TO_READ = iPacketToRead+1;
                                    else
                                        INT_PACKETS_TO_READ = iPacketToRead;
                                }
                            #endregion

                            // The first byte of each report is skipped, and the next 64 bytes land
                            // at this report's offset.
                            Array.Copy(byteData, 1, byteDataRead, intBufferIndex, 64);
                        }
                        catch
                        {
                            return -1;
                        }
                    }

                }

                return 0;
            }
            catch (Exception objexc)
            {
                return -1;
            }
        }
        #endregion USB INTERFACE
    }
}
