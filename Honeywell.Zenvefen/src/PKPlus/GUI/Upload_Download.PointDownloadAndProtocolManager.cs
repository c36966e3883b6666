using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : Form
    {
        #region Variables
        #endregion
        /// <summary>
        /// This method will take loop xml as input and will download each loop xml to the panel separately.
        /// </summary>
        /// <returns>int to check the success or failure</returns>
        private int downloadPointData()
        {
            // Return codes are 0 when every stage finishes, -1 for most failures, -3 when a loop-1
            // reply fails the packet and CRC check or 3021 returns -3, and -100 when the custom
            // list is refused. Any exception thrown in any stage is caught below and also gives
            // -1.
            try
            {
                bool success;

                // Two cases go to downloadPointData_40, and its result is returned as is: a type 1
                // panel with firmware 5, and a type 2 panel with firmware 6. Every other V4
                // combination falls through to the sequence below.
                if (isV4Panel)
                {
                    if (CustomerDetail.objPanelRevision.intPanelType == 1 &&
                        ProtocolManager.iFirmwareVer_For_Panels == 5)
                    {
                        int retValue1 = downloadPointData_40();
                        return retValue1;
                    }
                    if (CustomerDetail.objPanelRevision.intPanelType == 2 &&
                        ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        int retValue1 = downloadPointData_40();
                        return retValue1;
                    }
                }
                success = false;
                // The shared download code is set here, but create3021Packet overwrites it with
                // DOWNLOAD_R2_9050_DEVICE_DATA when it runs.
                intDownloadProgCode = DownloadProgramCode.DOWNLOAD_POINT_PROGAM;
                
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                this.Refresh();
                int packetLength = 0;
                // readPacketLengthForPoints fills this nine-element array by reference, and
                // element 8 later bounds the loop-1 packet loop.
                int[] arrintString = new int[9];
                int retVal = XmlReaderPK.readPacketLengthForPoints(ref arrintString); //To calculate the packetlength
                if (retVal == -1) return -1;

                // The 3021 request is sent for any panel that is not type 3 with firmware other
                // than 1, and also for a type 2 panel with firmware 1. For example, a type 1 panel
                // with firmware 1 sends nothing, and a type 3 panel never sends it.
                if (CustomerDetail.objPanelRevision.intPanelType != 3 && ProtocolManager.iFirmwareVer_For_Panels != 1)
                //Sending 3021 packet to read the EEPROM data
                {
                    retVal = create3021Packet();
                }

                if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == 2)
                //Sending 3021 packet for 9050 3.X
                {
                    retVal = create3021Packet();
                }
                // Only -1 and -3 stop the download. A -2 or -4 from create3021Packet lets the loop
                // run. When no 3021 request was sent, retVal still holds the
                // readPacketLengthForPoints result, which has already passed the -1 test.
                if (retVal == -1) return retVal;
                if (retVal == -3) return retVal;
                // The count starts at 1 and stops before arrintString[8]. A value of 5 gives
                // packets 1 to 4, and a value of 1 or less sends no loop-1 packets.
                for (int intCount = 1; intCount < arrintString[8]; intCount++)
                {
                    int intDeviceCode = 0;
                    // On panels other than type 3, counts 1–2 map to device code 1 and counts 3–4
                    // to device code 2. On type 3, count 1 gives 1 and count 2 gives 2. Any higher
                    // count keeps device code 0.
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)
                    {
                        if (intCount == 1 || intCount == 2)
                            intDeviceCode = 1;
                        else if (intCount == 3 || intCount == 4)
                            intDeviceCode = 2;
                    }
                    else
                    {
                        if (intCount == 1)
                            intDeviceCode = 1;
                        else if (intCount == 2)
                            intDeviceCode = 2;
                    }

                    this.Refresh();
                    int nPanelNumber = 0; //ES 6x
                    if (Owner != null)
                    {
                        Owner.Refresh();
                    }

                    // For revision IDs 5 and 6, odd counts go to panel number 1 and even counts to
                    // panel number 2. Every other revision passes 0.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        if (intCount % 2 == 0) nPanelNumber = 2;
                        else nPanelNumber = 1;
                    }

                    byteResponseFromPack = pack.createPointProgrammingDataPacket(intCount, intDeviceCode, nPanelNumber);
                    // A null body from pack ends the whole download with -1 before anything is
                    // sent for this count.
                    if (byteResponseFromPack == null) return -1;
                    // The transaction code is the hex text of the point program code with leading
                    // padchar characters trimmed, then formed into transactionCode by
                    // CommunicationHelper.
                    strTransCode = ((int)DownloadProgramCode.DOWNLOAD_POINT_PROGAM).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                    //Adding <CR> for creating the packet to be sent to the panel
                    byte[] pktArray = new byte[byteResponseFromPack.Length + 1];
                    byteResponseFromPack.CopyTo(pktArray, 0);
                    // The serial and modem writes below send pktArray, which is the framed packet
                    // plus a trailing carriage return byte (0x0d).
                    pktArray[byteResponseFromPack.Length] = 0x0d;
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL) //for addressable panels with COM Port as Communication media
                    {
                        // Serial path: the port is initialised on every packet before the write,
                        // and the reply is then read into SerialCommunicationManager's shared
                        // response list.
                        comMgr.InitializeSerialPort();
                        int iLength = comMgr.Write(pktArray);

                        setCommFlags();
                        //intPacketLength is the packet length for packet socket communication to the panel
                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == -1) return -1;

                        // packetLength records the 15-byte minimum used below, before byte 12 of
                        // the reply is read.
                        packetLength = SerialCommunicationManager.intPacketLength;
                        success = readResponseFromCommPort(byteResponseFromPack);
                        // A type 2 panel with firmware 1 gets an extra one-second pause after the
                        // read, before the response list is copied.
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == 2)
                        {
                            Thread.Sleep(1000);
                        }
                        // The reply is copied out of the shared list so that later reads do not
                        // change the bytes checked below.
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM) //for addressable panels with Modem Port as Communication media
                    {
                        // Modem path: a 300 ms pause, then the modem flags are set before the
                        // expected reply length is chosen.
                        Thread.Sleep(300);
                        setModemFlags();
                        // SERIES_40 panels and MS 9050 modems expect 15 bytes, and every other
                        // modem panel expects 16.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (long)TypesOfPanels.SERIES_40 || ModemManagerAddressable.bIsMS_9050)
                        {
                            ModemManagerAddressable.intPacketLength = 15;
                        }
                        else
                        {
                            ModemManagerAddressable.intPacketLength = 16;
                        }

                        if (ModemManagerAddressable.intPacketLength == -1) return -1;
                        int retVal1 = 0;
                        packetLength = ModemManagerAddressable.intPacketLength;
                        // Other panels are split into 256-byte chunks before sending. iPackets is
                        // length/256 + 1, so a 300-byte packet gives 2 and a 255-byte packet gives
                        // 1. createPacketForModemAddressable builds the chunks, and
                        // modemWriteForSingleMessage sends byteForSerialWriteAddR.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (long)TypesOfPanels.SERIES_40 && !ModemManagerAddressable.bIsMS_9050)
                        {
                            intNumberofPackets = 1;
                            if (pktArray != null)
                            {
                                int iPackets = Convert.ToInt32((pktArray.Length / 256) + 1);//if modulus %=0condition fails then length gets increase by 1 
                                createPacketForModemAddressable(iPackets, pktArray);
                                intNumberofPackets = iPackets;
                                retVal1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            }
                        }
                        else
                        {
                            // SERIES_40 and 9050 panels send the whole packet in one write.
                            // byteResponseFromPack is replaced with a copy that includes the
                            // carriage return.
                            byteResponseFromPack = new byte[pktArray.Length];
                            pktArray.CopyTo(byteResponseFromPack, 0);
                            retVal1 = modemWriteForSingleMessage9050(pktArray);
                        }

                        Thread.Sleep(100);
                        // The reply is read and then copied from ModemManagerAddressable's shared
                        // list, as in the serial branch.
                        success = readResponseFromModem(pktArray);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    // A lost modem carrier or a closed serial port ends the download with -1.
                    // Connection types that are neither serial nor modem skip both tests.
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
                    // checkPacketForCorrectnessAndCRC takes the reply by reference and may replace
                    // it, so the null and length tests come after it.
                    success = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel); //To Check acknowledgment, packet structure and CRC
                    if (!success) return -3;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0) return -1;
                    if (byteResponseFromPanel.Length >= packetLength)
                    {
                        // Byte 12 can only be read here because packetLength is at least 15. A
                        // BAD_CRC status clears the shared NACK flag, shows the denial message and
                        // stops with -1.
                        if (byteResponseFromPanel[12] == (int)PACKETERRORS.BAD_CRC)
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return -1;
                        }
                    }
                }

                setDisplayOnListBox(strPointLoop1Downloaded);

                // Only type 1 panels send the second loop of points, as four more packets.
                if (CustomerDetail.objPanelRevision.intPanelType == 1)
                {
                    // Counts 1–2 use device code 1 and counts 3–4 use device code 2. Panel number
                    // alternates 1, 2, 1, 2 by the count's parity.
                    for (int intCount = 1; intCount < 5; intCount++)
                    {
                        int intDeviceCode = 0;
                        if ((intCount == 1) || (intCount == 2))
                        {
                            intDeviceCode = 1;
                        }
                        else
                        {
                            intDeviceCode = 2;
                        }
                        int nPanelNumber = 0;
                        if (intCount % 2 == 0) nPanelNumber = 2;
                        else nPanelNumber = 1;

                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        // intCount + 4 shifts the index passed to pack to 5 through 8, so it does
                        // not overlap with the loop-1 indexes.
                        byteResponseFromPack = pack.createPointProgrammingDataPacketLoop2(intCount + 4, intDeviceCode, nPanelNumber);
                        if (byteResponseFromPack == null) return -1;
                        strTransCode = ((int)DownloadProgramCode.DOWNLOAD_POINT_PROGAM).ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                        byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                        //Adding <CR> for creating the packet to be sent to the panel
                        byte[] pktArray = new byte[byteResponseFromPack.Length + 1];
                        byteResponseFromPack.CopyTo(pktArray, 0);
                        pktArray[byteResponseFromPack.Length] = 0x0d;
                        // The serial branch matches loop 1 except that it has no firmware-1 pause.
                        if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL) //for addressable panels with COM Port as Communication media
                        {
                            comMgr.InitializeSerialPort();
                            int iLength = comMgr.Write(pktArray);
                            setCommFlags();
                            //intPacketLength is the packet length for packet socket communication to the panel
                            SerialCommunicationManager.intPacketLength = 15;
                            if (SerialCommunicationManager.intPacketLength == -1) return -1;

                            packetLength = SerialCommunicationManager.intPacketLength;
                            success = readResponseFromCommPort(byteResponseFromPack);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else  //for addressable panels with Modem Port as Communication media
                        {
                            // This else covers every connection that is not serial, and in this
                            // loop the expected modem reply length is always 15.
                            Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 15;
                            if (ModemManagerAddressable.intPacketLength == -1) return -1;
                            packetLength = ModemManagerAddressable.intPacketLength;
                            int retVal1 = 0;
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (long)TypesOfPanels.SERIES_40 && !ModemManagerAddressable.bIsMS_9050)
                            {
                                intNumberofPackets = 1;
                                if (pktArray != null)
                                {
                                    int iPackets = Convert.ToInt32((pktArray.Length / 256) + 1);//if modulus %=0condition fails then length gets increase by 1 
                                    createPacketForModemAddressable(iPackets, pktArray);
                                    intNumberofPackets = iPackets;
                                    retVal1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                }
                            }
                            else
                            {
                                byteResponseFromPack = new byte[pktArray.Length];
                                pktArray.CopyTo(byteResponseFromPack, 0);
                                retVal1 = modemWriteForSingleMessage9050(pktArray);
                            }

                            Thread.Sleep(100);
                            // The read is passed byteResponseFromPack. On the 9050 and SERIES_40
                            // path, that is the copy with the carriage return, and otherwise it is
                            // the framed packet without it.
                            success = readResponseFromModem(byteResponseFromPack);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        // Loop-2 replies skip the carrier, port and CRC-structure tests that
                        // loop-1 replies get, and only the null, empty and BAD_CRC tests apply.
                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0) return -1;
                        if (byteResponseFromPanel.Length >= packetLength)
                        {
                            // As in the first loop, a BAD_CRC reply is shown to the user and
                            // stops the download with -1.
                            if (byteResponseFromPanel[12] == (int)PACKETERRORS.BAD_CRC)
                            {
                                SerialCommunicationManager.boolNACKPackRecived = false;
                                setDisplayOnListBox(strPointDownloadRequestDenied);
                                return -1;
                            }
                        }
                    }
                    // This message is reached only after all four loop-2 packets pass.
                    setDisplayOnListBox(strPointLoo2Downloaded);
                }
                //Sending custom list data
                byteResponseFromPack = pack.createCustomDataPacket();

                // The custom list packet is framed like the point packets, but no carriage return
                // is appended before it is written.
                if (byteResponseFromPack == null) return -1;
                strTransCode = ((int)DownloadProgramCode.DOWNLOAD_POINT_PROGAM).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL) //for addressable panels with COM Port as Communication media
                {
                    comMgr.InitializeSerialPort();
                    int iLength = comMgr.Write(byteResponseFromPack);
                    // For a type 2 panel with firmware 1, the serial branch pauses 500 ms after
                    // the write and again after the read.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == 2)
                    {
                        Thread.Sleep(500);
                    }
                    setCommFlags();
                    //intPacketLength is the packet length for packet socket communication to the panel
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;
                    packetLength = SerialCommunicationManager.intPacketLength;
                    success = readResponseFromCommPort(byteResponseFromPack);
                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 && CustomerDetail.objPanelRevision.intPanelType == 2)
                    {
                        Thread.Sleep(500);
                    }
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else  //for addressable panels with Modem Port as Communication media
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    // Expected modem length for the custom list reply: 15 for non-SERIES_40 panels
                    // without an MS 9050 modem, otherwise 16. Firmware 1 or 3 and SERIES_40 then
                    // force 15, so 16 is left only for an MS 9050 modem on a non-SERIES_40 panel
                    // with firmware other than 1 or 3.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (long)TypesOfPanels.SERIES_40 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 16;
                    }

                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }

                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == (long)TypesOfPanels.SERIES_40)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }

                    if (ModemManagerAddressable.intPacketLength == -1) return -1;
                    packetLength = ModemManagerAddressable.intPacketLength;
                    int retVal1 = 0;
                    // The split-or-single write choice matches the point loops, so it depends on
                    // SERIES_40 and the MS 9050 flag.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != (long)TypesOfPanels.SERIES_40 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        if (byteResponseFromPack != null)
                        {
                            int iPackets = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);//if modulus %=0condition fails then length gets increase by 1 
                            createPacketForModemAddressable(iPackets, byteResponseFromPack);
                            intNumberofPackets = iPackets;
                            retVal1 = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                    }
                    else
                    {
                        retVal1 = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }

                    Thread.Sleep(100);
                    success = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                // The custom list reply gets no carrier or CRC-structure test, so only a null
                // reply stops the download here.
                if (byteResponseFromPanel == null) return -1;

                // Byte 12 is compared as decimal text, so this matches a status value of 21. Such
                // a reply shows the denial message and returns -100.
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= packetLength && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);//return - 100 custom data denied
                    return -100;
                }

                // End of Sending custom list data
                if (byteResponseFromPanel.Length >= packetLength)
                {
                    // A reply shorter than packetLength skips this message but does not stop the
                    // download.
                    setDisplayOnListBox(strCustomDataDownloaded);
                }

                //Downloading Custom noun adjective packets
                retVal = downloadCustomDataProgram(1);
                //End custom noun adjactive packets
                if (retVal == -1)
                    return -1;
                // Any result from downloadCustomDataProgram(1) other than -1 is treated as
                // success, and the method returns 0.
                setDisplayOnListBox(strCustomNounDownloaded);
                return 0;
            }
            catch (Exception)
            {
                // Any exception in any stage, including a read from byte 12, ends up here as -1.
                return -1;
            }
        }
        /// <summary>
        /// Assigns udtProtMgr a ProtocolManager subclass chosen from the panel type, the panel
        /// revision ID and form flags, and always returns 0. For panel types 4–7 on revision 6 with
        /// neither the LiteConnect nor the MNS flag, and for any type outside 1–7, it assigns
        /// nothing, so the caller's reference stays as it was.
        /// </summary>
        private int createProtocolManager(int intPanelType, ref ProtocolManager udtProtMgr, bool bFlag50_Above)
        {

            if (intPanelType == 1)
            {
                // Type 1 on revision 5 is checked in order: pre-V4 gives the base class, no MNS
                // support gives the 9600LS_40 class, and MNS support gives the 9600UD_6x class.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    if (bIs_PreV4_0_Panel)
                    {
                        udtProtMgr = new ProtocolManager();//9600UD
                    }
                    else if (!bIsMNSSupport)
                    {
                        udtProtMgr = new ProtocolManager9600LS_40();
                    }
                    else
                    {
                        udtProtMgr = new ProtocolManager9600UD_6x();
                    }
                    return 0;
                }
                // Type 1 panels on any other revision use the base ProtocolManager.
                udtProtMgr = new ProtocolManager();//9600UD
            }
            else if (intPanelType == 2)
            {
                // Type 2 on revision 6 takes the first flag that is set, in order: LiteConnect
                // 9200, MNS support, bFlag50_Above, pre-V4. If none is set, it uses the 9200UD_40
                // class.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    if (bIsLiteConnect9200)//for 9200 Series 7X
                    {
                        udtProtMgr = new ProtocolManager9200_7X();
                    }
                    else if (bIsMNSSupport)
                    {
                        udtProtMgr = new ProtocolManager9200_6X();
                    }
                    else if (bFlag50_Above)
                    {
                        udtProtMgr = new ProtocolManager9200_50();
                    }
                    else if (bIs_PreV4_0_Panel)
                    {
                        udtProtMgr = new ProtocolManager9200UD();
                    }
                    else
                    {
                        udtProtMgr = new ProtocolManager9200UD_40();
                    }
                    return 0;
                }
                // Type 2 panels on any other revision use the 9200UD class.
                udtProtMgr = new ProtocolManager9200UD(); //9200UD
            }
            else
            {
                switch (intPanelType)
                {
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        // Types 4–7 on revision 6 use the 9200 7X or 6X class, with LiteConnect
                        // taking precedence. All other revisions of these types get the ES series
                        // class.
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            if (bIsLiteConnect9200)//for 9200 Series 7X
                            {
                                udtProtMgr = new ProtocolManager9200_7X();
                            }
                            else if (bIsMNSSupport)
                            {
                                udtProtMgr = new ProtocolManager9200_6X();//for 9200 Series 6X
                            }
                            return 0;
                        }
                        //for ES Series
                        udtProtMgr = new ProtocolManagerES_Series();
                        break;
                    // Type 3 takes the newest matching 9050 class: a 4.x flag beats a 3.x flag,
                    // and the plain 9050 class is used when neither is set.
                    case 3:
                        if (b9050_4X_Above)
                        {
                            udtProtMgr = new ProtocolManager9050_4x();
                        }
                        else if (b9050_3X_Above)
                        {
                            udtProtMgr = new ProtocolManager9050_3x();
                        }
                        else
                        {
                            udtProtMgr = new ProtocolManager9050();
                        }
                        break;
                    default:
                        break;
                }
            }
            return 0;

        }
        /// <summary>
        /// Send packet 3021 and read the response.
        /// </summary>
        /// <returns> int to check the success or failure </returns>
        private int create3021Packet()
        {
            // Sends a 3021 request with an empty payload and turns byte 12 of the reply into a
            // code. 0 means accepted, -1 means failure or a denial message, -2 comes from status
            // 21, and -4 comes from status 24 while the carrier is up. Exceptions give -1.
            try
            {
                // This overwrites the shared download code, so after a call from downloadPointData
                // the field holds this code and not the point program code.
                intDownloadProgCode = DownloadProgramCode.DOWNLOAD_R2_9050_DEVICE_DATA;
                byte[] returnDataLen65 = new byte[0];
                strTransCode = ((int)intDownloadProgCode).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, returnDataLen65);

                bool success;
                int packetLength = 0;
                // The serial branch mirrors the point download: the port is initialised, the
                // packet written, the flags set, and the reply copied from the shared list.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL) //for addressable panels with COM Port as Communication media
                {
                    comMgr.InitializeSerialPort();
                    int iLength = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    //intPacketLength is the packet length for packet socket communication to the panel
                    SerialCommunicationManager.intPacketLength = 15;
                    packetLength = SerialCommunicationManager.intPacketLength;
                    success = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM) //for addressable panels with Modem Port as Communication media
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    // The modem expects 18 bytes by default. Firmware 1 or 3 lowers this to 15
                    // after packetLength has already been taken.
                    ModemManagerAddressable.intPacketLength = 18;
                    packetLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;

                    if (ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                        // For firmware 1 or 3, the dynamic packet flag is raised around a single
                        // 9050-style write and lowered again after the read. This keeps it from
                        // staying set for later modem reads.
                        ModemManagerAddressable.isDynamicPacket = true;
                        modemWriteForSingleMessage9050(byteResponseFromPack);
                    }
                    else
                    {
                        // Other firmware splits the packet into 256-byte chunks. An empty-payload
                        // frame shorter than 256 bytes gives iPackets = 1.
                        if (byteResponseFromPack != null)
                        {
                            int iPackets = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);//if modulus %=0condition fails then length gets increase by 1 
                            createPacketForModemAddressable(iPackets, byteResponseFromPack);
                            intNumberofPackets = iPackets;
                            int retVal = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                    }
                    Thread.Sleep(100);
                    // The modem read is given byteForSerialWriteAddR, the chunk buffer, rather
                    // than the framed packet.
                    success = readResponseFromModem(byteForSerialWriteAddR);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    if ((ProtocolManager.iFirmwareVer_For_Panels == 1 || ProtocolManager.iFirmwareVer_For_Panels == 3) && ModemManagerAddressable.isDynamicPacket)
                    {
                        ModemManagerAddressable.isDynamicPacket = false;
                    }
                }
                else
                {
                    // Any connection that is neither serial nor modem goes through USBProcessing
                    // with one packet to read, and -1 from it is returned directly.
                    INT_PACKETS_TO_READ = 1;
                    int iRetValue = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (iRetValue == -1) return -1;
                }
                if (byteResponseFromPanel == null) return -1;
                // Replies shorter than 15 bytes give -1, because status byte 12 needs at least 13
                // bytes and 15 is the minimum frame checked.
                if (byteResponseFromPanel.Length >= 15)
                {
                    // The text compare matches a byte value of 21.
                    if (byteResponseFromPanel[12].ToString() == "21") //Data requested
                    {
                        return -2;
                    }
                    if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == (byte)PACKETERRORS.REQ_DENIED)
                    ) //Send Reject Response
                    {
                        // A REQ_DENIED status shows the verification timeout message and returns
                        // -1. An INVALID_PANEL_PASS status shows the panel password message and
                        // returns -1.
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    if ((byteResponseFromPanel.Length >= 15) && (byteResponseFromPanel[12] == (byte)PACKETERRORS.INVALID_PANEL_PASS))
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return -1;
                    }
                    // A status of 6 is accepted on every panel. SERIES_40 panels accept any status
                    // not already handled above.
                    if (byteResponseFromPanel[12].ToString() == "6" || CustomerDetail.objPanelRevision.lngPanelRevisionID == (long)TypesOfPanels.SERIES_40)
                    {
                        return 0;
                    }
                    // Revision 5 and 6 panels also accept a status of 0.
                    if (byteResponseFromPanel[12].ToString() == "0" && (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                    {
                        return 0;
                    }

                    // A status of 24 gives -4 only while the modem carrier flag is clear. With the
                    // flag set, it falls through to -1.
                    if (!bNoCarrierFlag && byteResponseFromPanel[12] == 24)
                    {
                        return -4;
                    }

                    // Every status not matched above is treated as failure.
                    return -1;
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
