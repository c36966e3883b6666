/*
 * Builds programming packets for a panel (options, annunciator bus, zone, security, point setup
 * and custom data), sends each one and checks the panel's answer. Every sender follows the same
 * sequence. It builds a payload from the shared pack object and wraps it with a transaction code
 * derived from intDownloadProgCode. It writes the packet over the serial link or the modem path,
 * chosen by Connectionsettings.iFlagForAddressableCommunication, and copies the reply into the
 * shared byteResponseFromPanel. Byte 12 of the reply decides acceptance or denial, and the outcome
 * is posted through setDisplayOnListBox and returned as an integer code. The methods share form
 * fields such as transactionCode, strTransCode and byteResponseFromPack, so they must run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;

using Soldazo.CLSS.BrameRio.UploadDownloadCSR;

using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;

using Microsoft.Win32;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        #region "Download Panel Options"

        /// <summary>
        /// Sends the option packet built by pack.FormOptionPacket under the fixpoll program code.
        /// Returns -1 when the packet cannot be built, the carrier is lost, the reply is empty or
        /// anything throws. Returns -3 when the reply fails checkPacketForCorrectnessAndCRC.
        /// Returns 0 otherwise, including when the panel answers with a denial, so the return value
        /// alone does not separate acceptance from denial.
        /// </summary>
        private int downloadOptionsData()
        {
            try
            {
                // The program code must be set first, because strTransCode below is derived from
                // this shared field.
                intDownloadProgCode = DownloadProgramCode.fixpoll;

                // The raw payload is held in byteResponseFromPack until createTxPacket replaces it
                // with the wrapped frame.
                byteResponseFromPack = pack.FormOptionPacket();
                if (byteResponseFromPack == null)
                    return -1;

                // Formats the enum value as uppercase hex and strips leading padchar characters.
                // FormTransactionCode then fills the shared transactionCode array that
                // createTxPacket consumes.
                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // Wraps the payload with the SOH start byte and the transaction code. The wrapped
                // frame overwrites byteResponseFromPack.
                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);

                bool bReadStatus;
                // A value of 1 selects the direct serial link; any other value takes the modem
                // branch.
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    // The port is reinitialised and written for every packet. Only then are
                    // setCommFlags and the expected reply length of 15 set for the read.
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    // readResponseFromCommPort collects the reply into the static
                    // SerialCommunicationManager.udtArrayResponse. Its bool result is overwritten
                    // by the CRC check further down.
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    // Copies the static reply list into a new array sized to its count, so an
                    // empty list gives a zero-length array rather than null.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //modem communication

                    Thread.Sleep(300);
                    // Modem replies are expected at 16 bytes, one more than on the serial link.
                    // Fixed pauses of 300 ms before the flags and 100 ms after the write space the
                    // exchange.
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intNumberofPackets = 1;
                    // A single modem block is built into byteForSerialWriteAddR, and that field,
                    // not byteResponseFromPack, is what modemWriteForSingleMessage sends.
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReadStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                // The shared carrier flag is checked after either path, and a dropped carrier
                // returns -1 before the reply is validated.
                if (bNoCarrierFlag)
                {
                    return -1;
                }

                // The reply is passed by ref, so checkPacketForCorrectnessAndCRC may replace
                // byteResponseFromPanel. The null and length checks that follow look at the array
                // as this call leaves it.
                bReadStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bReadStatus)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Byte 12 carries the panel's answer: 0x06 (ASCII ACK) means accepted and 0x15
                // (ASCII NAK) means denied. Any other byte falls through to a silent 0.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strOptionDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strOptiionDataDenied);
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
        #region "Download ANN BUS Data"
        /// <summary>
        /// Sends annunciator-bus programming under the downloadannbusprogramming code. Panel
        /// revisions 5 and 6 get a 400-byte payload from createAnnBusPacket, and other revisions
        /// get the option packet. Return codes match downloadOptionsData, so a denial still returns
        /// 0.
        /// </summary>
        private int downloadANNBUSData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.downloadannbusprogramming;

                bool bReadStatus;
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    // createAnnBusPacket fills a caller-supplied 400-byte array by ref. Copying it
                    // into a fresh 400-byte buffer fixes the payload length at 400. A longer array
                    // handed back through ref would make CopyTo throw, and the catch turns that
                    // into -1.
                    byte[] arr = new byte[400];
                    pack.createAnnBusPacket(ref arr);
                    byteResponseFromPack = new byte[400];
                    arr.CopyTo(byteResponseFromPack, 0);
                }
                else
                {
                    byteResponseFromPack = pack.FormOptionPacket();
                }

                // Covers both payload sources; either builder returning null ends the download
                // with -1 before anything is sent.
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        // Splits the wrapped frame into 256-byte modem blocks using integer
                        // division plus one. For example, a 420-byte frame gives 420/256 = 1, plus
                        // 1 = 2 blocks, and exactly 512 bytes gives 3. The count is stored in the
                        // shared intNumberofPackets.
                        int NoOfPac = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(NoOfPac, byteResponseFromPack);
                        intNumberofPackets = NoOfPac;
                        int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    Thread.Sleep(100);
                    bReadStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }

                // From here on the checks match downloadOptionsData: -1 on lost carrier, -3 on CRC
                // failure, -1 on an empty reply.
                bReadStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bReadStatus)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strAnnuBusDataDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strANNRequestDenied);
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
        #region "Download Zone Data"
        /// <summary>
        /// Sends zone data built by FormZoneDataPacket under the anncore program code. Unlike the
        /// options and ANN bus senders, a 0x15 denial returns -2, so callers can tell a refused
        /// zone download from an accepted one. The other codes follow the same pattern: -1 failure,
        /// -3 CRC failure, 0 accepted or unrecognised answer.
        /// </summary>
        private int downloadZoneData_ESseries()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.anncore;

                byteResponseFromPack = pack.FormZoneDataPacket();
                if (byteResponseFromPack == null)
                {
                    return -1;
                }

                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);

                bool bReadStatus;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReadStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }

                bReadStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bReadStatus)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strZoneDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    // This is the only path in the method that returns -2.
                    setDisplayOnListBox(strZoneDownloadDenied);
                    return -2;
                }

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        #endregion
        #region "Download Security Data"
        /// <summary>
        /// Sends security data from FormSecurityPacket under the smartpolladdresses code. A denial
        /// returns 0, as in the options download.
        /// </summary>
        private int downloadSecurityData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.smartpolladdresses;

                byteResponseFromPack = pack.FormSecurityPacket();
                if (byteResponseFromPack == null)
                {
                    return -1;
                }

                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);

                bool bReadStatus;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bReadStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }

                bReadStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!bReadStatus)
                    return -3;

                // Only null is tested here. A zero-length reply reaches the byte-12 tests, where
                // both length guards fail and the method returns 0.
                if (byteResponseFromPanel == null)
                    return -1;

                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strSecurityDownloaed);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strSecurityDownloadDenied);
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
        #region "Download PointSetup Data"

        /// <summary>
        /// Downloads point setup in stages. First it sends the node-parameter packet from
        /// create3021Packet, then one point packet per index for loop 1. On STANDARD_4x panels it
        /// sends four more loop-2 packets. Last come the custom data packet and
        /// downloadCustomDataProgram. Panel revisions 5 and 6 go straight to downloadPointData_40.
        /// Returns 0 on completion, -1 on most failures or a loop-1 denial, -3 on a loop-1 CRC
        /// failure, and -100 when the custom data packet is denied.
        /// </summary>
        private int downloadPointData()
        {
            try
            {
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                {
                    var res = downloadPointData_40();
                    return res;
                }

                bool bReadStatus = false;
                intDownloadProgCode = DownloadProgramCode.writeboardparameters;
                // Shows the wait message and repaints the form before the blocking sends start.
                setDisplayOnListBox(strPointDownloadingWaitMessage);
                this.Refresh();
                int packetLength = 0;
                int[] data = new int[9];

                // readPacketLengthForPoints fills the nine-element array by ref and returns -1 on
                // failure. Only data[8] is used, as the exclusive upper bound of the loop-1 index.
                int result = XmlReaderPK.readPacketLengthForPoints(ref data);
                if (result == -1)
                    return -1;

                // Only -1 stops the download here. The -2 (0x15) and -4 (0x18) answers of
                // create3021Packet fall through, and the point packets are still sent.
                result = create3021Packet();
                if (result == -1)
                    return result;
                if (result == -3)
                    return result;

                // Indices run from 1 to data[8] - 1. With data[8] = 5 the loop sends indices 1 to
                // 4; with data[8] of 1 or less no loop-1 packet is sent.
                for (int intIndex = 1; intIndex < data[8]; intIndex++)
                {
                    int intPointId = 0;

                    // On 8xMX panels only indices 1 and 2 get a point id, and higher indices keep
                    // 0. Other panels map indices 1 and 2 to Input1_Analog_Sensor_Supv_Sensor and
                    // every later index to Input2_Mono.
                    if (CustomerDetail.objPanelRevision.intPanelType == (int)panelType.SERIES_8xMX)
                    {
                        if (intIndex == 1)
                        {
                            intPointId = (int)PointAddress.Input1_Sol1;
                        }
                        else if (intIndex == 2)
                        {
                            intPointId = (int)PointAddress.Input2_Sol2;
                        }
                    }
                    else
                    {
                        if (intIndex == 1 || intIndex == 2)
                        {
                            intPointId = (int)PointAddress.Input1_Analog_Sensor_Supv_Sensor;
                        }
                        else
                        {
                            intPointId = (int)PointAddress.Input2_Mono;
                        }
                    }

                    int pointCheck = 0;

                    // Odd indices are tagged Loop1 and even ones Loop2, so index 3 gives Loop1 and
                    // index 4 gives Loop2.
                    if (intIndex % 2 == 0)
                        pointCheck = (int)loopChoice.Loop2;
                    else
                        pointCheck = (int)loopChoice.Loop1;

                    #region Create Packet for Timing Sequence

                    // Repaints this form and, when one is set, its owner between packets, so list
                    // box messages show during the download.
                    this.Refresh();
                    if (Owner != null)
                    {
                        Owner.Refresh();
                    }

                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                    {
                        //For 40 series integration
                        if (Connectionsettings.iFlagForAddressableCommunication == 2)
                        {
                            System.Windows.Forms.MessageBox.Show("Integration is in Progress for point data download.");
                            return 0;
                        }
                    }

                    // Each point packet is built from the loop index, the point id chosen above
                    // and the loop tag, then wrapped like the other senders' payloads.
                    byteResponseFromPack = pack.createPointProgrammingDataPacket(intIndex, intPointId, pointCheck);
                    if (byteResponseFromPack == null)
                        return -1;

                    strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);


                    // Appends a carriage return (0x0D) after the wrapped frame. Both paths write
                    // this CR-terminated copy in loop 1, while the serial read still receives the
                    // copy without it.
                    byte[] byteResponseFromPackWithCR = new byte[byteResponseFromPack.Length + 1];
                    byteResponseFromPack.CopyTo(byteResponseFromPackWithCR, 0);
                    byteResponseFromPackWithCR[byteResponseFromPack.Length] = 0x0D;


                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        int iResult = comMgr.Write(byteResponseFromPackWithCR);
                        setCommFlags();
                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;
                        // packetLength records the reply length expected on the path taken (15
                        // serial, 16 modem). It is the minimum length for the denial test below.
                        packetLength = SerialCommunicationManager.intPacketLength;
                        bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        //modem communication

                        Thread.Sleep(300);
                        setModemFlags();
                        ModemManagerAddressable.intPacketLength = 16;
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;

                        packetLength = ModemManagerAddressable.intPacketLength;
                        intNumberofPackets = 1;
                        if (byteResponseFromPackWithCR != null)
                        {
                            int NoOfPac = Convert.ToInt32((byteResponseFromPackWithCR.Length / 256) + 1);
                            createPacketForModemAddressable(NoOfPac, byteResponseFromPackWithCR);
                            intNumberofPackets = NoOfPac;
                            int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        Thread.Sleep(100);
                        bReadStatus = readResponseFromModem(byteResponseFromPackWithCR);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }

                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }

                    bReadStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!bReadStatus)
                        return -3;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return -1;

                    #endregion

                    // A reply at least packetLength long with 0x15 at byte 12 ends the whole
                    // download with -1. The shared boolNACKPackRecived flag is cleared first, on
                    // either path.
                    if (byteResponseFromPanel.Length >= packetLength && (byteResponseFromPanel[12] == 0x15))
                    {
                        SerialCommunicationManager.boolNACKPackRecived = false;
                        setDisplayOnListBox(strPointDownloadRequestDenied);
                        return -1;
                    }
                }

                // Reached only when every loop-1 packet got a reply that passed the carrier and
                // CRC checks and was not a denial.
                setDisplayOnListBox(strPointLoop1Downloaded);

                // Loop 2 runs only on STANDARD_4x panels and always sends four packets.
                if (CustomerDetail.objPanelRevision.intPanelType == (int)panelType.STANDARD_4x)
                {
                    for (int intIndex1 = 1; intIndex1 < 5; intIndex1++)
                    {
                        int intPointId1 = 0;

                        if (intIndex1 == 1 || intIndex1 == 2)
                        {
                            intPointId1 = (int)PointAddress.Input1_Analog_Sensor_Supv_Sensor;
                        }
                        else
                        {
                            intPointId1 = (int)PointAddress.Input2_Mono;
                        }

                        int pointCheck1 = 0;

                        if (intIndex1 % 2 == 0)
                            pointCheck1 = (int)loopChoice.Loop2;
                        else
                            pointCheck1 = (int)loopChoice.Loop1;

                        #region Create Packet for Timing Sequence

                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        // Loop-2 packets are numbered after loop 1 by adding 4, so intIndex1
                        // values 1 to 4 become point indices 5 to 8. For example, intIndex1 = 3
                        // gives index 7, Input2_Mono and Loop1. These frames have no trailing CR.
                        byteResponseFromPack = pack.createPointProgrammingDataPacketLoop2(intIndex1 + 4, intPointId1, pointCheck1);
                        if (byteResponseFromPack == null)
                            return -1;

                        strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                        byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);

                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            comMgr.InitializeSerialPort();
                            int iResult = comMgr.Write(byteResponseFromPack);
                            setCommFlags();
                            SerialCommunicationManager.intPacketLength = 15;
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;
                            packetLength = SerialCommunicationManager.intPacketLength;
                            bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            Thread.Sleep(300);
                            setModemFlags();
                            ModemManagerAddressable.intPacketLength = 16;
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;
                            packetLength = ModemManagerAddressable.intPacketLength;
                            intNumberofPackets = 1;
                            if (byteResponseFromPack != null)
                            {
                                int NoOfPac = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                                createPacketForModemAddressable(NoOfPac, byteResponseFromPack);
                                intNumberofPackets = NoOfPac;
                                int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            }
                            Thread.Sleep(100);
                            bReadStatus = readResponseFromModem(byteResponseFromPack);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        // Loop 2 checks only for an empty reply, with no carrier or CRC check. A
                        // 0x15 denial just logs a message and moves on to the next point, so
                        // strPointLoo2Downloaded is shown after the loop in either case.
                        if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                            return -1;

                        #endregion

                        if (byteResponseFromPanel.Length >= packetLength && byteResponseFromPanel[12] == 0x15)
                        {
                            SerialCommunicationManager.boolNACKPackRecived = false;
                            setDisplayOnListBox(strPointDownloadRequestDenied);
                        }
                    }

                    setDisplayOnListBox(strPointLoo2Downloaded);

                }

                // The custom data frame uses intDownloadProgCode as the earlier stages left it,
                // including the value create3021Packet assigned.
                byteResponseFromPack = pack.createCustomDataPacket();

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    packetLength = SerialCommunicationManager.intPacketLength;
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //modem communication

                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    packetLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        int NoOfPac = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(NoOfPac, byteResponseFromPack);
                        intNumberofPackets = NoOfPac;
                        int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    Thread.Sleep(100);
                    bReadStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null)
                    return -1;

                // A byte's ToString() gives its decimal text, so "21" matches 0x15. A denial
                // returns -100. A reply of acceptable length logs success, and a shorter one logs
                // nothing but still continues to downloadCustomDataProgram.
                if ((byteResponseFromPanel != null) && (byteResponseFromPanel.Length >= packetLength) && byteResponseFromPanel[12].ToString() == "21")
                {
                    setDisplayOnListBox(strCustomDataDownloadRequestDenied);
                    return -100;
                }
                else if (byteResponseFromPanel.Length >= packetLength)
                {
                    setDisplayOnListBox(strCustomDataDownloaded);
                }

                // Only -1 from downloadCustomDataProgram aborts; any other result leads to the
                // final message and a return of 0.
                result = downloadCustomDataProgram();
                if (result == -1)
                    return -1;


                setDisplayOnListBox(strCustomNounDownloaded);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }

        }
        #endregion

        /// <summary>
        /// Picks the ProtocolManager subclass for a panel type and revision and hands it back
        /// through the ref parameter. STANDARD_4x gets ProtocolManager9600LS_40 on revision 5 and
        /// the base ProtocolManager otherwise. EXPANDED_8x gets ProtocolManager9200UD_40 on
        /// revision 6 and ProtocolManager9200UD otherwise. SERIES_8xMX gets ProtocolManager9050.
        /// Any other panel type leaves udtProtMgr as passed in, and every path returns 0.
        /// </summary>
        int createProtocolManager(int intPanelType, ref ProtocolManager udtProtMgr)
        {
            //panel - 1 for 4x, 2 for 8x and 3 for 8xmx.

            if (intPanelType == (int)panelType.STANDARD_4x)
            {
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)// 40 Series
                {
                    udtProtMgr = new ProtocolManager9600LS_40();
                    return 0;
                }
                udtProtMgr = new ProtocolManager();
            }
            else if (intPanelType == (int)panelType.EXPANDED_8x)
            {
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                {
                    udtProtMgr = new ProtocolManager9200UD_40();
                    return 0;
                }
                udtProtMgr = new ProtocolManager9200UD();
            }
            else if (intPanelType == (int)panelType.SERIES_8xMX)
            {
                udtProtMgr = new ProtocolManager9050();
            }

            return 0;
        }
        /// <summary>
        /// Sends a frame with an empty payload under the writenodeparams code and maps the panel's
        /// byte-12 answer to a code. It returns 0 for 0x00 or 0x06 and -2 for 0x15. It returns -4
        /// for 0x18 when the carrier flag is clear. Any other byte, a reply shorter than 15 bytes
        /// or an exception gives -1. It leaves the shared intDownloadProgCode set to
        /// writenodeparams for whatever runs next.
        /// </summary>
        private int create3021Packet()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.writenodeparams;
                // With a zero-length body, the sent frame carries only what createTxPacket adds
                // around it.
                byte[] bytePollADDCountPts = new byte[0];

                strTransCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket(StatusLiteral.SOH, transactionCode, bytePollADDCountPts);

                bool bReadStatus;
                int packetLength;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int iResult = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    packetLength = SerialCommunicationManager.intPacketLength;
                    bReadStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    //modem communication

                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 16;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;
                    packetLength = ModemManagerAddressable.intPacketLength;
                    intNumberofPackets = 1;
                    if (byteResponseFromPack != null)
                    {
                        int NoOfPac = Convert.ToInt32((byteResponseFromPack.Length / 256) + 1);
                        createPacketForModemAddressable(NoOfPac, byteResponseFromPack);
                        intNumberofPackets = NoOfPac;

                        int iResult = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }

                    Thread.Sleep(100);
                    // The modem read here is given byteForSerialWriteAddR, the block built for the
                    // modem write, rather than the wrapped frame.
                    bReadStatus = readResponseFromModem(byteForSerialWriteAddR);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null)
                    return -1;

                // No carrier or CRC check runs first. Byte 12 is tested once the reply reaches 15
                // bytes, including on the modem path, where 16 are expected.
                if (byteResponseFromPanel.Length >= 15)
                {
                    // A byte's ToString() gives decimal text, so "21" matches 0x15 and "0" matches
                    // 0x00.
                    if (byteResponseFromPanel[12].ToString() == "21")
                    {
                        return -2;
                    }
                    else if (byteResponseFromPanel[12].ToString() == "0" || byteResponseFromPanel[12] == 0x06)
                    {
                        return 0;
                    }
                    else if (!bNoCarrierFlag && byteResponseFromPanel[12] == 0x18)
                    {
                        // A 0x18 answer gives -4 only while bNoCarrierFlag is clear; with the flag
                        // set it falls through to -1.
                        return -4;
                    }
                    else
                        return -1;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

    }
}
