/*
 * Drives the point programming download and the history and walk test uploads for a panel. Each
 * exchange sends one request and reads one response, over either a direct serial port or an
 * addressable modem, chosen by Connectionsettings.iFlagForAddressableCommunication. A payload is
 * built with pack, wrapped by createTxPacket under a transaction code and written; the code then
 * blocks in readResponseFromCommPort or readResponseFromModem and copies the chosen manager's
 * static udtArrayResponse into byteResponseFromPanel. On the serial side setCommFlags must run
 * before readResponseFromCommPort, because it creates the timer whose Elapsed handler,
 * timerSerial_Tick, polls the port and counts the ticks the read loop watches. Results pass
 * through shared form fields such as byteResponseFromPack, byteResponseFromPanel and
 * transactionCode, so one exchange must finish before the next begins; failures are negative
 * integers and success is 0.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Resources;
using Honeywell.Zenvefen.PKPlus.Communication; // to call UploadProgramCode both manager conv. model for ack code, nack
using Honeywell.Zenvefen.PKPlus.Panel;  // to call sys version and model for packet length
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends six point data requests, then four loop 2 requests when the panel type is 1, then
        /// the custom data packet, and finally the custom noun and adjective request. It returns 0
        /// on success and -1 for an exception, a null payload or reply, or a NAK in the first loop.
        /// It returns -3 when a first-loop reply fails checkPacketForCorrectnessAndCRC and -100
        /// when the custom data request is answered with NAK. A -2 or -4 from create3021Packet is
        /// returned unchanged.
        /// </summary>
        private int downloadPointData_40()
        {
            try
            {
                bool bStatus = false;
                // The shared intDownloadProgCode field holds the point request code for the whole
                // download.
                intDownloadProgCode = DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST;

                // The Refresh that follows repaints the form so the wait message is visible before
                // the blocking exchanges start.
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                this.Refresh();

                int intFilePacketLength = 0;
                int[] XMLPackLen = new int[9];
                // A -1 result aborts the whole download before any request is sent.
                int Res = XmlReaderPK.readPacketLengthForPoints(ref XMLPackLen);
                if (Res == -1)
                    return -1;

                // Each failing code from create3021Packet (-1, -4, -2) is returned as is, so the
                // caller can tell them apart; any other value lets the download continue.
                Res = create3021Packet();
                if (Res == -1)
                    return Res;
                else if (Res == -4)
                {
                    return Res;
                }
                else if (Res == -2)
                    return Res;

                int intRequestType = 0;

                int intDownLoadStatus;
                // First pass sends six requests, i = 1 to 6; request type is 1 for i = 1..3 and 2
                // for i = 4..6, so i = 5 gives type 2.
                for (int i = 1; i < 7; i++)
                {
                    if (i == 1 || i == 2 || i == 3)
                        intRequestType = 1;

                    else if (i == 4 || i == 5 || i == 6)
                        intRequestType = 2;

                    int intLoopNo = 0;
                    // Odd i gives 1 and even i gives 2; for example, i = 3 gives 1 and i = 6 gives
                    // 2.
                    if (i % 2 == 0)
                        intLoopNo = 2;
                    else
                        intLoopNo = 1;

                    // i is passed both as the first and as the third argument; a null payload ends
                    // the download with -1.
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(i, intRequestType, i);
                    if (byteResponseFromPack == null)
                        return -1;

                    //Append EOT and read panel response for the packet.
                    strTransCode = ((DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST)).ToString("X").TrimStart(padchar);
                    // The transaction code is the enum value in hexadecimal with leading padchar
                    // characters trimmed; FormTransactionCode turns it into transactionCode, which
                    // createTxPacket uses to frame the payload.
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                    // The frame is copied into an array one byte longer so that a trailing 0x0D
                    // (carriage return) can follow it; for example, a 20-byte frame becomes 21
                    // bytes with index 20 set to 0x0D.
                    Byte[] byteForCommunication = new byte[byteResponseFromPack.Length + 1];

                    byteResponseFromPack.CopyTo(byteForCommunication, 0);
                    byteForCommunication[byteResponseFromPack.Length] = (byte)0X0D;

                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        // Serial path: the port is initialized and the request written before
                        // setCommFlags replaces the timer and clears udtArrayResponse and the
                        // retry and timeout counters. readResponseFromCommPort then writes the
                        // same bytes again on each timeout.
                        comMgr.InitializeSerialPort();
                        int intStatus = comMgr.Write(byteForCommunication);

                        setCommFlags();
                        // The expected reply length is 15 on the serial path and 16 on the modem
                        // path; intFilePacketLength keeps it for the length guard that protects
                        // the byte 12 read.
                        SerialCommunicationManager.intPacketLength = 15;

                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;

                        intFilePacketLength = SerialCommunicationManager.intPacketLength;
                        // The reply is whatever the manager collected in udtArrayResponse, copied
                        // into a fresh array so later exchanges can clear the list without
                        // touching it; the bool from the read is overwritten by the check further
                        // down.
                        bStatus = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        // Modem path: a 300 ms pause comes before setModemFlags, then the framed
                        // request is split into 256-byte units.
                        System.Threading.Thread.Sleep(300);
                        setModemFlags();
                        ModemManagerAddressable.intPacketLength = 16;

                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        intFilePacketLength = ModemManagerAddressable.intPacketLength;
                        intNumberofPackets = 1;
                        if (byteForCommunication != null)
                        {
                            // Integer division plus one: a 100-byte request gives 1 and 300 bytes
                            // give 2; exactly 256 bytes also give 2.
                            int divide = Convert.ToInt32((byteForCommunication.Length / 256) + 1);
                            // createPacketForModemAddressable and
                            // modemWriteForSingleMessage(byteForSerialWriteAddR) run back to back
                            // in this order, and intNumberofPackets records the unit count.
                            createPacketForModemAddressable(divide, byteForCommunication);
                            intNumberofPackets = divide;
                            int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }

                        // A 100 ms pause follows the write before the modem reply is read.
                        System.Threading.Thread.Sleep(100);
                        bStatus = readResponseFromModem(byteForCommunication);

                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }

                    // bNoCarrierFlag is tested before the reply is parsed; when it is set, the
                    // download stops with -1.
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                    // The reply is validated by reference and may be replaced; a failure returns
                    // -3, which is kept distinct from the -1 of other failures.
                    bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!bStatus)
                        return -3;

                    // A null or empty reply after validation returns -1, so the byte 12 test below
                    // never runs on it.
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                    // The length guard keeps the byte 12 read in range; a shorter reply is
                    // accepted without the NAK test.
                    if (byteResponseFromPanel.Length >= intFilePacketLength)
                    {
                        // Byte 12 equal to 0x15 (NAK) means the panel denied the request; the NAK
                        // flag is reset, the denial is shown and the download ends with -1.
                        if (byteResponseFromPanel[12] == (byte)0X15)
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                            return -1;
                        }
                    }
                }
                // Reached only after all six first-loop exchanges have passed.
                setDisplayOnListBox(strPointLoop1Downloaded);

                // The second set of requests is sent only for panel type 1.
                if (CustomerDetail.objPanelRevision.intPanelType == 1)
                {
                    // Four requests, i = 1 to 4, are sent as packet numbers i + 4 = 5 to 8. Loop
                    // numbers run 1, 2, 1, 2, and request type is 1 for i = 1..3 and 2 for i = 4.
                    for (int i = 1; i < 5; i++)
                    {
                        if (i == 1 || i == 2 || i == 3)
                            intRequestType = 1;

                        if (i == 4 || i == 5 || i == 6)
                            intRequestType = 2;

                        int intLoopNo = 0;
                        if (i % 2 == 0)
                            intLoopNo = 2;
                        else
                            intLoopNo = 1;

                        byteResponseFromPack = pack.createPointProgrammingDataPacketLoop2(i + 4, intRequestType, intLoopNo);
                        if (byteResponseFromPack == null)
                            return -1;

                        strTransCode = ((DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST)).ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                        byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
                        Byte[] byteForCommunication = new byte[byteResponseFromPack.Length + 1];

                        byteResponseFromPack.CopyTo(byteForCommunication, 0);
                        byteForCommunication[byteResponseFromPack.Length] = (byte)0X0D;
                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            int intStatus = comMgr.Write(byteResponseFromPack);

                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;

                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;

                            intFilePacketLength = SerialCommunicationManager.intPacketLength;
                            bStatus = readResponseFromCommPort(byteResponseFromPack);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            // The modem steps here match the first loop: 300 ms pause,
                            // setModemFlags, expected length 16, 256-byte split, then a 100 ms
                            // pause before reading.
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 16;

                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;

                            intFilePacketLength = ModemManagerAddressable.intPacketLength;
                            intNumberofPackets = 1;
                            if (byteResponseFromPack != null)
                            {
                                int divide = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                                createPacketForModemAddressable(divide, byteResponseFromPack);
                                intNumberofPackets = divide;
                                int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            }
                            System.Threading.Thread.Sleep(100);
                            bStatus = readResponseFromModem(byteResponseFromPack);

                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        // Only a null reply stops this loop with -1.
                        if (byteResponseFromPanel == null)
                            return -1;
                        if (byteResponseFromPanel.Length >= intFilePacketLength)
                        {
                            // A NAK in this loop only resets the flag and adds the denial message;
                            // the loop goes on with the next packet and the method does not
                            // return.
                            if (byteResponseFromPanel[12] == (byte)0X15)
                            {
                                SerialCommunicationManager.boolNACKPackRecived = false;
                                setDisplayOnListBox(strPointDownloadRequestDenied);
                            }
                        }
                    }
                    // The loop 2 message is added after all four requests, whatever their replies
                    // were.
                    setDisplayOnListBox(strPointLoo2Downloaded);
                }

                //Custom Data Packet, send the request to panel            
                byteResponseFromPack = pack.createCustomDataPacket();
                // A null custom data payload aborts with -1. This frame is sent without an
                // appended 0x0D.
                if (byteResponseFromPack == null)
                    return -1;

                //Append EOT and read panel response for the packet.
                strTransCode = ((DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST)).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // The same serial sequence is used: initialize, write, setCommFlags, expected
                    // length 15, then the blocking read.
                    comMgr.InitializeSerialPort();
                    int intStatus = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intFilePacketLength = SerialCommunicationManager.intPacketLength;
                    bStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }
                else
                {
                    // The same modem sequence is used: pause, setModemFlags, expected length 16,
                    // 256-byte split, write, pause, read.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;

                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intFilePacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        int divide = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(divide, byteResponseFromPack);
                        intNumberofPackets = divide;
                        int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    System.Threading.Thread.Sleep(100);
                    bStatus = readResponseFromModem(byteResponseFromPack);


                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null)
                    return -1;

                //ACK PACKS WILL BE RECEVIED WHEN READING STARTED.
                //NAK packet recived by panel when request is denied.
                if (byteResponseFromPanel != null && byteResponseFromPanel.Length >= intFilePacketLength && byteResponseFromPanel[12].ToString() == "21")
                {
                    // Byte 12 rendered in decimal as "21" equals 0x15 (NAK). Because of the &&
                    // chain, the null check and length guard run first, so the index is read only
                    // on a long enough reply; a denial returns -100.
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                    return -100;
                }
                else
                {
                    // A reply shorter than intFilePacketLength is neither treated as denied nor
                    // reported as downloaded, and execution still goes on to the noun and
                    // adjective request.
                    if (byteResponseFromPanel.Length >= intFilePacketLength)
                    {
                        setDisplayOnListBox(strCustomDataDownloaded);
                    }
                }

                // Only -1 from downloadCustomDataProgram fails the download, and that method
                // returns only 0 or -1.
                int intRetVal = downloadCustomDataProgram();

                if (intRetVal == -1)
                    return -1;
                // The noun message is shown only after the custom request has succeeded.
                setDisplayOnListBox(strCustomNounDownloaded);

                return 0;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised in the communication managers, ends the
                // download with -1 and shows no message.
                return -1;
            }
        }

        /// <summary>
        /// Sends one three-byte request built from the custom noun and adjective. Returns 0 when
        /// the reply has at least 15 bytes, otherwise -1; an exception also gives -1.
        /// </summary>
        private int downloadCustomDataProgram()
        {
            try
            {
                bool bStatus = false;
                int intFilePacketLength = 0;
                intDownloadProgCode = DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST;

                //Custom Noun and Adjective Packet, send the request to panel
                byte[] byteTemp;
                byteTemp = new byte[3];
                int intNoun = 0;
                int intAdjective = 0;
                // createCustomAdjectiveNoun supplies intNoun and intAdjective; the bytes it puts
                // in byteTemp are overwritten right below.
                int intRetStatus = pack.createCustomAdjectiveNoun(ref byteTemp, ref intNoun, ref intAdjective);

                // The payload order is 0x0A, adjective, noun. Convert.ToByte throws
                // OverflowException for values above 255 or below 0, and the catch turns that into
                // -1; for example, a noun of 300 fails before anything is sent.
                byteTemp[0] = (byte)0X0A;
                byteTemp[1] = Convert.ToByte(intAdjective);
                byteTemp[2] = Convert.ToByte(intNoun);

                strTransCode = ((DownloadProgramCode.POINT_PROGRAMMIG_DATA_REQUEST)).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The frame is sent as built, with no trailing 0x0D.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteTemp);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // The serial path uses the same write, setCommFlags and read order as the
                    // point requests.
                    comMgr.InitializeSerialPort();
                    int intStatus = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    intFilePacketLength = SerialCommunicationManager.intPacketLength;
                    bStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // The modem path uses the same pause, flags, split and read steps as the point
                    // requests.
                    System.Threading.Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;

                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intFilePacketLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        int divide = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(divide, byteResponseFromPack);
                        intNumberofPackets = divide;
                        int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    System.Threading.Thread.Sleep(100);
                    bStatus = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null)
                    return -1;

                // Success means at least 15 bytes on either path; the reply content, including a
                // NAK at byte 12, is not inspected.
                if (byteResponseFromPanel.Length >= 15)
                    return 0;
                else
                    return -1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        #region " DYNAMIC PACKETS "

        /// <summary>
        /// Requests history packets numbered from 1, one per exchange, and parses each valid reply
        /// into pack.udtFACP.historyData. The upload is then recorded through udtManager. The loop
        /// stops after packet 101 is sent, on the end marker or on a denial, and returns 0 in those
        /// cases; it returns -1 when the expected length is -1 or the carrier is lost.
        /// </summary>
        private int uploadHistoryData_40()
        {
            bool boolStatus;
            int intHistoryByteCount = 0;
            // The shared retry counter in CommunicationHelper is reset before the first request.
            CommunicationHelper.intRetries = 0;

            int intCountHistory = 0;
            //initialising stop flag
            int intPacketCount = 0;
            bool boolStop = true;
			int intPacketNumber = 1;
			// The wait cursor stays set until one of the exits that restores it.
			this.Cursor = Cursors.WaitCursor;
            setDisplayOnListBox(strHistoryUploadInProgress);
            this.Refresh();
            intUploadProgCode = UploadProgramCode.HISTORY_UPLOAD_DATA;

            //clearing history records in memory
            if (pack.udtFACP.historyData.historyEvents != null)
                pack.udtFACP.historyData.historyEvents.Clear();
            int intByteCount = 0;

            while (boolStop)
            {
                // Repainting this form and its owner on each pass keeps the UI drawn while this
                // thread blocks in the reads.
                this.Refresh();
                if (this.Owner != null)
                {
                    this.Owner.Refresh();
                }

                Byte[] byteDataPacket = new Byte[1];
                // The one-byte payload is the packet number taken before the post-increment; for
                // example, the first pass sends 1 and leaves intPacketNumber at 2.
                byteDataPacket[0] = Convert.ToByte(intPacketNumber++);

                // When the number just sent is 101, intPacketNumber becomes 102 and this pass is
                // the last, so at most 101 packets are requested.
                if (intPacketNumber > 101)
                    boolStop = false;

                strTransCode = ((UploadProgramCode.HISTORY_UPLOAD_DATA)).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteRequest = pack.createTxPacket("SOH", transactionCode, byteDataPacket);
                // Every request is preceded by a 300 ms pause.
                System.Threading.Thread.Sleep(300);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intByteCount = comMgr.Write(byteRequest);

                    setCommFlags();
                    // Serial replies are read as dynamic packets with an expected length of 415;
                    // the modem path uses 417.
                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 415;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    System.Threading.Thread.Sleep(100);
                    boolStatus = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 417;

                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    intNumberofPackets = 1;
                    // On this path the modem request goes out as a single unit, not split by 256.
                    createPacketForModemAddressable(1, byteRequest);
                    int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    System.Threading.Thread.Sleep(100);
                    // boolUploadesFlagForDynamic is raised just before readResponseFromModem on
                    // the modem path.
                    boolUploadesFlagForDynamic = true;
                    boolStatus = readResponseFromModem(byteRequest);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // A failed check decrements intPacketNumber so the next pass asks for the same
                // packet number again. continue still tests boolStop, so a failure on packet 101
                // ends the loop.
                boolStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolStatus)
                {
                    intPacketNumber--;
                    continue;
                }

                // A null or empty reply moves on to the next packet number without decrementing.
                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    continue;
                }
                //last packet detection if info packet received it mean empty history is being uploaded so stop loop
                if (byteResponseFromPanel[11] == ((char)3) && byteResponseFromPanel[14] == ((byte)0))
                    boolStop = false;

                // Byte 11 equal to 1 with a NAK at byte 12 is a denial. It returns 0 before the
                // upload is recorded or the cursor is restored.
                if (byteResponseFromPanel[11] == ((char)1) && byteResponseFromPanel[12] == (byte)0X15)
                {
                    boolStop = false;
                    setDisplayOnListBox(strHistoryDataRequestDenied);
                    return 0;

                }

                //there is no recs present, to avoid parsing myself
                if (byteResponseFromPanel[11] == ((char)3) && byteResponseFromPanel[14] == ((byte)0) && intCountHistory == 0)
                {
                    // When the end marker is the first valid reply, there is no history. The
                    // upload is still recorded with the cleared record list, and 0 is returned.
                    setDisplayOnListBox(strNoHistoryDataPresent);
                    int intRetStatus = udtManager.getUploadTypeId(strHistoryForManagerCall);
                    intRetStatus = udtManager.insertUploadinfo(CustomerDetail.intCustId, intRetStatus, pack.udtFACP);
                    this.Cursor = Cursors.Default;
                    return 0;
                }
                intCountHistory++;
                // intFilePacketLength takes the reply's own length, so every reply that reaches
                // here enters the block below.
                int intFilePacketLength = byteResponseFromPanel.Length;

                if (byteResponseFromPanel.Length >= intFilePacketLength)
                {
                    if (byteResponseFromPanel[12] == (byte)0X15 && byteResponseFromPanel[11] == ((char)1))
                    {
                        setDisplayOnListBox(strHistoryDataRequestDenied);
                    }
                    //initializing history packet size at 1st loop to avoid recalculation of packetsize member again
                    if (intCountHistory == 1)
                    {
                        // Byte 13 of the first counted reply is used as the total in the progress
                        // text; for example, a value of 7 yields "3 of 7 history data packets
                        // uploaded." on the third packet.
                        intHistoryByteCount = Convert.ToInt32(byteResponseFromPanel[13]);
                    }
                    // The progress text is updated only when parseHistoryRecords returns 0; other
                    // results are passed over and the loop continues.
                    int intStatus = pack.parseHistoryRecords(byteResponseFromPanel);
                    if (intStatus == 0)
                    {
                        // The previous progress line is removed before the new one is added, so
                        // the list keeps a single running line. intPacketCount holds the item
                        // count right after the last add, so index intPacketCount - 1 is that
                        // line; an out-of-range index is ignored.
                        try
                        {
                            if (intPacketCount > 0)
                                lstbx_OnUpDown.Items.RemoveAt(intPacketCount - 1);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }

                        setDisplayOnListBox(intCountHistory + " of " + intHistoryByteCount + " history data packets uploaded.");

                        intPacketCount = lstbx_OnUpDown.Items.Count;
                    }
                }
			}

            // The upload is recorded once the loop ends by packet count or end marker; the type id
            // from getUploadTypeId is passed to insertUploadinfo.
            setDisplayOnListBox(strHistoryDataUploaded);
            int intRet = udtManager.getUploadTypeId(strHistoryForManagerCall);
			intRet = udtManager.insertUploadinfo(CustomerDetail.intCustId, intRet, pack.udtFACP);
            this.Cursor = Cursors.Default;

            return 0;
        }

        /// <summary>
        /// Follows the same request, check and parse cycle as uploadHistoryData_40, but with the
        /// walk test code and parseWalktestRecords, and with a 200 ms pause after the serial write.
        /// When no data is present, the customer's walk test upload files are deleted instead of an
        /// upload being recorded.
        /// </summary>
        private int uploadWalktestData_40()
        {
            bool boolStatus;
            int intPacketCount = 0;
            bool boolStop = true;
            int intPacketNumber = 1;
            int intWalkTestPacketSz = 0;
            int intWalkTestCount = 0;

            if (pack.udtFACP.walktestData.WalktestEvents != null)
                pack.udtFACP.walktestData.WalktestEvents.Clear();
            this.Cursor = Cursors.WaitCursor;

            setDisplayOnListBox(strWalkTestDataIsInProgress);
            this.Refresh();

            intUploadProgCode = UploadProgramCode.WALK_TEST_DATA_REQUEST;
            // The loop ends under the same conditions as the history loop: packet 101 sent, end
            // marker, or denial.
            while (boolStop)
            {
                this.Refresh();
                Byte[] byteDataPacket = new Byte[1];
                byteDataPacket[0] = Convert.ToByte(intPacketNumber++);

                if (intPacketNumber > 101)
                    boolStop = false;

                strTransCode = ((UploadProgramCode.WALK_TEST_DATA_REQUEST)).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteRequest = pack.createTxPacket("SOH", transactionCode, byteDataPacket);
                System.Threading.Thread.Sleep(300);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int intByteCount = comMgr.Write(byteRequest);
                    setCommFlags();
                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 415;

                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    System.Threading.Thread.Sleep(200);
                    boolStatus = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    System.Threading.Thread.Sleep(300);
                    // The modem path sends a single unit and reads with boolUploadesFlagForDynamic
                    // raised, as in the history upload.
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 417;

                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    ModemManagerAddressable.isDynamicPacket = true;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteRequest);
                    int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    boolUploadesFlagForDynamic = true;
                    boolStatus = readResponseFromModem(byteRequest);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                // A failed check re-requests the same packet number on the next pass.
                boolStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolStatus)
                {
                    intPacketNumber--;
                    continue;
                }

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    continue;
                //last packet detection if info packet received it mean empty history is being uploaded so stop loop

                if (byteResponseFromPanel[11] == ((char)3) && byteResponseFromPanel[14] == ((byte)0))
                    boolStop = false;

                if (byteResponseFromPanel[11] == ((char)1) && byteResponseFromPanel[12] == (byte)0X15)
                {
                    //last packet detection with denied request
                    boolStop = false;
                    setDisplayOnListBox(strWalkTestDataRequestDenied);
                    return 0;

                }

                if (byteResponseFromPanel[11] == ((char)3) && byteResponseFromPanel[14] == ((byte)0) && intWalkTestCount == 0)
                {
                    setDisplayOnListBox(strNoWalkTestDataPresent);
                    // With no walk test data, the customer's walk test upload files are deleted
                    // through udtManager and 0 is returned.
                    udtManager.DeleteUploadFiles(CustomerDetail.intCustId, (int)Upload.WALK_TEST);
                    this.Cursor = Cursors.Default;
                    return 0;
                }

                intWalkTestCount++;
                int intFilePacketLength = byteResponseFromPanel.Length;

                if (byteResponseFromPanel.Length >= intFilePacketLength)
                {
                    //initializing history packet size at 1st loop to avoid recalculation of packetsize member again
                    if (intWalkTestCount == 1)
                    {
                        // Byte 13 of the first counted reply supplies the total shown in the walk
                        // test progress text.
                        intWalkTestPacketSz = Convert.ToInt32(byteResponseFromPanel[13]);
                    }
                    int intStatus = pack.parseWalktestRecords(byteResponseFromPanel);
                    if (intStatus == 0)
                    {
                        try
                        {
                            if (intPacketCount > 0)
                                lstbx_OnUpDown.Items.RemoveAt(intPacketCount - 1);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                        }

                        // The previous running line is replaced here, as in the history upload.
                        setDisplayOnListBox(intWalkTestCount + " of " + intWalkTestPacketSz + " Walktest data packets uploaded.");
                        intPacketCount = lstbx_OnUpDown.Items.Count;
                    }
                }
            }

            setDisplayOnListBox(strWalkTestDataUploaded);
            
            // The upload type id is looked up by strWalkTest and recorded together with the parsed
            // pack.udtFACP.
            int intRet = udtManager.getUploadTypeId(strWalkTest);
			intRet = udtManager.insertUploadinfo(CustomerDetail.intCustId, intRet, pack.udtFACP);
            this.Cursor = Cursors.Default;

            return 0;
        }

        #endregion


        //Method for Communication using COM Port

        //Method for Timer used for Communication using COM port
        internal void timerSerial_Tick(object sender, System.EventArgs e)
        {
            // intTimeOut counts ticks and is incremented first, even on ticks that return early;
            // readResponseFromCommPort treats a count above 50 as a timeout.
            SerialCommunicationManager.intTimeOut++;
            if (timerSerial != null)
            {
                // A tick that arrives after the timer was disabled does nothing more.
                if (!timerSerial.Enabled)
                    return;
            }

            // When exitFlag is set, the timer stops and ReadPackets is skipped; if timerSerial is
            // null at that point, control falls through to ReadPackets.
            if (SerialCommunicationManager.exitFlag)
            {
                if (timerSerial != null)
                {
                    timerSerial.Stop();
                    return;
                }

            }
            else
            {
                try
                {
                    // RTS is raised for about 30 ms and then dropped, each time only if the port
                    // is still open; a port disposed in between ends the tick without reading.
                    if (comMgr.objCom.IsOpen)
                        comMgr.objCom.RtsEnable = true;
                    System.Threading.Thread.Sleep(30);
                    if (comMgr.objCom.IsOpen)
                        comMgr.objCom.RtsEnable = false;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }

            // When driven by the timer built in setCommFlags, which sets no SynchronizingObject,
            // this runs on a thread-pool thread while the UI thread spins in
            // readResponseFromCommPort.
            comMgr.ReadPackets();
        }
        //Method for Setting Commubications Flags useed for Serial Communications
        internal void setCommFlags()
        {
            // Each call replaces the previous timer with a new System.Timers.Timer that has
            // timerSerial_Tick attached and the default interval; the timer is not started here.
            timerSerial = null;
            timerSerial = new System.Timers.Timer();
            timerSerial.Elapsed += new System.Timers.ElapsedEventHandler(timerSerial_Tick);
            intTimerForCommRead = 500;
            // The collected reply, the stop flag, the retry count and the tick count are all
            // cleared, so each exchange starts from zero. A caller that retries must save
            // intRetryCount first, as readResponseFromCommPort does.
            SerialCommunicationManager.udtArrayResponse.Clear();
            SerialCommunicationManager.exitFlag = false; //clear the stop flag in timer
            intRetryCount = 0;
            SerialCommunicationManager.intTimeOut = 0;
        }

        //Method to read response from Serial Port
        internal bool readResponseFromCommPort(byte[] byteRequest)
        {
            // setCommFlags attached timerSerial_Tick to this timer.
            timerSerial.Start();
            intTimerForCommRead = 800;
            // The interval comes from intTimerForModemRead, so a value set there (for example 1000
            // in flushModemBuffer) also sets the serial polling period.
            timerSerial.Interval = intTimerForModemRead;

            // Spins until exitFlag is set. The loop never sleeps, so the calling thread stays busy
            // for the whole read.
            while (!SerialCommunicationManager.exitFlag)
            {
                if (comMgr.objCom.IsOpen)
                {
                    // At each timeout (more than 50 ticks) the request is written again and
                    // intRetryCount goes 0, 1, 2, 3. Once it exceeds 2, the next pass forces a
                    // timeout and returns false, so the request is written at most four times in
                    // all.
                    if (intRetryCount > 2)
                    {
                        SerialCommunicationManager.intTimeOut = 51;
                    }
                    if (SerialCommunicationManager.intTimeOut > 50)
                    {

                        if (intRetryCount > 2)
                        {
                            try
                            {
                                timerSerial.Stop();
                                // On giving up, counters and the reply buffer are reset through
                                // setCommFlags and the field is left null, so the next exchange
                                // must call setCommFlags before reading.
                                setCommFlags();
                                timerSerial = null;
                                return false;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            SerialCommunicationManager.intTimeOut = 0;
                            SerialCommunicationManager.udtArrayResponse.Clear();
                            if (timerSerial != null)
                                timerSerial.Stop();
                            // setCommFlags zeroes intRetryCount, so the count is saved in intTemp
                            // and restored plus one afterwards.
                            int intTemp = intRetryCount;
                            setCommFlags();
                            // A 500 ms pause comes before the same request is written again, and a
                            // 100 ms pause before polling restarts.
                            System.Threading.Thread.Sleep(500);
                            intRetryCount = intTemp + 1;
                            comMgr.Write(byteRequest);
                            System.Threading.Thread.Sleep(100);

                            try
                            {
                                timerSerial.Start();
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // If the port is closed, the read ends with true and whatever udtArrayResponse
                    // holds.
                    timerSerial.Stop();
                    return true;
                }
            }
            // Leaving the loop because exitFlag was set returns true.
            timerSerial.Stop();
            return true;
        }

        /// <summary>
        /// Sends a one-byte OK request over the modem path and reads the reply with
        /// boolBufferFlushFlag raised. Returns 0 whatever the write or read result.
        /// </summary>
        private int flushModemBuffer()
        {
            //Packet Length 416
            //data is packets count =1
            ModemManagerAddressable.intPacketLength = 416;
            Byte[] byteData = new Byte[1];
            byteData[0] = Convert.ToByte(1);

            intUploadProgCode = UploadProgramCode.OK;
            strTransCode = ((UploadProgramCode.OK)).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
            byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData);

            // intTimerForModemRead stays 1000 after this returns, which also sets the serial timer
            // interval in later readResponseFromCommPort calls.
            intTimerForModemRead = 1000;
            // boolBufferFlushFlag is true only around this read and is cleared right after it.
            boolBufferFlushFlag = true;
            System.Threading.Thread.Sleep(300);
            setModemFlags();
            // 416 is set again after setModemFlags, so that value is in place for the read
            // whatever setModemFlags does.
            ModemManagerAddressable.intPacketLength = 416;

            intNumberofPackets = 1;
            createPacketForModemAddressable(1, byteResponseFromPack);
            int intMStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
            System.Threading.Thread.Sleep(100);
            bool boolStatus = this.readResponseFromModem(byteResponseFromPack);
            boolBufferFlushFlag = false;
            return 0;
        }
    }
}
