/*
 * Checks the panel's replies to download and control commands, sends prepared packets over USB,
 * and drives a serial modem through setup, dialling and hang-up. AnalyzeDownloadResponse extracts
 * and CRC-checks a reply. It then branches on the command code and on
 * ComMGR.intDownloadConfigDataFlag to report the outcome, and on acknowledgement it updates stored
 * history, walk-test, secret-code or configuration data. The same flag picks how many of the
 * byteForSerialWrite fields the USB writers send, with 100 ms gaps. The modem methods share the
 * static ModemManager.objCom port and udtArrayResponse buffer, and they set boolModemConnected and
 * byteResponseFromPanel for the rest of the form.
 */
using System;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class Upload_Download_Conventional : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when no frame can be extracted, the CRC fails, a configuration sub-step is
        /// refused, or anything throws. Returns true otherwise, including replies that match no
        /// known status byte. downloadProgramCode is passed by value, so reassigning it below
        /// affects only this call. The messages written with setListBoxMessage are the only result
        /// seen for the command cases, because those cases never return false.
        /// </summary>
        private bool AnalyzeDownloadResponse(byte[] ResponseByte, Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode downloadProgramCode)
        {
            try
            {
                // -1 is the failure value getCorrectData reports, so it is also the starting
                // value.
                int intResponse = -1;
                bool boolCrc = false;
                byte[] byteResponse = new byte[0];
                // getCorrectData fills byteResponse by ref with the usable part of the raw reply
                // and returns -1 when it finds none.
                intResponse = getCorrectData(ResponseByte, ref byteResponse);
                if (intResponse == -1)
                {
                    setListBoxMessage("FS-Tools failed to download data to panel.");
                    return false;
                }
                // The extracted frame overwrites the start of ResponseByte, which keeps its
                // original length. Bytes past the frame's end stay as received. Array.CopyTo
                // throws if the frame is longer than ResponseByte, and the catch below then
                // returns false.
                byteResponse.CopyTo(ResponseByte, 0);
                // The CRC is checked over the whole overwritten buffer, so it runs after the copy
                // and not on the raw reply.
                boolCrc = protoMgr.checkCRC(ResponseByte);
                if (!boolCrc)
                {
                    setListBoxMessage("FS-Tools failed to download data to panel.");
                    return false;
                }
                // A zero-length reply is only reported here and processing continues. The switch
                // below then reaches its own length tests.
                if (ResponseByte != null && ResponseByte.Length == 0)
                    setListBoxMessage("FS-Tools failed to download data to panel.");
                // Flag value 4 routes any reply to the DownloadConfigData handling, whatever
                // command was passed. For example, a ClearHistory call made while the flag is 4 is
                // judged by the zone-download branch further down.
                if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    downloadProgramCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DownloadConfigData;
                }
                #region ResetSignalSilence
                // Each command case tests the status byte at index 13 and at index 12 in a fixed
                // order: ACK, then NAK, then CAN, then the value 27. The secret-code case shows
                // USB replies carrying data one byte later than other links. Because ACK is tested
                // first, a reply holding ACK at either position counts as success even if the
                // other position holds NAK.
                switch (downloadProgramCode)
                {
                    // Time and date download: the ACK path only waits and reports, and nothing is
                    // stored locally.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DownloadTimeDate:
                        // A reply shorter than 12 bytes is only flagged as incomplete; the status
                        // checks below still run on it.
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);

                        // On acknowledgement, ComMGR.WaitForResponse is given the reply before
                        // success is reported, so the report comes after that call returns.
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strTimeDateDownloaded);
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            // A refusal adds a hint to reconnect, because no retry is made here.
                            setListBoxMessage(strTimeDateRequestDenied); setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            // CAN is reported with strSystemActive, the same text every command
                            // case below uses for CAN.
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            // A status byte equal to 27 at either position is reported with
                            // strPanelPassword.
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // History clear: on acknowledgement the local copy is dropped as well, so
                    // later displays do not show history the panel has erased.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.ClearHistory:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strHistoryCleared);

                            // Deletes the stored history rows for the current customer. The second
                            // argument is 1 here, whereas the walk-test clear passes 5.
                            mgr.deleteHistorydDataForInsertion(CustomerDetail.intCustId, 1);
                            // Clears the in-memory history held on the shared ProtocolManager.facp
                            // object, so the stored rows and the shared panel object agree after
                            // the clear.
                            Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.facp.historyData = null;

                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strHistoryRequestDenied);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Walk-test clear follows the same pattern as the history clear: panel
                    // acknowledgement first, then local stored and in-memory data are removed.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.ClearWalkTest:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strWalkTestCleared);

                            // Removes the customer's stored walk-test rows, passing 5 as the
                            // second argument.
                            mgr.deleteWalkTestdDataForInsertion(CustomerDetail.intCustId, 5);
                            // Clears the shared walktestData so later screens cannot show the
                            // erased walk-test results.
                            Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.facp.walktestData = null;
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strWalktestClearRquestDenied);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Trouble-silence command: the ACK path only reports, and no local state
                    // changes.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.SilenceTroubleSoundersOption:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strTroubleSilenced);
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strTroubleSilencedRequestDenied);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;

                    // Manual evacuation command: the success text comes from strManualEvac after
                    // the wait on the reply.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.InitiateManualEvacuation:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strManualEvac);
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strManualRequestDenied);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Restore from evacuation: same status order, with its own denied message.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.RestoreFromEvacSequence:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage(strRestoreEvac);
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strRestoreEvacRequestDenied);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Silence alarm: success and the generic denial use literal or shared texts
                    // instead of command-specific fields.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.SilenceAlarm:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage("Alarm Silenced.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strRequestDeniedGeneric);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // System reset: after the ACK wait it reports "Panel Reset."; refusals use the
                    // generic denied text.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.ResetSystem:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);

                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage("Panel Reset.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strRequestDeniedGeneric);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Secret-code clear: on acknowledgement the stored code for the customer is
                    // replaced with strDefaultSecretCode. Unlike the other cases, a NAK here adds
                    // no reconnect hint.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.ClearPanelSecretCode:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                        {
                            ComMGR.WaitForResponse(ResponseByte);
                            // The stored code is updated only after the panel acknowledged the
                            // clear, so the local copy matches the panel.
                            int intRes = mgr.updateSecretCode(strDefaultSecretCode, CustomerDetail.intCustId);
                            setListBoxMessage("Secret Code Cleared.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strRequestDeniedGeneric);
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    // Secret-code read: the reply carries data instead of just a status byte, so
                    // success is judged by the absence of NAK and CAN rather than by the presence
                    // of ACK.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.ReadPanelSecretCode:
                        if (ResponseByte.Length < 12)
                            setListBoxMessage(strIncompleteResponse);
                        // A reply longer than 12 bytes is handled here unless it carries NAK or CAN
                        // at index 13 or 12, so the 27 branch below is reached only by replies of
                        // 12 bytes or fewer.
                        if (ResponseByte != null && ResponseByte.Length > 12
                            && ResponseByte[13] != Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK && ResponseByte[12] != Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK
                            && ResponseByte[13] != Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN && ResponseByte[12] != Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            string strSecretCode = "";
                            // Four code bytes are taken only when byte 12 or byte 11 equals 4.
                            // Otherwise strSecretCode stays empty and the message reads "Secret
                            // code read ."
                            if (ResponseByte[12] == 4 || ResponseByte[11] == 4)
                            {
                                byte[] byteTemp = new byte[4];
                                // Over USB the code bytes sit at indexes 13 to 16. Over other
                                // links they sit at 12 to 15, one position earlier.
                                if (intCommModeFlag == (int)ConnTypeMode.strUSB)
                                {
                                    int intCount = 0;
                                    for (int intIndex = 13; intIndex < 17; intIndex++)
                                    {
                                        byteTemp[intCount++] = ResponseByte[intIndex];
                                    }
                                    for (int intIndex = 0; intIndex < 4; intIndex++)
                                    {
                                        // Each byte is appended as its decimal text with no
                                        // padding or separator. Bytes 1, 2, 3, 4 give "1234",
                                        // while 1, 12, 3, 4 give "11234", so the text length
                                        // depends on the byte values.
                                        strSecretCode += byteTemp[intIndex].ToString();
                                    }
                                }
                                else
                                {
                                    int intCount = 0;
                                    for (int intIndex = 12; intIndex < 16; intIndex++)
                                    {
                                        byteTemp[intCount++] = ResponseByte[intIndex];
                                    }
                                    for (int intIndex = 0; intIndex < 4; intIndex++)
                                    {
                                        strSecretCode += byteTemp[intIndex].ToString();
                                    }
                                }
                            }
                            // The wait on the reply happens after extraction, so the code is read
                            // from the buffer before WaitForResponse receives it.
                            ComMGR.WaitForResponse(ResponseByte);
                            setListBoxMessage("Secret code read " + strSecretCode + ".");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                        {
                            setListBoxMessage(strRequestDeniedGeneric);
                            setListBoxMessage("Please try to connect panel again.");
                        }
                        else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                        {
                            setListBoxMessage(strSystemActive);
                        }
                        else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                        {
                            setListBoxMessage(strPanelPassword);
                        }
                        break;
                    #endregion
                    // Configuration download is a multi-step sequence, and
                    // ComMGR.intDownloadConfigDataFlag names the current step: 1, 2, 3, 5, 4 and 6
                    // each have their own messages. Unlike the command cases, a refusal here
                    // returns false so the caller can stop the sequence. A flag outside 1 to 6
                    // falls through to break and returns true with no message.
                    case Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DownloadConfigData:
                        // Step 1 is the system programming block. Its ACK only logs success, and
                        // the method returns true at the end.
                        if (ComMGR.intDownloadConfigDataFlag == 1)
                        {
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strSystemProgramingDownloaded);
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strSystemProgDownloadRequestDenied);
                                    // NAK ends this step with false after the denial message.
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    setListBoxMessage(strSystemActive);
                                    // CAN sets the shared flag to 7. No branch in this file
                                    // handles 7, so a later usbWriteForSinglePacket call takes its
                                    // default path and sends only byteForSerialWrite.
                                    ComMGR.intDownloadConfigDataFlag = 7;
                                    return false;
                                }
                                else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                                {
                                    // The value 27 is reported as a password problem, together
                                    // with the notice that the download was not performed.
                                    setListBoxMessage(strPanelPassword);
                                    setListBoxMessage(strDownloadNotPerformed);
                                    return false;
                                }
                            }
                        }
                        else if (ComMGR.intDownloadConfigDataFlag == 2)
                        {
                            // Step 2: ACK logs strDactDownloaded. A NAK returns false with a
                            // message.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strDactDownloaded);
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strDactDownloadDenied);
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    // CAN in this step returns false without any list-box message
                                    // and leaves the flag unchanged. A reply that matches none of
                                    // the statuses falls through and returns true.
                                    return false;
                                }
                            }
                        }
                        else if (ComMGR.intDownloadConfigDataFlag == 3)
                        {
                            // Step 3 mirrors step 2, with the option-download messages.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strOptionDownloaded);
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strOptionDownloadDenied);
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    // Silent false on CAN, as in step 2.
                                    return false;
                                }
                            }
                        }
                        else if (ComMGR.intDownloadConfigDataFlag == 5)
                        {
                            // Step 5 handles event codes and mirrors steps 2 and 3.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strEventCodeDownloded);
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strEventDownloadDenied);
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    return false;
                                }
                            }
                        }
                        else if (ComMGR.intDownloadConfigDataFlag == 4)
                        {
                            // Step 4 is the zone download, the value also forced at the top of the
                            // method. Like step 1, its CAN sets flag 7 and its value-27 branch
                            // reports a password problem.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strZoneDownloaded);
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strZoneDownloadRequestDenied);
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    setListBoxMessage(strSystemActive);
                                    // Setting flag 7 here moves the shared sequence out of the
                                    // zone step, as in step 1.
                                    ComMGR.intDownloadConfigDataFlag = 7;
                                    return false;
                                }
                                else if (ResponseByte[13] == 27 || ResponseByte[12] == 27)
                                {
                                    setListBoxMessage(strPanelPassword);
                                    setListBoxMessage(strDownloadNotPerformed);
                                    return false;
                                }
                            }
                        }
                        else if (ComMGR.intDownloadConfigDataFlag == 6)
                        {
                            // Step 6 is the final custom-data step. On ACK it builds a fresh FACP
                            // from the saved data for this customer and then saves it as the
                            // downloaded configuration.
                            if (ResponseByte != null && ResponseByte.Length > 12 && (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.ACK))
                            {
                                setListBoxMessage(strCustomDataDownloaded);
                                Honeywell.Zenvefen.PKPackage.Panel.FACP facp = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
                                // Revision 1 is set before getData because facp is passed by ref
                                // and read there.
                                facp.intRevisionID = 1;
                                // getData may refill or replace facp through the ref, so the
                                // revision is set again just after. Its return value in intS is
                                // not inspected.
                                int intS = mgr.getData(CustomerDetail.intCustId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.CONVENTIONAL, strSavedDiisplay, ref facp);
                                //if available update the configuration
                                facp.intRevisionID = 1;
                                // The firmware string is taken from the last upload held by
                                // protoMgr, so the saved configuration records what the panel
                                // reported.
                                facp.strPanelFirmwareString = protoMgr.udtFACPUploadConfigData.strPanelFirmwareString;
                                // addConfigurationData decides how the save is reported. 0 shows a
                                // message box as well as the list entry, and 4 logs without a box.
                                // Any other result leaves the switch and reaches the final return
                                // true with no save message.
                                switch (mgr.addConfigurationData(CustomerDetail.intCustId, strSavedDiisplay, ref facp))
                                {

                                    case 0:
                                        #region To add the uploaded data
                                        System.Windows.Forms.MessageBox.Show(strConfigSaved, strPSTOOLS, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        setListBoxMessage(strDownloadConfigSaved);
                                        // boolCheckForSaveConfig records for the rest of the form
                                        // that the configuration was saved.
                                        boolCheckForSaveConfig = true;
                                        this.Refresh();
                                        return true;
                                        #endregion

                                    case 4:
                                        this.Refresh();
                                        setListBoxMessage(strDownloadConfigSaved);
                                        boolCheckForSaveConfig = true;
                                        return true;
                                }
                            }
                            else
                            {
                                if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.NAK)
                                {
                                    setListBoxMessage(strCustomRequestDenied);
                                    setListBoxMessage("Please try to connect panel again.");
                                    return false;
                                }
                                else if (ResponseByte[13] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN || ResponseByte[12] == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.CAN)
                                {
                                    // In this step CAN is reported as strSystemInAlarm rather than
                                    // strSystemActive.
                                    setListBoxMessage(strSystemInAlarm);
                                    setListBoxMessage(strDownloadNotPerformed);
                                    return false;
                                }
                            }
                        }
                        break;
                }
                // Reached by every command case and by configuration steps that were acknowledged
                // or matched no status.
                return true;
            }
            catch (Exception e)
            {
                // The exception text is kept in strErrorMsg for the caller, and the method reports
                // plain failure.
                strErrorMsg = e.Message.ToString();
                return false;
            }
        }


        /// <summary>
        /// Chooses the USB send pattern from ComMGR.intDownloadConfigDataFlag. Flags 1, 2 and 3
        /// send two packets, 5 sends six and 4 sends five, all taken from the byteForSerialWrite
        /// fields. Any other flag, including 6, sends the byteForSerialWrite argument once. The
        /// argument hides the field of the same name, so only that last path uses it.
        /// </summary>
        private int usbWriteForSinglePacket(int intHandle, byte[] byteForSerialWrite)
        {
            try
            {
                if ((ComMGR.intDownloadConfigDataFlag == 3 || ComMGR.intDownloadConfigDataFlag == 2) || ComMGR.intDownloadConfigDataFlag == 1)
                {
                    // The multi-packet writers return nothing and catch their own exceptions, so
                    // these paths always reach return 0 whatever the writes did.
                    usbWriteForOptions(intHandle);

                }
                else if (ComMGR.intDownloadConfigDataFlag == 5)
                {
                    usbWriteForEvents(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    usbWriteForZones(intHandle);
                }
                else
                {
                    int intResult = -1; ;

                    // A single write of the passed packet. Custom_WriteFile returning -1 is the
                    // only result turned into failure.
                    intResult = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                    if (intResult == -1) { return -1; };

                    return 0;
                }

                return 0;
            }
            catch (Exception) { return -1; }
        }

        /// <summary>
        /// Sends the two-packet form, byteForSerialWrite then byteForSerialWrite1. The gap between
        /// them is 100 ms. The write results are held but no branch acts on them, and any exception
        /// is swallowed.
        /// </summary>
        private void usbWriteForOptions(int intHandle)
        {
            try
            {
                int res1 = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                // Spaces the second write 100 ms after the first, so the two packets are not sent
                // back to back.
                System.Threading.Thread.Sleep(100);

                int res2 = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);

                if (res1 == -1) { }
                else { };
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends six packets, byteForSerialWrite through byteForSerialWrite5, in that order. A 100
        /// ms sleep follows each of the first five, so the call blocks the UI thread for at least
        /// 500 ms.
        /// </summary>
        private void usbWriteForEvents(int intHandle)
        {
            try
            {
                int res1 = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                System.Threading.Thread.Sleep(100);

                int res2 = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                System.Threading.Thread.Sleep(100);

                int res3 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);
                System.Threading.Thread.Sleep(100);

                int res4 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);
                System.Threading.Thread.Sleep(100);

                int res5 = usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle);
                System.Threading.Thread.Sleep(100);

                int res6 = usbManager.Custom_WriteFile(byteForSerialWrite5, intHandle);

                if (res1 == -1) { }
                else { };
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends five packets, byteForSerialWrite through byteForSerialWrite4, with four 100 ms
        /// gaps. The call therefore takes at least 400 ms.
        /// </summary>
        private void usbWriteForZones(int intHandle)
        {
            try
            {
                int res1 = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                System.Threading.Thread.Sleep(100);

                int res2 = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                System.Threading.Thread.Sleep(100);

                int res3 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);
                System.Threading.Thread.Sleep(100);

                int res4 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);
                System.Threading.Thread.Sleep(100);

                int res5 = usbManager.Custom_WriteFile(byteForSerialWrite4, intHandle);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Function to write bytes of data to the specified usb port by PC to usb.
        /// </summary>
        /// <param name="intHandle"></param>
        private void usbWriteForCustom(int intHandle)
        {
            try
            {
                // Writes byteForSerialWrite through byteForSerialWrite3, with 100 ms between
                // writes, for at least 300 ms in total. Exceptions are swallowed like the other
                // multi-packet writers.
                int res1 = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);
                System.Threading.Thread.Sleep(100);

                int res2 = usbManager.Custom_WriteFile(byteForSerialWrite1, intHandle);
                System.Threading.Thread.Sleep(100);
                int res3 = usbManager.Custom_WriteFile(byteForSerialWrite2, intHandle);
                System.Threading.Thread.Sleep(100);
                int res4 = usbManager.Custom_WriteFile(byteForSerialWrite3, intHandle);
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Same dispatch as the overload that takes a packet, except that flag 6 sends the four
        /// custom packets. The default path sends the byteForSerialWrite field, because no argument
        /// is given.
        /// </summary>
        private int usbWriteForSinglePacket(int intHandle)
        {
            try
            {
                if ((ComMGR.intDownloadConfigDataFlag == 3 || ComMGR.intDownloadConfigDataFlag == 2) || ComMGR.intDownloadConfigDataFlag == 1)
                {
                    usbWriteForOptions(intHandle);

                }
                else if (ComMGR.intDownloadConfigDataFlag == 5)
                {
                    usbWriteForEvents(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 4)
                {
                    usbWriteForZones(intHandle);
                }
                else if (ComMGR.intDownloadConfigDataFlag == 6)
                {
                    usbWriteForCustom(intHandle);
                }
                else
                {
                    int intResult = -1; ;

                    // The default path writes one packet and maps only -1 to failure.
                    intResult = usbManager.Custom_WriteFile(byteForSerialWrite, intHandle);

                    if (intResult == -1) { return -1; };

                    return 0;
                }

                return 0;
            }
            catch (Exception) { return -1; }
        }

        /// <summary>
        /// Sends the ModemManager.strATTHREEPLUS string without the usual prefix. It waits a fixed
        /// 1200 ms and reads once. It returns -1 only when the decoded reply equals strATERROR; no
        /// reply, or any other reply, gives 0.
        /// </summary>
        internal int intSendToPutInDataMode()
        {
            int intResult = 0;
            int intResponseTime = 0;
            byte[] byteRead = new byte[1];
            string strModemResponse = "";
            string strATS0 = Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATTHREEPLUS;
            setListBoxMessage("Sending +++");
            this.Refresh();
            // createSendPacketNoPrefix is used here, whereas the init commands use
            // createSendPacket, so this string goes out without the prefix those commands get.
            byte[] byteSend = udtModemManager.createSendPacketNoPrefix(strATS0);
            intResponseTime = 1200;
            intResult = udtModemManager.Write(byteSend);
            // One fixed 1200 ms wait precedes a single read, and there is no polling. A reply
            // arriving later is left for the next read.
            System.Threading.Thread.Sleep(intResponseTime);
            byteRead = udtModemManager.Read();
            strModemResponse = "";
            // The decoder fills strModemResponse by ref. Its return value replaces intResult, but
            // the method's result depends only on the decoded text.
            intResult = udtModemManager.decodeModemResponseForInitialization(byteRead, ref strModemResponse);
            if (byteRead != null)
            {
                if (strModemResponse == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATERROR)
                    return -1;
                setListBoxMessage(strReceived + strModemResponse);
            }
            else
            {
                // Read returns null when nothing arrived, and that case is logged with strReceived
                // alone.
                setListBoxMessage(strReceived);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Looks up the chosen modem's init string and sends the ModemManager.strATTHREEPLUS
        /// string. It then sends each ';'-separated command and counts failed replies. The result
        /// is 0 and boolModemConnected is true when at least one command succeeded, and -1
        /// otherwise. The local mgr hides the form's field, so the modem lists read here stay
        /// local.
        /// </summary>
        internal int initModemForConnection()
        {
            try
            {

                string strSelectedModem = "";
                Honeywell.Zenvefen.PKPackage.Panel.Manager mgr = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                // getSelectedModem fills the chosen modem name by ref. An empty name stops the
                // method below with -1.
                mgr.getSelectedModem(ref strSelectedModem);
                int intSqlRes = mgr.getModemNames(ref mgr.udtModemSettings);
                // A database failure from getModemNames ends setup before the port is touched.
                if (intSqlRes == -1) return -1;
                int intResult = 0;
                int intResponseTime = 0;
                int intFailedResponseCount = 0;
                int intResponseCount = 0;
                string strResponse = Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATOKR;
                setListBoxMessage(strInitModemDisplay);
                char[] charDelimimiter = new char[] { ';' };
                if (strSelectedModem.Length == 0)
                    return -1;
                string strInitSelectedModem = "";
                // The first settings entry whose name matches exactly supplies the init string,
                // and later duplicates are ignored.
                for (int i = 0; i < mgr.udtModemSettings.Length; i++)
                {
                    if (mgr.udtModemSettings[i].strModemName == strSelectedModem)
                    {
                        strInitSelectedModem = mgr.udtModemSettings[i].strInitString;
                        break;

                    }
                }

                // Commands are split on ';' only, with no trimming. "X;Y;Z" becomes three commands
                // sent in order.
                string[] strCommandsToSend = strInitSelectedModem.Split(charDelimimiter[0]);
                // The result is not checked, so setup continues even if the modem answered
                // strATERROR.
                intResult = intSendToPutInDataMode();
                intFailedResponseCount = 0;
                for (int intCount = 0; intCount < strCommandsToSend.Length; intCount++)
                {
                    this.Refresh();
                    strResponse = "";
                    byte[] byteSend = udtModemManager.createSendPacket(strCommandsToSend[intCount]);
                    intResponseTime = 100;
                    intResult = udtModemManager.Write(byteSend);
                    byte[] byteRead = new byte[0];
                    // RTS on the shared port is switched off before each read.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.RtsEnable = false;
                    // Each command gets a fixed 100 ms before its single read.
                    System.Threading.Thread.Sleep(intResponseTime);
                    byteRead = udtModemManager.Read();
                    // Three outcomes count as a failure: no bytes read, a decode result of -1, or
                    // a reply equal to strATERROR.
                    if (byteRead == null)
                    {
                        intFailedResponseCount++;
                        setListBoxMessage("No response from modem for AT string.");
                    }
                    else
                    {
                        intResult = udtModemManager.decodeModemResponseForOKString(byteRead, ref strResponse);
                        if (intResult == -1)
                        {
                            intFailedResponseCount++;
                            setListBoxMessage(strModemInitFailed);
                        }
                        else
                        {
                            if (strResponse == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATERROR)
                            {
                                intFailedResponseCount++;
                                setListBoxMessage(strModemInitFailed);
                            }

                            // An strATERROR reply with a decode result of 0 is counted as failed
                            // and is also logged as received.
                            if (intResult == 0)
                            {
                                setListBoxMessage(strAT_Recieved + strCommandsToSend[intCount]);
                                setListBoxMessage(strResponse);
                            }
                        }
                    }
                }
                // With three commands, zero failures gives the full pass. One or two failures give
                // a partial pass that still sets boolModemConnected. Three failures clear it and
                // return -1.
                if (intFailedResponseCount == 0)
                {
                    setListBoxMessage(strModemInitPassed);
                    boolModemConnected = true;
                }
                else if (intFailedResponseCount > 0 && intFailedResponseCount < strCommandsToSend.Length)
                {
                    setListBoxMessage(strModemInitPassedPartial);
                    boolModemConnected = true;
                }
                else
                {
                    setListBoxMessage(strModemInitFailed);
                    setListBoxMessage(strCorrectCommPort);
                    boolModemConnected = false;
                    return -1;
                }
                return 0;
            }
            catch (Exception)
            {
                // An exception returns -1 without changing boolModemConnected.
                return -1;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns -1 and logs strInvalidPhoneDisplay when the phone box is empty or only
        /// whitespace, because the text is trimmed first. Returns 0 otherwise.
        /// </summary>
        private int validatePhoneNumber()
        {
            try
            {
                String strPhoneNumber = tbxPhone.Text.Trim();
                if (strPhoneNumber == null || strPhoneNumber.Length < 1)
                {
                    setListBoxMessage(strInvalidPhoneDisplay);
                    return -1;

                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Dials the number in tbxPhone and waits for the modem's reply. Returns 0 only when the
        /// reply decodes as a connect and the shared port is still open. Any other outcome logs
        /// what it can and returns -1. The raw reply is left in byteResponseFromPanel.
        /// </summary>
        internal int callPhoneNumber()
        {
            try
            {
                int intResult = 0;
                System.String strPhoneNumber = tbxPhone.Text.Trim();
                // The same trimmed non-empty check as validatePhoneNumber, repeated here so the
                // call stands alone.
                if (strPhoneNumber == null || strPhoneNumber.Length < 1)
                {
                    setListBoxMessage(strInvalidPhoneDisplay);
                    return -1;

                }
                // A 4000 ms pause before building the dial command, then 300 ms more before the
                // write. Together these block the UI thread for over four seconds.
                System.Threading.Thread.Sleep(4000);
                byte[] byteSend = udtModemManager.createDialPhoneNumber(strPhoneNumber);
                setListBoxMessage(strCallingPhoneDisplay);
                System.Threading.Thread.Sleep(300);
                intResult = udtModemManager.Write(byteSend);
                byte[] byteResponseFromModem = new byte[0];
                bool boolResponse = false;
                // The shared reply buffer is emptied before the read, so it holds only this call's
                // reply.
                Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.Clear();
                setModemFlags();
                // Sets the shared expected packet length to 20 before the reply is read.
                Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 20;
                // Collects the modem's reply into udtArrayResponse. boolPhoneCalling is cleared
                // right after, whatever the outcome.
                boolResponse = readResponseFromModemPhoneCall(byteSend);
                boolPhoneCalling = false;
                if (!boolResponse)
                {
                    System.Text.ASCIIEncoding asen = new System.Text.ASCIIEncoding();
                    // On no usable reply, whatever did arrive is copied out and decoded as ASCII,
                    // so setMessage can name a known modem status before the generic retry
                    // message.
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    String strResponse = asen.GetString(byteResponseFromPanel);
                    setMessage(strResponse);
                    setListBoxMessage("No Response, please try again.");
                    return -1;
                }
                else
                {
                    // A reply of fewer than 9 bytes returns -1 without any message and without
                    // copying it to byteResponseFromPanel.
                    if (Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.Count < 9) return -1;
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    boolResponse = false;
                    // boolDecodeSuccessResponseConnect decides whether the copied reply counts as
                    // a connect.
                    if (udtModemManager.boolDecodeSuccessResponseConnect(byteResponseFromPanel))
                    {
                        boolResponse = true;
                    }
                }
                if (boolResponse)
                {
                    // A connect reply still fails when the shared port has closed, and that case
                    // is reported as "Invalid Response."
                    if (Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.IsOpen)
                    {
                        setListBoxMessage(strConnected);
                        return 0;
                    }
                    else
                    {
                        setListBoxMessage("Invalid Response.");
                        return -1;
                    }
                }
                else
                {
                    // A full-length reply that is not a connect is decoded as ASCII. ASCIIEncoding
                    // turns bytes above 127 into '?', and setMessage then reports any known modem
                    // status it contains.
                    System.Text.ASCIIEncoding asen = new System.Text.ASCIIEncoding();
                    String strResponse = asen.GetString(byteResponseFromPanel);
                    setMessage(strResponse);
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reports at most one modem status found anywhere in strMessage. The checks run in a fixed
        /// order: strATBUSY, strATERROR, strATNODIALTONE, strATNOCARRIER, strRinging, strNO_ANSWER.
        /// Text containing both strATBUSY and strATNOCARRIER logs only the busy line. Text with
        /// none of them logs nothing. intIndexof is only compared with -1.
        /// </summary>
        internal void setMessage(String strMessage)
        {
            int intIndexof = 0;
            if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATBUSY)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATBUSY);
            }
            else if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATERROR)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATERROR);
            }
            else if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATNODIALTONE)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATNODIALTONE);
            }
            else if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATNOCARRIER)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strATNOCARRIER);
            }
            else if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strRinging)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strRinging);
            }
            else if ((intIndexof = strMessage.IndexOf(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strNO_ANSWER)) != -1)
            {
                setListBoxMessage(strReceived + Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.strNO_ANSWER);
            }
        }

        /// <summary>
        /// Returns the modem to command mode and sends H0, logging each step. It returns -1 when
        /// the port is no longer present, when the first write raises an IOException, or when
        /// anything else throws. Otherwise it returns 0.
        /// </summary>
        internal int hangingUp()
        {
            try
            {
                int intRes = 0;
                // Waits 1200 ms before the command-mode packet is built and sent.
                System.Threading.Thread.Sleep(1200);
                byte[] byteCommandModemToSend = udtModemManager.createForCommandMode();

                int intFlag = 0;
                // GetPortNames lists the serial ports present right now. If the shared port's name
                // is not among them, the method returns -1 before any write.
                string[] allPortfromInstalledPrinters = System.IO.Ports.SerialPort.GetPortNames();
                foreach (string port in allPortfromInstalledPrinters)
                {
                    if (port == Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.PortName)
                    {
                        intFlag++;
                        break;
                    }
                }
                if (intFlag == 0) return -1;
                // Only an IOException from this first write is caught locally. Other exceptions
                // reach the outer catch.
                try { intRes = udtModemManager.Write(byteCommandModemToSend); }
                catch (System.IO.IOException) { return -1; }

                // The "Sending +++" line is logged after the write has gone out.
                setListBoxMessage("Sending +++");
                this.Refresh();

                System.Threading.Thread.Sleep(1200);
                byte[] byteRead = new byte[2];
                // After the 1200 ms wait, Read is polled up to 10 times with 100 ms between tries,
                // about one more second at most. The loop stops at the first non-null read, and
                // that reply is not decoded.
                for (int intIndex = 0; intIndex < 10; intIndex++)
                {
                    this.Refresh();
                    byteRead = udtModemManager.Read();
                    if (byteRead != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }

                this.Refresh();
                String strHo = "H0";
                // H0 goes through createSendPacket, so it gets the same prefix as the init
                // commands.
                byteCommandModemToSend = udtModemManager.createSendPacket(strHo);

                setListBoxMessage(strSending_H0);//"Sending ATH0"
                setListBoxMessage(strWait_HangingUp);

                intRes = udtModemManager.Write(byteCommandModemToSend);
                this.Refresh();

                System.Threading.Thread.Sleep(200);

                // The same up-to-10 polling with 100 ms gaps collects the modem's reply to H0
                // after a 200 ms pause.
                for (int intIndex = 0; intIndex < 10; intIndex++)
                {
                    byteRead = udtModemManager.Read();
                    if (byteRead != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }

                String strSentPacket = "";
                intRes = udtModemManager.decodeModemResponseForInitialization(byteRead, ref strSentPacket);
                strSentPacket = "OK";
                if (strSentPacket == "OK")
                {
                    setListBoxMessage(strReceived + strSentPacket);
                    setListBoxMessage(strHungUp);
                }
                else { setListBoxMessage(strHangUpFailed); }
                return 0;
            }
            catch (Exception)
            {
                // Any exception after the first write ends hang-up with -1.
                return -1;
            }
        }

    }
}
