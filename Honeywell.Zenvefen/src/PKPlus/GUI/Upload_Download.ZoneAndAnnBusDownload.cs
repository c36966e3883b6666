/*
 * Sends one block of configuration data to a fire alarm control panel and turns the panel's reply
 * into a status code and a list-box message. Each method follows the same steps. It builds the
 * payload through the shared pack object, wraps it with a transaction code derived from its
 * DownloadProgramCode, and exchanges it over USB, TCP/IP, serial or modem, depending on
 * Connectionsettings.iFlagForAddressableCommunication. It then validates the reply with
 * checkPacketForCorrectnessAndCRC and branches on the byte at index 12. The methods share form
 * fields (byteResponseFromPack, byteResponseFromPanel, strTransCode, transactionCode,
 * intDownloadProgCode, INT_PACKETS_TO_READ), so only one download can run at a time. Return codes
 * are 0 for success or a reported denial, -1 for a failure, -3 for a reply that fails the
 * packet/CRC check, and -2 only for a zone denial during an all-configuration download.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using Soldazo.CLSS.BrameRio.UploadDownloadCSR;
using System.Collections;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Zenvefen.PKPackage.GUI;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : Form
    {
        #region VARIABLES DECLARATION

        #region DATAMEMBERS


        #endregion

        #endregion
        #region DOWNLOAD FUNCTIONS

        /// <summary>
        /// Downloads event code data over USB only. The return value follows the file-wide codes,
        /// and bInDACTDownload stays true only for the duration of this call.
        /// </summary>
        private int downloadEventcodeData()
        {
            try
            {
                int intReturnVal = 0;
                Manager udtManagerFAC = new Manager();
                ArrayList udtArray = new ArrayList();
                ArrayList udtArrayOption = new ArrayList();
                ArrayList udtArrayAnn = new ArrayList();
                // Raised before any exchange and cleared in the finally block, so it is reset on
                // every return path, including the early returns and the catch.
                bInDACTDownload = true;
                int intValues = 2;
                intReturnVal = intValues - 1;
                // With intValues fixed at 2, the loop body runs exactly once with intVal = 1, and
                // every branch inside returns, so the loop never reaches a second pass.
                for (int intVal = 1; intVal < intValues; intVal++)
                {
                    // Shared static state that pack.FormEventCodePacket can consult, so it must be
                    // set before the packet is formed.
                    ProtocolManager.iEventCodeNumber = intVal;
                    intDownloadProgCode = DownloadProgramCode.DNLD_EVENT_CODE;

                    // A null payload aborts with -1 before any transaction code is formed or
                    // anything is sent.
                    byteResponseFromPack = pack.FormEventCodePacket();

                    if (byteResponseFromPack == null)
                        return -1;

                    // The transaction code is the enum's integer value in uppercase hexadecimal
                    // with leading padchar characters removed; for example, a value of 26 formats
                    // as "1A" before trimming.
                    strTransCode = ((int)DownloadProgramCode.DNLD_EVENT_CODE).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    // Wraps the payload with the "SOH" framing and the transaction code, and
                    // replaces byteResponseFromPack with the framed packet that is actually
                    // transmitted.
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                    // Set to 1 before every exchange in this file, since each download here sends
                    // a single request and waits for a single reply.
                    INT_PACKETS_TO_READ = 1;

                    // USBProcessing fills byteResponseFromPanel by reference; -1 is treated as a
                    // plain failure, while -100 is reported to the user as a denied download
                    // before failing.
                    int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intRetValueUSBProcessing == -1)
                    {
                        return -1;
                    }
                    else if (intRetValueUSBProcessing == -100)
                    {
                        setDisplayOnListBox(strEventCodeDownloadDenied);
                        return -1;
                    }

                    // The packet and CRC check runs before the null/empty test below and may
                    // rewrite byteResponseFromPanel, because it is passed by ref.
                    bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (!boolPacketCheck)
                        return -3;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return -1;

                    // The status byte at index 12 selects the outcome. 0x06 shows the success
                    // message and returns 0, while 0xAA and 0x1B show the verification-timeout and
                    // panel-password messages and return -1.
                    if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                    {
                        setDisplayOnListBox(strEventCodeDownloaed);
                        return 0;
                    }
                    else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0xAA)
                    {
                        setDisplayOnListBox(strVerificationTimeOut);
                        return -1;
                    }
                    else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x1B)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return -1;
                    }
                    else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox(strEventCodeDownloadDenied);
                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
            finally
            {
                bInDACTDownload = false;
            }
        }

        /// <summary>
        /// Downloads the options block over USB with the same framing and status handling as the
        /// event code download, but without the loop or the DACT flag.
        /// </summary>
        private int downloadOptionsData_ESseries()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.DNLD_OPTIONS;
                // The options payload comes entirely from pack.FormOptionPacket, and a null result
                // stops the download with -1.
                byteResponseFromPack = pack.FormOptionPacket();

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((int)DownloadProgramCode.DNLD_OPTIONS).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                INT_PACKETS_TO_READ = 1;

                // A -100 result from USBProcessing is shown with the options-denied message; any
                // other value other than -1 falls through to the packet checks.
                int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                if (intRetValueUSBProcessing == -1)
                {
                    return -1;
                }
                else if (intRetValueUSBProcessing == -100)
                {
                    setDisplayOnListBox(strOptiionDataDenied);
                    return -1;
                }

                bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolPacketCheck)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Status 0x06 at index 12 means the options were accepted; 0xAA and 0x1B are
                // failures with their own messages.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strOptionDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0xAA)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x1B)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strOptiionDataDenied);
                    return 0;
                }

                // A reply that passes the packet check but carries none of the four recognised
                // statuses is also treated as success.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Downloads annunciator bus data over USB, using a fixed 401-byte payload built by
        /// pack.createAnnBusPacket.
        /// </summary>
        private int downloadANNBUSData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.DNLD_ANNUNCIATOR_BUS;

                // createAnnBusPacket fills the caller's 401-byte buffer by reference, so the
                // buffer size here fixes the payload length sent to the panel.
                byte[] byteChars = new byte[401];
                pack.createAnnBusPacket(ref byteChars);
                // The payload is copied into a fresh array before framing, because createTxPacket
                // below replaces byteResponseFromPack with the framed packet.
                byteResponseFromPack = new byte[401];
                byteChars.CopyTo(byteResponseFromPack, 0);

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((int)DownloadProgramCode.DNLD_ANNUNCIATOR_BUS).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                INT_PACKETS_TO_READ = 1;

                // Same single-reply USB exchange as the other downloads; -100 is reported with the
                // annunciator-request-denied message.
                int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                if (intRetValueUSBProcessing == -1)
                {
                    return -1;
                }
                else if (intRetValueUSBProcessing == -100)
                {
                    setDisplayOnListBox(strANNRequestDenied);
                    return -1;
                }

                bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolPacketCheck)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Status handling matches the other downloads: 0x06 succeeds, 0xAA and 0x1B fail,
                // and 0x15 is shown as denied but returns 0.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strAnnuBusDataDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0xAA)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x1B)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strANNRequestDenied);
                    return 0;
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Annunciator bus download for the ES series, which can use either USB or TCP/IP and calls
        /// CCP_Polling_Messages around the exchange.
        /// </summary>
        private int downloadANNBUSData_ESseries()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.DNLD_ANNUNCIATOR_BUS;

                // Runs before the payload is chosen, so any polling traffic is handled before this
                // request is sent.
                CCP_Polling_Messages();

                // Over TCP/IP the payload is the byteAnnBus field, which must already be filled in
                // before this call; any other mode builds it fresh with pack.FormANNPacket.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    byteResponseFromPack = byteAnnBus;
                }
                else
                {
                    byteResponseFromPack = pack.FormANNPacket();
                }

                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = ((int)DownloadProgramCode.DNLD_ANNUNCIATOR_BUS).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // Only USB and TCP/IP perform an exchange here. In any other mode nothing is sent,
                // and the checks below run on whatever byteResponseFromPanel already holds.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 1;
                    int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intRetValueUSBProcessing == -1)
                    {
                        return -1;
                    }
                    else if (intRetValueUSBProcessing == -100)
                    {
                        setDisplayOnListBox(strANNRequestDenied);
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    INT_PACKETS_TO_READ = 1;
                    // TCP_IP_Processing uses the same return convention as USBProcessing: -1
                    // fails, and -100 is shown as a denied request.
                    int intRetValueTCPIPProcessing = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intRetValueTCPIPProcessing == -1)
                    {
                        return -1;
                    }
                    else if (intRetValueTCPIPProcessing == -100)
                    {
                        setDisplayOnListBox(strANNRequestDenied);
                        return -1;
                    }
                }

                bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolPacketCheck)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // Each recognised status returns at once, so the closing CCP_Polling_Messages call
                // below runs only when the reply matches none of them.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strAnnuBusDataDownloaded);
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0xAA)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x1B)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strANNRequestDenied);
                    return 0;
                }
                // Reached only when the status byte is none of the four handled values, or the
                // reply is too short for those branches; polling runs again before success is
                // reported.
                CCP_Polling_Messages();
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }


        /// <summary>
        /// Downloads zone data over serial, modem or USB. On success, when a zone-only download is
        /// selected, it can show the user the differences that the zone data causes for the
        /// connected panel model and firmware.
        /// </summary>
        private int downloadZoneData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.DNLD_ZONE_DATA;

                // The zone payload comes from pack.FormZoneDataPacket; null aborts with -1 before
                // any port is touched.
                byteResponseFromPack = pack.FormZoneDataPacket();

                if (byteResponseFromPack == null)
                {
                    return -1;
                }
                strTransCode = ((int)DownloadProgramCode.DNLD_ZONE_DATA).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // Serial path: the port is initialised and written first, then the communication
                // flags are set and the expected reply length is fixed at 15 bytes before reading.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.SERIAL)
                {
                    comMgr.InitializeSerialPort();

                    int intBytesWritten = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 15;
                    // The read result is not used; the reply is taken from
                    // SerialCommunicationManager.udtArrayResponse, which is copied into a
                    // right-sized byteResponseFromPanel.
                    bool boolResult = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.MODEM)
                {
                    // Modem path: waits 300 ms, then sets the modem flags before the expected
                    // reply length is chosen.
                    Thread.Sleep(300);
                    setModemFlags();

                    // The expected reply length depends on the panel. Revision ID 4 or an MS_9050
                    // expects 15 bytes, and any other panel expects 18; for example, revision 3
                    // without the MS_9050 flag gets 18.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050)
                    {
                        ModemManagerAddressable.intPacketLength = 15;
                    }
                    else
                    {
                        ModemManagerAddressable.intPacketLength = 18;
                    }

                    int intBytesWritten = 0;
                    // Panels that are neither revision 4 nor MS_9050 need the packet rewrapped by
                    // createPacketForModemAddressable, which fills byteForSerialWriteAddR; the
                    // others receive the framed packet unchanged.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 4 && !ModemManagerAddressable.bIsMS_9050)
                    {
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteResponseFromPack);
                        intBytesWritten = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    }
                    else
                    {
                        intBytesWritten = modemWriteForSingleMessage9050(byteResponseFromPack);
                    }

                    // An extra 300 ms wait is added only when the baud-fix flag is set and the
                    // firmware is Rel20, on top of the fixed 100 ms wait before reading.
                    if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rel20)
                    {
                        Thread.Sleep(300);
                    }
                    Thread.Sleep(100);

                    // As on the serial path, the boolean result is ignored and the reply is copied
                    // from ModemManagerAddressable.udtArrayResponse.
                    bool boolResult = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // Any mode other than serial or modem goes over USB; -100 is shown as a denied
                    // zone download.
                    INT_PACKETS_TO_READ = 1;
                    int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intRetValueUSBProcessing == -1)
                    {
                        return -1;
                    }
                    else if (intRetValueUSBProcessing == -100)
                    {
                        setDisplayOnListBox(strZoneDownloadDenied);
                        return -1;
                    }
                }

                // Connection-loss flags are checked per transport: no-carrier for the modem and
                // port-closed for serial. Both fail with -1 before the reply is inspected.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.MODEM)
                {
                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.SERIAL)
                {
                    if (bComClosed)
                    {
                        return -1;
                    }
                }

                // Serial replies are checked for null or empty before the packet check; the other
                // transports rely on the same test after the packet check.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.SERIAL)
                {
                    if (byteResponseFromPanel == null)
                        return -1;
                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }
                }

                bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolPacketCheck)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // On 0x06 the success message is shown, and the zone-difference check runs only
                // when the zone-only download option is selected. The result is 0 whether or not
                // the user views the differences.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strZoneDownloaded);
                    if (radZoneDownload.Checked)
                    {
                        ArrayList arrayListOfFeatures = new ArrayList();
                        // For a Facp9600, differences are gathered for Rel20 firmware, and for
                        // Rev53 only when bIsMNSSupport is false; any other firmware leaves the
                        // list empty, so no prompt appears.
                        if (pack.udtFACP is Facp9600)
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rel20)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrayListOfFeatures, pack.udtFACP);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rev53)
                            {
                                if (!bIsMNSSupport)
                                {
                                    udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrayListOfFeatures, pack.udtFACP);
                                }
                            }

                            if (arrayListOfFeatures.Count > 0)
                            {
                                // The user is asked first, and the DiffInUploadDwnld dialog opens
                                // modally only on Yes.
                                if (MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    DiffInUploadDwnld diffScreen = new DiffInUploadDwnld(arrayListOfFeatures, 1);
                                    diffScreen.ShowDialog();
                                }
                            }
                        }
                        else if (pack.udtFACP is Facp9200)
                        {
                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rel20)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrayListOfFeatures, pack.udtFACP);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rel5X)
                            {
                                // For Rel5X, a panel flagged by bPanel5x is compared using
                                // iFirmwareFor5xPanels instead of the protocol firmware value.
                                if (bPanel5x)
                                {
                                    udtManager.getZoneDiffForDownload(iFirmwareFor5xPanels, ref arrayListOfFeatures, pack.udtFACP);
                                }
                                else
                                {
                                    udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrayListOfFeatures, pack.udtFACP);
                                }

                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACPFirmwareRev.Rel4_X)
                            {
                                udtManager.getZoneDiffForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrayListOfFeatures, pack.udtFACP);

                            }

                            if (arrayListOfFeatures.Count > 0)
                            {
                                if (MessageBox.Show(strDuringUpload, strPSTOOLS, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    DiffInUploadDwnld diffScreen = new DiffInUploadDwnld(arrayListOfFeatures, 1);
                                    diffScreen.ShowDialog();
                                }
                            }
                        }
                    }
                    return 0;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0xAA)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x1B)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return -1;
                }
                else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strZoneDownloadDenied);
                    if (radAllConfigDownload.Checked)
                    {
                        return -2;
                    }

                    return 0;
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Downloads security code data over serial, modem or USB, and only distinguishes accepted
        /// and denied replies from the panel.
        /// </summary>
        private int downloadSecurityData()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.DNLD_SECURITY_CODE;
                byteResponseFromPack = pack.FormSecurityPacket();

                if (byteResponseFromPack == null)
                {
                    return -1;
                }
                strTransCode = ((int)DownloadProgramCode.DNLD_SECURITY_CODE).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                // Serial handling matches the zone download: initialise, write, set flags, expect
                // 15 bytes, then copy the collected response.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.SERIAL)
                {
                    comMgr.InitializeSerialPort();
                    int intBytesWritten = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;

                    bool boolResult = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)CommunicationMode.MODEM)
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    // Unlike the zone download, the modem path always expects a 16-byte reply and
                    // always rewraps the packet, regardless of panel revision.
                    ModemManagerAddressable.intPacketLength = 16;

                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intBytesWritten = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);
                    bool boolResult = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // Over USB only -1 is treated as failure; this method has no separate message
                    // for a -100 result.
                    INT_PACKETS_TO_READ = 1;
                    int intRetValueUSBProcessing = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intRetValueUSBProcessing == -1)
                    {
                        return -1;
                    }
                }

                // The no-carrier flag is checked for every transport here, not only for the modem.
                if (bNoCarrierFlag)
                {
                    return -1;
                }

                // Only a null reply is rejected after the packet check; an empty array falls
                // through the status checks below and returns 0.
                bool boolPacketCheck = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolPacketCheck)
                    return -3;

                if (byteResponseFromPanel == null)
                    return -1;

                // Only 0x06 (downloaded) and 0x15 (denied) are recognised, and both return 0; any
                // other status also returns 0 with no message.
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
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion

    }
}
