/*
 * Builds an upload request from UploadFilters through ComMGR.Upload, frames it for the active link
 * (a 65-byte USB report or a 64-byte modem packet), sends it and collects the panel's reply. Over
 * USB the first reply packet, parsed by UnPackingPanelResponse, tells how many 65-byte packets to
 * read; they are joined and handed to protoMgr.TranslatePanelPackets. Over a modem one response is
 * read through ModemManager, then corrected, line-decoded and CRC-checked, with one retry. The
 * configuration method can then store the translated data for CustomerDetail.intCustId through
 * mgr, asking before it overwrites a saved copy; the history/walk-test method clears stored groups
 * when the panel reports the empty case. Both share form state such as intCommModeFlag,
 * bNoCarrierFlag, boolBufferFlushFlag and the byteResponseFromPanel buffer, report any exception
 * as a lost connection, and close the USB handles in finally.
 */
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : Form
    {
        /// <summary>
        /// Sends one configuration upload request and reads the reply. It returns false on a failed
        /// write, an empty first read, a failed translation, decode or CRC check, or any exception.
        /// It returns true otherwise, including when the user declines to overwrite a saved
        /// configuration or when the modem has no connected call. When ComMGR.intConfigDataFlag is
        /// 6, the translated configuration is also saved to the database for the current customer.
        /// </summary>
        private bool UploadCommandsConfigData(ref UploadFilters filters)
        {
            // Both handles start at zero so that finally can tell whether both USB handles were
            // opened; on the modem path they stay zero and nothing is closed.
            int intWriteHandle = 0;
            int intReadHandle = 0;
            try
            {
                // On a modem link, a carrier already lost ends the upload at once, before any
                // command is built or sent.
                if (intCommModeFlag == (int)ConnTypeMode.strModem)
                {
                    if (bNoCarrierFlag)
                    {
                        return false;
                    }
                }
                int intCommandLength = 0;
                // This static flag on CommunicationManager is raised before the command bytes are
                // built and is not lowered anywhere in this method.
                CommunicationManager.blnUploadCommand = true;
                int intwriteStatus;
                // ComMGR.Upload returns the bare command bytes for the requested filters; the
                // length taken here goes into the frame header, so it leaves out the terminator
                // added next.
                byte[] udtCommand = ComMGR.Upload(filters);
                intCommandLength = udtCommand.Length;
                // Copies the command into an array one byte longer and ends it with 0x0D, a
                // carriage return; for example, a 5-byte command becomes 6 bytes, with index 5 set
                // to 0x0D.
                byte[] udtCommandWithEndCharacter = new byte[udtCommand.Length + 1];
                for (int intLoopCounter = 0; intLoopCounter < udtCommandWithEndCharacter.Length - 1; intLoopCounter++)
                {
                    udtCommandWithEndCharacter[intLoopCounter] = udtCommand[intLoopCounter];
                }
                udtCommandWithEndCharacter[udtCommand.Length] = 0x0d;
                // USB frame: 65 bytes holding two zero bytes, the length byte, then the terminated
                // command, zero padded. Worked: a 5-byte command gives [0,0,5,c0..c4,0x0D,0,...];
                // the loop zeroes bytes 9 to 63 and index 64 keeps its default zero. A command
                // longer than 61 bytes does not fit (3+62=65) and CopyTo throws; a length above
                // 255 makes Convert.ToByte throw. Either exception reaches the catch.
                byte[] byteCommandWithPacketNumber = new byte[65];
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    byteCommandWithPacketNumber[0] = 0;
                    byteCommandWithPacketNumber[1] = 0;
                    byteCommandWithPacketNumber[2] = Convert.ToByte(intCommandLength);
                    udtCommandWithEndCharacter.CopyTo(byteCommandWithPacketNumber, 3);
                    for (int intLoop = udtCommandWithEndCharacter.Length + 3; intLoop < 64; intLoop++)
                    {
                        byteCommandWithPacketNumber[intLoop] = 0;
                    }
                }
                else
                {
                    // Modem frame: 64 bytes holding one zero byte, the length byte, then the
                    // terminated command; 5 bytes give [0,5,c0..c4,0x0D,0,...], and the tail keeps
                    // the array's default zeros. Here too the command must be at most 61 bytes to
                    // fit after the 2-byte header.
                    byteCommandWithPacketNumber = new byte[64];
                    byteCommandWithPacketNumber[0] = 0;
                    byteCommandWithPacketNumber[1] = Convert.ToByte(intCommandLength);
                    udtCommandWithEndCharacter.CopyTo(byteCommandWithPacketNumber, 2);
                }
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    // Two handles are opened on the same device path. By the calls below,
                    // intReadHandle is the one written to, and intWriteHandle, opened for
                    // overlapped reading, is the one every Custom_ReadFile uses.
                    intWriteHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    intReadHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    // If either open returned 0, the other handle is closed here, because finally
                    // closes handles only when both are non-zero.
                    if (intReadHandle == 0)
                    {
                        if (intWriteHandle != 0)
                            usbManager.Custom_CloseHandle(intWriteHandle);
                    }
                    if (intWriteHandle == 0)
                    {
                        if (intReadHandle != 0)
                            usbManager.Custom_CloseHandle(intReadHandle);
                    }
                    // A status of -1 means the request was not written and the upload fails; any
                    // other status continues.
                    intwriteStatus = usbWriteForSinglePacket(intReadHandle, byteCommandWithPacketNumber);
                    if (intwriteStatus == -1)
                    {
                        return false;
                    }
                    // Waits 100 ms for the panel to answer before the first read.
                    System.Threading.Thread.Sleep(100);
                    int intUploadResult = 0;
                    // Only for intConfigDataFlag 6: the first packet decides how many packets
                    // follow, and the translated result is then saved to the database.
                    if (ComMGR.intConfigDataFlag == 6)
                    {
                        bool boolTranslateStatus = false;
                        byte[] byteConfigResponseFromPanel;
                        byte[] byte2Response = new byte[65];
                        byte[] byte3Response = new byte[65];
                        byte[] byte4Response = new byte[65];
                        byteConfigResponseFromPanel = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        // parseCustomData returns the total packet count, 1 to 4, from the first
                        // 65-byte packet. Any other value reads nothing more and leaves
                        // boolTranslateStatus false, so the method returns false.
                        intUploadResult = UnPackingPanelResponse.parseCustomData(byteConfigResponseFromPanel);
                        if (intUploadResult == 1)
                        {
                            boolTranslateStatus = protoMgr.TranslatePanelPackets(byteConfigResponseFromPanel);
                        }
                        else if (intUploadResult == 2)
                        {
                            // With two packets, the second is read without a pause and both are
                            // joined before translation.
                            byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForTwoPacket(byteConfigResponseFromPanel, byte2Response);
                            boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                        }
                        else if (intUploadResult == 3)
                        {
                            // With three or more packets, a 100 ms pause comes before each read
                            // after the second; four packets take reads 2, 3 and 4 with two
                            // pauses.
                            byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            System.Threading.Thread.Sleep(100);
                            byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForThreePackets(byteConfigResponseFromPanel, byte2Response, byte3Response);
                            boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                        }
                        else if (intUploadResult == 4)
                        {
                            byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            System.Threading.Thread.Sleep(100);
                            byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            System.Threading.Thread.Sleep(100);
                            byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForFourPackets(byteConfigResponseFromPanel, byte2Response, byte3Response, byte4Response);
                            boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                        }
                        // Saving happens only after protoMgr has translated the packets into
                        // udtFACPUploadConfigData.
                        if (boolTranslateStatus)
                        {
                            // When the primary phone account code has a value, its description is
                            // set to the same text.
                            if (protoMgr.udtFACPUploadConfigData.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue != null)
                                protoMgr.udtFACPUploadConfigData.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValueDesc =
                                    protoMgr.udtFACPUploadConfigData.ConfigData.optionModules.dact.centralStation.primaryPhone.accountCode.strFeatureValue;
                            // Event codes are adjusted on the by-ref structure before it is
                            // stored.
                            mgr.changeEventCodesForPrimary(ref protoMgr.udtFACPUploadConfigData);
                            // Any exception from filling the common fields is swallowed, so the
                            // save below still runs with whatever was filled.
                            try
                            {
                                mgr.FillFACPITROCCommonFields(ref protoMgr.udtFACPUploadConfigData);
                            }
                            catch (System.Exception)
                            {
                            }
                            // The customer's 8 ANN-BUS descriptions (empty where it has none) are stored with the
                            // configuration, as the configuration screen's save stores them: the reports read 8.
                            string[] strAnnDescription = new string[8];
                            mgr.getAnnBusDescription(CustomerDetail.intCustId, ref strAnnDescription);
                            // getAnnBusDescription takes the array by ref and may replace it;
                            // Array.Resize restores exactly 8 entries, padding with nulls or
                            // dropping extras.
                            Array.Resize(ref strAnnDescription, 8);
                            mgr.setAnnBusDescription(CustomerDetail.intCustId, strAnnDescription);
                            // addConfigurationData stores the configuration under the
                            // strSavedDiisplay label. Its return code picks the branch: 0 means
                            // saved, 4 means a saved copy already exists, and any other code
                            // breaks out of the switch.
                            int intReturn = mgr.addConfigurationData(CustomerDetail.intCustId, Upload_Download_Conventional.strSavedDiisplay, ref protoMgr.udtFACPUploadConfigData);
                            switch (intReturn)
                            {
                                case 0:
                                    MessageBox.Show("Configuration data saved successfully in database as Saved.", "Saved Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Both flags record on the form that this upload was saved.
                                    boolCheckForSaveConfig = true;
                                    blnSavedFlagForUploadedConfiguration = true;
                                    this.Refresh();
                                    return true;
                                // A saved copy already exists. Yes overwrites it through
                                // saveConfigurationData, with 1 as the second argument, and
                                // returns whether that succeeded. No keeps the old copy and still
                                // returns true. boolCheckForSaveConfig is not set on this path.
                                case 4:
                                    if (MessageBox.Show("Saved configuration details already exists for the customer." +
                                        "\nDo you want to overwrite saved configuration details in database?",
                                        "Saved Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        this.Refresh();
                                        int intResult = mgr.saveConfigurationData(CustomerDetail.intCustId, 1, Upload_Download_Conventional.strSavedDiisplay, ref protoMgr.udtFACPUploadConfigData);
                                        if (intResult == 0)
                                        {
                                            blnSavedFlagForUploadedConfiguration = true;
                                            this.Refresh();
                                            return true;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    this.Refresh();
                                    return true;
                                // Other codes leave the switch without a message; control then
                                // reaches the intwriteStatus check below.
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    // Reached for any intConfigDataFlag other than 6, or from flag 6 when the save
                    // returned another code, and only when the write returned 0.
                    if (intwriteStatus == 0)
                    {
                        byte[] byteFOURTEENPacketPartOne = new byte[65];
                        byte[] byteFOURTEENPacketPartTwo = new byte[65];
                        byte[] byteFOURTEENPacketPartThree = new byte[65];
                        byte[] byteFirstResponse = new byte[65];
                        // Two packets are always read, 100 ms apart, before the flag decides
                        // whether more follow.
                        byteFirstResponse = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte[] byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        // Flags 4 and 5 read three further packets, making five in all.
                        if (ComMGR.intConfigDataFlag == 4 || ComMGR.intConfigDataFlag == 5)
                        {
                            byteFOURTEENPacketPartOne = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            System.Threading.Thread.Sleep(100);
                            byteFOURTEENPacketPartTwo = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            System.Threading.Thread.Sleep(100);
                            byteFOURTEENPacketPartThree = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        }
                        // A null or empty first read ends the upload with false; the later reads
                        // are not checked here.
                        if (byteFirstResponse == null || byteFirstResponse.Length == 0)
                        {
                            return false;
                        }
                        byte[] byteAllPackets;
                        if (ComMGR.intConfigDataFlag == 4 || ComMGR.intConfigDataFlag == 5)
                        {
                            // A null result from the five-packet join fails the upload.
                            byteAllPackets = UnPackingPanelResponse.formByteArrayForFivePackets(byteFirstResponse, byte2Response, byteFOURTEENPacketPartOne, byteFOURTEENPacketPartTwo, byteFOURTEENPacketPartThree);
                            if (byteAllPackets == null)
                            {
                                return false;
                            }
                            // For flag 4, one more 65-byte read follows the join, after a 100 ms
                            // pause.
                            if (ComMGR.intConfigDataFlag == 4)
                            {
                                System.Threading.Thread.Sleep(100);
                                byte[] byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                            }
                        }
                        else
                        {
                            // Any other flag joins only the first two packets.
                            byteAllPackets = UnPackingPanelResponse.formByteArrayForTwoPacket(byteFirstResponse, byte2Response);
                        }
                        // TranslatePanelPackets fills protoMgr from the assembled bytes; this path
                        // then reaches the final return true.
                        bool boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                }
                else
                {
                    // Without a connected call nothing is sent, and the method reports success.
                    if (!boolConnectedCall)
                        return true;
                    // Modem flags are set before writing; the expected reply length is set only
                    // when the modem buffer is not being flushed.
                    setModemFlags();
                    if (!ModemManager.boolflushBuffer)
                        setExpectedDataModemLength();
                    // A return of -10 from Write signals a lost carrier: forNoCarrierCondition
                    // handles it and the upload fails.
                    intwriteStatus = udtModemManager.Write(byteCommandWithPacketNumber);
                    if (intwriteStatus == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    // RTS is dropped and 100 ms allowed before the reply is read.
                    ModemManager.objCom.RtsEnable = false;
                    System.Threading.Thread.Sleep(100);
                    // readResponseFromModem collects the reply into ModemManager.udtArrayResponse.
                    // That list is copied into the form's byteResponseFromPanel buffer, which the
                    // retry and decode helpers share.
                    bool boolRead = readResponseFromModem(byteCommandWithPacketNumber);
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    byte[] byteResponseFromPanelAfterInterChanging = new byte[0];
                    // getCorrectData either returns -1 or fills
                    // byteResponseFromPanelAfterInterChanging with the corrected bytes; the status
                    // variable is reused for its result.
                    intwriteStatus = getCorrectData(byteResponseFromPanel, ref byteResponseFromPanelAfterInterChanging);
                    if (intwriteStatus == -1)
                    {
                        // While the buffer is being flushed, a failed read is not treated as an
                        // error.
                        if (boolBufferFlushFlag)
                            return true;
                        if (!bNoCarrierFlag)
                        {
                            setListBoxMessage(strUnableToRead_Retrying);
                            // One retry: retryInCaseOfModemNoise reissues the command and replaces
                            // byteResponseFromPanel by ref, using ModemManager.intPacketLength as
                            // the expected size. A decode failure after the retry ends the upload.
                            retryInCaseOfModemNoise(ModemManager.intPacketLength, ref byteResponseFromPanel, byteCommandWithPacketNumber);
                            intwriteStatus = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                            if (intwriteStatus == -1)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // With the carrier already lost, no retry is made.
                            return false;
                        }
                    }
                    else
                    {
                        // The corrected bytes overwrite the raw buffer from index 0. If they were
                        // longer than the buffer, CopyTo would throw and the catch would report a
                        // lost connection.
                        byteResponseFromPanelAfterInterChanging.CopyTo(byteResponseFromPanel, 0);
                    }
                    // The buffer is line-decoded, a second time after a retry, under the same
                    // flush, carrier and single-retry rules as above.
                    int intLineDecode = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                    if (intLineDecode == -1)
                    {
                        if (boolBufferFlushFlag)
                            return true;
                        if (!bNoCarrierFlag)
                        {
                            setListBoxMessage(strUnableToRead_Retrying);
                            retryInCaseOfModemNoise(ModemManager.intPacketLength, ref byteResponseFromPanel, byteCommandWithPacketNumber);
                            intLineDecode = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                            if (intLineDecode == -1)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // The CRC is checked when the decode succeeds on the first try; a mismatch
                        // fails the upload.
                        boolRead = protoMgr.checkCRC(byteResponseFromPanel);
                        if (!boolRead)
                            return false;
                    }
                    // A null buffer shows the unable-to-read message and fails the upload.
                    if (byteResponseFromPanel == null)
                    {
                        setListBoxMessage(strUnableToRead);
                        return false;
                    }
                    // During a buffer flush, the response is not translated.
                    if (boolBufferFlushFlag)
                        return true;
                    bool boolUploadDataTranslateStatus = protoMgr.TranslatePanelPackets(byteResponseFromPanel);
                    // Flag 6 follows the same save flow as the USB path, without copying the
                    // account code into its description. For other flags, the method ends with
                    // true whatever the translation returned.
                    if (ComMGR.intConfigDataFlag == 6)
                    {
                        if (boolUploadDataTranslateStatus)
                        {
                            mgr.changeEventCodesForPrimary(ref protoMgr.udtFACPUploadConfigData);
                            try
                            {
                                mgr.FillFACPITROCCommonFields(ref protoMgr.udtFACPUploadConfigData);
                            }
                            catch (System.Exception)
                            {
                            }
                            // The customer's 8 ANN-BUS descriptions (empty where it has none) are stored with the
                            // configuration, as the configuration screen's save stores them: the reports read 8.
                            string[] strAnnDescription = new string[8];
                            mgr.getAnnBusDescription(CustomerDetail.intCustId, ref strAnnDescription);
                            // Restores exactly 8 entries after the by-ref call, as in the USB
                            // branch.
                            Array.Resize(ref strAnnDescription, 8);
                            mgr.setAnnBusDescription(CustomerDetail.intCustId, strAnnDescription);
                            // Return codes 0 and 4 are handled as on the USB path; any other code
                            // breaks out to the final return true.
                            int intReturn = mgr.addConfigurationData(CustomerDetail.intCustId, Upload_Download_Conventional.strSavedDiisplay, ref protoMgr.udtFACPUploadConfigData);
                            switch (intReturn)
                            {
                                case 0:
                                    MessageBox.Show("Configuration data saved successfully in database as Saved.", "Saved Configuration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    boolCheckForSaveConfig = true;
                                    blnSavedFlagForUploadedConfiguration = true;
                                    this.Refresh();
                                    return true;
                                case 4:
                                    if (MessageBox.Show("Saved configuration details already exists for the customer." +
                                        "\nDo you want to overwrite saved configuration details in database?",
                                        "Saved Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        this.Refresh();
                                        int intResult = mgr.saveConfigurationData(CustomerDetail.intCustId, 1, Upload_Download_Conventional.strSavedDiisplay, ref protoMgr.udtFACPUploadConfigData);
                                        if (intResult == 0)
                                        {
                                            blnSavedFlagForUploadedConfiguration = true;
                                            this.Refresh();
                                            return true;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    this.Refresh();
                                    return true;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                // Reached by USB uploads past the flag 6 block and by modem uploads that did not
                // save or fail above.
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception, from framing, I/O, parsing or the database, is reported as a lost
                // connection. Controls are disabled, the message is kept in strErrorMsg, and the
                // result is false.
                MessageBox.Show(Upload_Download_Conventional.strConnectionLost, Upload_Download_Conventional.strPSUpload, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                setControlsEnable(false);
                strErrorMsg = ex.Message.ToString();
                return false;
            }
            finally
            {
                // Both handles are closed only when both opened; a single open handle was already
                // closed above.
                if (intWriteHandle != 0 && intReadHandle != 0)
                {
                    usbManager.Custom_CloseHandle(intWriteHandle);
                    usbManager.Custom_CloseHandle(intReadHandle);
                }
            }
        }

        /// <summary>
        /// Sends one history or walk-test upload request and reads the reply. Over USB,
        /// parseHistoryData gives the packet count (1 to 8); over a modem, one response is read,
        /// corrected, decoded and CRC-checked. When the reply matches the empty case, stored
        /// history and walk-test data for the selected groups of the current customer are deleted
        /// and both group flags are set to 5. Returns false on a write, carrier, correction, decode
        /// or CRC failure and on any exception, else true.
        /// </summary>
        private bool UploadCommandsForHistoryWalktestUpload(ref UploadFilters filters)
        {
            int intWriteHandle = 0;
            int intReadHandle = 0;
            try
            {
                if (intCommModeFlag == (int)ConnTypeMode.strModem)
                {
                    if (bNoCarrierFlag)
                    {
                        return false;
                    }
                }
                int intCommandLength = 0;
                CommunicationManager.blnUploadCommand = true;
                // Command building and framing match the configuration upload: a 65-byte USB
                // report with a 3-byte header or a 64-byte modem packet with a 2-byte header, a
                // carriage-return terminator, and at most 61 command bytes.
                byte[] udtCommand = ComMGR.Upload(filters);
                intCommandLength = udtCommand.Length;
                byte[] udtCommandWithEndCharacter = new byte[udtCommand.Length + 1];
                for (int intLoopCounter = 0; intLoopCounter < udtCommandWithEndCharacter.Length - 1; intLoopCounter++)
                {
                    udtCommandWithEndCharacter[intLoopCounter] = udtCommand[intLoopCounter];
                }
                udtCommandWithEndCharacter[udtCommand.Length] = 0x0d;
                int intwriteStatus;
                byte[] byteCommandWithPacketNumber = new byte[65];
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    byteCommandWithPacketNumber[0] = 0;
                    byteCommandWithPacketNumber[1] = 0;
                    byteCommandWithPacketNumber[2] = Convert.ToByte(intCommandLength);
                    udtCommandWithEndCharacter.CopyTo(byteCommandWithPacketNumber, 3);
                    for (int intLoop = udtCommandWithEndCharacter.Length + 3; intLoop < 64; intLoop++)
                    {
                        byteCommandWithPacketNumber[intLoop] = 0;
                    }
                }
                else
                {
                    byteCommandWithPacketNumber = new byte[64];
                    byteCommandWithPacketNumber[0] = 0;
                    byteCommandWithPacketNumber[1] = Convert.ToByte(intCommandLength);
                    udtCommandWithEndCharacter.CopyTo(byteCommandWithPacketNumber, 2);
                }
                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                {
                    // As in the configuration upload, intReadHandle is written to and
                    // intWriteHandle is read from. A failed open closes its partner here, and
                    // finally closes the pair only when both opened.
                    intWriteHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
                    intReadHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);
                    if (intReadHandle == 0)
                    {
                        if (intWriteHandle != 0)
                            usbManager.Custom_CloseHandle(intWriteHandle);
                    }
                    if (intWriteHandle == 0)
                    {
                        if (intReadHandle != 0)
                            usbManager.Custom_CloseHandle(intReadHandle);
                    }
                    intwriteStatus = usbWriteForSinglePacket(intReadHandle, byteCommandWithPacketNumber);
                    if (intwriteStatus == -1)
                    {
                        return false;
                    }
                    System.Threading.Thread.Sleep(100);
                    int intUploadResult = 0;
                    bool boolTranslateStatus = false;
                    byte[] byteHistoryandWalktestResponseFromPanel;
                    byte[] byte2Response = new byte[65];
                    byte[] byte3Response = new byte[65];
                    byte[] byte4Response = new byte[65];
                    byte[] byte5Response = new byte[65];
                    byte[] byte6Response = new byte[65];
                    byte[] byte7Response = new byte[65];
                    byteHistoryandWalktestResponseFromPanel = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                    // parseHistoryData gives the packet count, 1 to 8, from the first packet; a
                    // value outside that range translates nothing, and the method still returns
                    // true.
                    intUploadResult = UnPackingPanelResponse.parseHistoryData(byteHistoryandWalktestResponseFromPanel);
                    if (intUploadResult == 1)
                    {
                        // A single packet with byte 11 equal to 0 and byte 12 equal to 1 is
                        // handled as the empty case instead of being translated.
                        if (byteHistoryandWalktestResponseFromPanel[11] == 0 && byteHistoryandWalktestResponseFromPanel[12] == 1)
                        {
                            // History group flags 1 to 4 delete the matching stored history group
                            // 1 to 4, and group 1 also sets blnNotEvenASingleHistoryEvent. Any
                            // other flag value deletes nothing.
                            if (ComMGR.intHistoryGroupFlag == 1)
                            {
                                blnNotEvenASingleHistoryEvent = true;
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 1);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 2)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 2);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 3)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 3);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 4)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 4);
                            }
                            // Walk-test group flags 1 to 4 map to delete codes 5 to 8; flag 2, for
                            // example, deletes with 6. Only group 1 sets
                            // blnNotEvenASingleWalkTestEvent.
                            if (ComMGR.intWalktestGroupFlag == 1)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 5);
                                blnNotEvenASingleWalkTestEvent = true;
                            }
                            else if (ComMGR.intWalktestGroupFlag == 2)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 6);
                            }
                            else if (ComMGR.intWalktestGroupFlag == 3)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 7);
                            }
                            else if (ComMGR.intWalktestGroupFlag == 4)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 8);
                            }
                            // Both group flags become 5 after the deletions, whichever groups were
                            // handled.
                            ComMGR.intHistoryGroupFlag = 5;
                            ComMGR.intWalktestGroupFlag = 5;
                            return true;
                        }
                        else
                        {
                            // A single packet that does not match the empty case is translated on
                            // its own.
                            boolTranslateStatus = protoMgr.TranslatePanelPackets(byteHistoryandWalktestResponseFromPanel);
                        }
                    }
                    else if (intUploadResult == 2)
                    {
                        // From two packets on, each later packet takes one 65-byte read, and a 100
                        // ms pause precedes every read from the third onward. So n packets take
                        // n-1 further reads and n-2 pauses; 8 packets, for example, take 7 reads
                        // and 6 pauses.
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForTwoPacket(byteHistoryandWalktestResponseFromPanel, byte2Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 3)
                    {
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForThreePackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 4)
                    {
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForFourPackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response, byte4Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 5)
                    {
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte5Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForFivePackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response, byte4Response, byte5Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 6)
                    {
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte5Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte6Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForSixPackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response, byte4Response, byte5Response, byte6Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 7)
                    {
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte5Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte6Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte7Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForSevenPackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response, byte4Response, byte5Response, byte6Response, byte7Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                    else if (intUploadResult == 8)
                    {
                        byte[] byte8Response = new byte[65];
                        byte2Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte3Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte4Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte5Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte6Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte7Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        System.Threading.Thread.Sleep(100);
                        byte8Response = usbManager.Custom_ReadFile(65, intWriteHandle, USBAccess.devicepathName);
                        byte[] byteAllPackets = UnPackingPanelResponse.formByteArrayForEightPackets(byteHistoryandWalktestResponseFromPanel, byte2Response, byte3Response, byte4Response, byte5Response, byte6Response, byte7Response, byte8Response);
                        boolTranslateStatus = protoMgr.TranslatePanelPackets(byteAllPackets);
                    }
                }
                else
                {
                    // Without a connected call nothing is sent, and the method reports success.
                    if (!boolConnectedCall)
                        return true;
                    // A 200 ms pause comes before the modem flags are set, then dynamic-packet
                    // mode is switched on for this exchange.
                    System.Threading.Thread.Sleep(200);
                    setModemFlags();
                    ModemManager.isDynamicPacket = true;
                    // A return of -10 from Write signals a lost carrier and fails the upload.
                    int intSendCommand = udtModemManager.Write(byteCommandWithPacketNumber);
                    if (intSendCommand == -10)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    ModemManager.objCom.RtsEnable = false;
                    System.Threading.Thread.Sleep(100);
                    // The expected packet length is set to 16 after writing and before reading;
                    // the retry below is passed this value.
                    ModemManager.intPacketLength = 16;
                    bool boolRead = readResponseFromModem(byteCommandWithPacketNumber);
                    // checkForNoCarrier scans the raw reply; a result of 0 is handled as a lost
                    // carrier.
                    intwriteStatus = udtModemManager.checkForNoCarrier(ModemManager.udtArrayResponse);
                    if (intwriteStatus == 0)
                    {
                        forNoCarrierCondition();
                        return false;
                    }
                    // bNoCarrierFlag is checked again here, after the read.
                    if (intCommModeFlag == (int)ConnTypeMode.strModem)
                    {
                        if (bNoCarrierFlag)
                        {
                            return false;
                        }
                    }
                    // The reply bytes collected by readResponseFromModem are copied into the
                    // shared buffer for correction and decoding.
                    byteResponseFromPanel = new byte[ModemManager.udtArrayResponse.Count];
                    ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    byte[] byteResponseFromPanelAfterInterChanging = new byte[0];
                    // Unlike the configuration upload, any non-zero result from getCorrectData
                    // fails at once, with no retry.
                    intSendCommand = getCorrectData(byteResponseFromPanel, ref byteResponseFromPanelAfterInterChanging);
                    if (intSendCommand != 0)
                    {
                        return false;
                    }
                    else
                    {
                        // The corrected bytes overwrite the buffer from index 0; a longer
                        // corrected array would make CopyTo throw into the catch.
                        byteResponseFromPanelAfterInterChanging.CopyTo(byteResponseFromPanel, 0);
                    }
                    // A failed line decode gets one retry with the 16-byte packet length, and a
                    // second failure fails the upload; a first-time success is CRC-checked
                    // instead.
                    int intLineDecode = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                    if (intLineDecode == -1)
                    {
                        setListBoxMessage(strUnableToRead_Retrying);
                        retryInCaseOfModemNoise(ModemManager.intPacketLength, ref byteResponseFromPanel, byteCommandWithPacketNumber);
                        intLineDecode = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                        if (intLineDecode == -1)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        boolRead = protoMgr.checkCRC(byteResponseFromPanel);
                        if (!boolRead)
                            return false;
                    }
                    // A length above 11 keeps indexes 10 and 11 in range. Byte 10 equal to 0 with
                    // byte 11 equal to 1 is handled as the empty case, with the same deletions and
                    // flag resets as the USB branch.
                    if (byteResponseFromPanel.Length > 11)
                    {
                        if (byteResponseFromPanel[10] == 0 && byteResponseFromPanel[11] == 1)
                        {
                            if (ComMGR.intHistoryGroupFlag == 1)
                            {
                                blnNotEvenASingleHistoryEvent = true;
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 1);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 2)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 2);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 3)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 3);
                            }
                            else if (ComMGR.intHistoryGroupFlag == 4)
                            {
                                mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 4);
                            }
                            if (ComMGR.intWalktestGroupFlag == 1)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 5);
                                blnNotEvenASingleWalkTestEvent = true;
                            }
                            else if (ComMGR.intWalktestGroupFlag == 2)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 6);
                            }
                            else if (ComMGR.intWalktestGroupFlag == 3)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 7);
                            }
                            else if (ComMGR.intWalktestGroupFlag == 4)
                            {
                                mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 8);
                            }
                            ComMGR.intHistoryGroupFlag = 5;
                            ComMGR.intWalktestGroupFlag = 5;
                            return true;
                        }
                    }
                    int intOpenPort = udtModemManager.decodeLineResponse(byteResponseFromPanel);
                    // A null or empty buffer fails; otherwise the reply is translated and the
                    // method returns true.
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {
                        return false;
                    }
                    bool boolUploadDataTranslateStatus = protoMgr.TranslatePanelPackets(byteResponseFromPanel);
                }
                // Also reached when the USB packet count is outside 1 to 8, and after any USB
                // translation, whatever its result.
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception is reported as a lost connection; controls are disabled, the
                // message is kept in strErrorMsg, and the result is false.
                MessageBox.Show(Upload_Download_Conventional.strConnectionLost, Upload_Download_Conventional.strPSUpload, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                setControlsEnable(false);
                strErrorMsg = ex.Message.ToString();
                return false;
            }
            finally
            {
                // Both handles are closed only when both opened; a single open handle was already
                // closed after the failed open.
                if (intWriteHandle != 0 && intReadHandle != 0)
                {
                    usbManager.Custom_CloseHandle(intWriteHandle);
                    usbManager.Custom_CloseHandle(intReadHandle);
                }
            }
        }

        /// <summary>
        /// Returns the status sentence for upload flags 1 to 6; 3, for example, gives "Option
        /// modules data uploaded.". Any other value, such as 0 or 7, gives an empty string.
        /// </summary>
        private string setUploadDisplay(int intUploadFlag)
        {
            string strUploadFlag = "";
            if (intUploadFlag == 1)
            {
                strUploadFlag = "System programming uploaded.";
                return strUploadFlag;
            }
            else if (intUploadFlag == 2)
            {
                strUploadFlag = "DACT data uploaded.";
                return strUploadFlag;
            }
            else if (intUploadFlag == 3)
            {
                strUploadFlag = "Option modules data uploaded.";
                return strUploadFlag;
            }
            else if (intUploadFlag == 4)
            {
                strUploadFlag = "Event code data uploaded.";
                return strUploadFlag;
            }
            else if (intUploadFlag == 5)
            {
                strUploadFlag = "Zone data uploaded.";
                return strUploadFlag;
            }
            else if (intUploadFlag == 6)
            {
                strUploadFlag = "Custom data uploaded.";
                return strUploadFlag;
            }
            return strUploadFlag;
        }
    }

}
