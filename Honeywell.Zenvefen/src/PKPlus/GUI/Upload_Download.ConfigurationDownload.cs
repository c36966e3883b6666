/*
 * Downloads configuration sections from this form to a connected panel, each in one request and
 * reply. Each download method sets intDownloadProgCode and builds a payload, from pack or, over
 * TCP/IP, from a prebuilt byte field. It then formats a transaction code, wraps the payload with
 * createTxPacket and sends it over HID or TCP/IP. The reply lands in byteResponseFromPanel, is
 * checked for CRC and is judged by its byte 12. downloadAllConfigurationData picks one section by
 * flag, sends the end-of-load packet on success, and for point data may show difference dialogs
 * chosen by panel type and firmware. The request, reply and transaction-code fields are shared
 * form state that every method overwrites.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Timers;
using System.Runtime.CompilerServices;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.GUI;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;





namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class Upload_Download : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs the download for the one section that intDownloadFlag selects and returns that
        /// download's status code. intDownloadFlag is only read here. When blnAllDownload is true,
        /// the end-of-load packet is left out for every section except PointType, which sends it on
        /// any success. EVENTCODE returns 0 without sending anything, an unknown flag returns -2,
        /// and any exception thrown inside becomes RTN_ERR.
        /// </summary>
        private int downloadAllConfigurationData(ref int intDownloadFlag, bool blnAllDownload)
        {
            try
            {
                // iRetry starts at 1, so each loop below makes a single attempt. On RTN_ERR it
                // drops to 0, `continue` jumps to the `while` test, which fails, and the loop ends
                // with RTN_ERR still in iReturnCode.
                int iRetry = 1;
                // Stays 0 unless a case assigns it, which is why the EVENTCODE case returns 0.
                int iReturnCode = 0;
                //to enable "Upload/Download progress message"
                blnMsgShow = false;

                // The flag is an int, so each case casts its DownloadData member to int for the
                // comparison.
                switch (intDownloadFlag)
                {
                    // Zone programming: one attempt, then an optional end-of-load packet.
                    case (int)DownloadData.ZONE_PROG:
                        do
                        {
                            // Any result other than RTN_ERR, including RTN_PACKET_ERROR or the -1
                            // and -2 that downloadZoneData_ESseries can return, leaves the loop
                            // through `break` and is passed straight back.
                            iReturnCode = downloadZoneData_ESseries();
                            if (iReturnCode == CommonConstants.RTN_ERR)
                            {
                                iRetry--;
                                continue;
                            }
                            else
                                break;
                        } while (iRetry > 0);
                        // A 50 ms pause follows the attempt loop and comes before the end-of-load
                        // packet is built.
                        System.Threading.Thread.Sleep(50);
                        // The end-of-load packet goes out only when this section is downloaded on
                        // its own and the result equals RTN_SUCCESS. Any other code skips it and
                        // is returned unchanged.
                        if (blnAllDownload == false)
                            if (iReturnCode == CommonConstants.RTN_SUCCESS)
                                SendEnd_Load_ESseries();

                        // Each case returns, so no case falls through to the next.
                        return iReturnCode;

                    // DACT programming follows the same single-attempt pattern through
                    // downloadDACTData_ESseries. A denial there returns RTN_ERR, so it ends the
                    // loop without an end-of-load packet.
                    case (int)DownloadData.DACT_PROG:
                        do
                        {
                            iReturnCode = downloadDACTData_ESseries();
                            if (iReturnCode == CommonConstants.RTN_ERR)
                            {
                                iRetry--;
                                continue;
                            }
                            else
                                break;
                        } while (iRetry > 0);

                        System.Threading.Thread.Sleep(50);
                        if (blnAllDownload == false)
                            if (iReturnCode == CommonConstants.RTN_SUCCESS)
                                SendEnd_Load_ESseries();
                        return iReturnCode;

                    // Annunciator bus data uses the same pattern. Here the 50 ms pause is inside
                    // the loop, so it follows each attempt rather than the loop as a whole.
                    case (int)DownloadData.ANN_BUS:
                        do
                        {
                            iReturnCode = downloadANNBUSData_ESseries();
                            // The pause runs before the result is checked, so it also follows a
                            // failed attempt.
                            System.Threading.Thread.Sleep(50);

                            if (iReturnCode == CommonConstants.RTN_ERR)
                            {
                                iRetry--;
                                continue;
                            }
                            else
                                break;
                        } while (iRetry > 0);

                        if (blnAllDownload == false)
                            if (iReturnCode == CommonConstants.RTN_SUCCESS)
                                SendEnd_Load_ESseries();
                        return iReturnCode;


                    // System programming goes through downloadSystemProgramming. A denial there
                    // returns 0 rather than RTN_ERR, so it also leaves the loop through `break`.
                    case (int)DownloadData.SystemProgramming:
                        do
                        {
                            iReturnCode = downloadSystemProgramming();
                            if (iReturnCode == CommonConstants.RTN_ERR)
                            {
                                iRetry--;
                                continue;
                            }
                            else
                                break;
                        } while (iRetry > 0);

                        // The same 50 ms pause as the zone and DACT cases, placed after the loop.
                        System.Threading.Thread.Sleep(50);
                        if (blnAllDownload == false)
                            if (iReturnCode == CommonConstants.RTN_SUCCESS)
                                SendEnd_Load_ESseries();

                        return iReturnCode;
                    // Point programming sends the point data and then, on success, may show
                    // difference dialogs before the end-of-load packet goes out.
                    case (int)DownloadData.PointType:
                        do
                        {
                            // The attempt works like the other cases. RTN_ERR ends the loop after
                            // one try, and any other code breaks out.
                            iReturnCode = downloadPointData_ESseries();
                            if (iReturnCode == CommonConstants.RTN_ERR)
                            {
                                iRetry--;
                                continue;
                            }
                            else
                                break;
                        } while (iRetry > 0);
                        System.Threading.Thread.Sleep(50);
                        // These three lists start empty on every call. The udtManager calls fill
                        // them through `ref` and then hand them to the dialog, so a branch that
                        // skips one of the calls passes that list empty.
                        ArrayList arrFeatureDiff = new ArrayList();
                        ArrayList arrEC_Diff = new ArrayList();
                        ArrayList arrDevType_Diff = new ArrayList();

                        // The difference dialogs are considered only after a successful point
                        // download. A failed one goes straight to the return below.
                        if (iReturnCode == CommonConstants.RTN_SUCCESS)
                        {
                            //Added for PSTools

                            DiffInUploadDwnld frmDiffUpldDwnld;
                            // The branch is chosen by the runtime type of pack.udtFACP. A panel
                            // object of any type other than Facp9600, Facp9200 or Facp9050 gets no
                            // dialog.
                            if (pack.udtFACP is Facp9600)
                            {
                                // For a full configuration download the user is asked once, before
                                // any lists are computed. The dialog shown depends on the firmware
                                // value that follows.
                                if (radAllConfigDownload.Checked)
                                {
                                    if (MessageBox.Show(strDuringUpload,
                                                        strPSTOOLS, MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The three firmware tests below are separate `if`
                                        // statements on the same value, not an else-if chain. Each
                                        // one that matches computes event-code, feature and
                                        // device-type lists and shows the three-list dialog.
                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_6x)
                                        {
                                            udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                            // pack.udtFACP is passed by `ref` only to the feature
                                            // comparison, so this call can reassign the panel
                                            // object used by later calls.
                                            udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                            udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                            frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                            frmDiffUpldDwnld.ShowDialog();
                                        }
                                        // On 5x firmware, the MNS-support flag switches the
                                        // comparison to the 9600 6x version value. Without the
                                        // flag, the firmware value reported by ProtocolManager is
                                        // used.
                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_5x)
                                        {
                                            if (bIsMNSSupport)
                                            {
                                                // All three lists are built against
                                                // iFirmwareFor6xPanels9600 instead of the panel's
                                                // own firmware value.
                                                udtManager.getEventCodeDifferencesForDownload(iFirmwareFor6xPanels9600, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(iFirmwareFor6xPanels9600, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                udtManager.getDeviceTypeDifferencesForDownload(iFirmwareFor6xPanels9600, ref arrDevType_Diff, pack.udtFACP);

                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                            else
                                            {
                                                // Same three comparisons as the 6x branch, using the
                                                // panel's reported firmware value.
                                                udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);

                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                        // The 8x branch computes the same three lists as the 6x
                                        // branch.
                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_8x)
                                        {
                                            udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                            udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                            udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                            frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                            frmDiffUpldDwnld.ShowDialog();
                                        }
                                    }
                                }
                                else if (radPointProgramming.Checked)
                                {
                                    // For point programming only device types are compared, and
                                    // only on 6x or 8x firmware. The list is computed first, and
                                    // the user is asked only if it has entries. The dialog uses
                                    // the constructor that takes one list and
                                    // DOWNLOAD_TYPE.POINT_PROGRAMMING.
                                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_6x)
                                    {

                                        udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);

                                        // An empty device-type list means no prompt and no dialog.
                                        if (arrDevType_Diff.Count > 0)
                                        {
                                            if (MessageBox.Show(strDuringUpload,
                                                            strPSTOOLS, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrDevType_Diff, (int)DOWNLOAD_TYPE.POINT_PROGRAMMING);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                    }
                                    else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_8x)
                                    {
                                        // The 8x branch has the same logic as the 6x branch above.
                                        udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                        if (arrDevType_Diff.Count > 0)
                                        {
                                            if (MessageBox.Show(strDuringUpload,
                                                            strPSTOOLS, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrDevType_Diff, (int)DOWNLOAD_TYPE.POINT_PROGRAMMING);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                    }
                                }
                            }
                            else if (pack.udtFACP is Facp9200)
                            {
                                // The 9200 panel type follows the 9600 pattern: one prompt for a
                                // full download, then firmware-specific comparisons.
                                if (radAllConfigDownload.Checked)
                                {
                                    if (MessageBox.Show(strDuringUpload,
                                                        strPSTOOLS, MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // As for 9600, the 6x, 7x and 8x tests are separate `if`
                                        // statements on the same firmware value.
                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_6x)
                                        {
                                            udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                            udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                            udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                            frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                            frmDiffUpldDwnld.ShowDialog();
                                        }
                                        // For 7x firmware one of four else-if branches chooses the
                                        // version value to compare against, and the first flag
                                        // that is true wins. Lite Connect comes before MNS
                                        // support, then bPanel5x, then the panel's own value.
                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_7x)
                                        {
                                            // The Lite Connect branch compares only event codes
                                            // and features. arrDevType_Diff stays empty and
                                            // reaches the dialog as an empty list.
                                            if (bIsLiteConnect9200)
                                            {
                                                udtManager.getEventCodeDifferencesForDownload(iFirmwareFor7xPanels9200, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(iFirmwareFor7xPanels9200, ref arrFeatureDiff, ref pack.udtFACP, false);
                                            }
                                            else if (bIsMNSSupport)
                                            {
                                                // With MNS support, all three lists are built
                                                // against the 9200 6x version value.
                                                udtManager.getEventCodeDifferencesForDownload(iFirmwareFor6xPanels9200, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(iFirmwareFor6xPanels9200, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                udtManager.getDeviceTypeDifferencesForDownload(iFirmwareFor6xPanels9200, ref arrDevType_Diff, pack.udtFACP);
                                            }
                                            else if (bPanel5x)
                                            {
                                                // For a 5x panel, all three lists are built against
                                                // iFirmwareFor5xPanels.
                                                udtManager.getEventCodeDifferencesForDownload(iFirmwareFor5xPanels, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(iFirmwareFor5xPanels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                udtManager.getDeviceTypeDifferencesForDownload(iFirmwareFor5xPanels, ref arrDevType_Diff, pack.udtFACP);
                                            }
                                            else
                                            {
                                                udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                                udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                            }
                                            // One dialog serves every 7x branch, so it appears
                                            // even when a branch computed no device types.
                                            frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                            frmDiffUpldDwnld.ShowDialog();
                                        }

                                        if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_8x)
                                        {
                                            udtManager.getEventCodeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrEC_Diff, pack.udtFACP);
                                            udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                            udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                            frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                            frmDiffUpldDwnld.ShowDialog();
                                        }
                                    }
                                }
                                else if (radPointProgramming.Checked)
                                {
                                    // Point programming on 9200 matches 9600: compare device types
                                    // on 6x or 8x, then prompt only if differences exist.
                                    if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_6x)
                                    {
                                        udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);

                                        if (arrDevType_Diff.Count > 0)
                                        {
                                            if (MessageBox.Show(strDuringUpload,
                                                            strPSTOOLS, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrDevType_Diff, (int)DOWNLOAD_TYPE.POINT_PROGRAMMING);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                    }
                                    else if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_8x)
                                    {
                                        // The 8x branch has the same logic as the 6x branch above.
                                        udtManager.getDeviceTypeDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrDevType_Diff, pack.udtFACP);
                                        if (arrDevType_Diff.Count > 0)
                                        {
                                            if (MessageBox.Show(strDuringUpload,
                                                            strPSTOOLS, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrDevType_Diff, (int)DOWNLOAD_TYPE.POINT_PROGRAMMING);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                    }

                                }
                            }
                            else if (pack.udtFACP is Facp9050)
                            {
                                // The 9050 panel type has a dialog only for a full download.
                                // Nothing is shown for point programming or when b9050_4X_Above is
                                // true.
                                if (radAllConfigDownload.Checked)
                                {
                                    if (b9050_4X_Above == false)
                                    {
                                        if (MessageBox.Show(strDuringUpload,
                                                            strPSTOOLS, MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            // Comparisons run only when the reported firmware
                                            // value equals Fw_9050. Device types are never
                                            // compared here, so the third list stays empty.
                                            if (ProtocolManager.iFirmwareVer_For_Panels == (int)FACP_FIRMWARE_VERSION.Fw_9050)
                                            {
                                                // Both branches compare event codes against
                                                // n9050VersionIDDiffUpldDnld. They differ only in
                                                // the feature comparison, which uses that same value
                                                // when b9050_3X_Above is set and the panel's
                                                // reported firmware value otherwise.
                                                if (b9050_3X_Above)
                                                {
                                                    udtManager.getEventCodeDifferencesForDownload(n9050VersionIDDiffUpldDnld, ref arrEC_Diff, pack.udtFACP);
                                                    udtManager.getFeatureDifferencesForDownload(n9050VersionIDDiffUpldDnld, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                }
                                                else
                                                {
                                                    udtManager.getEventCodeDifferencesForDownload(n9050VersionIDDiffUpldDnld, ref arrEC_Diff, pack.udtFACP);
                                                    udtManager.getFeatureDifferencesForDownload(ProtocolManager.iFirmwareVer_For_Panels, ref arrFeatureDiff, ref pack.udtFACP, false);
                                                }
                                                // Reached after either branch, so the dialog always
                                                // gets the event-code and feature lists plus an
                                                // empty device-type list.
                                                frmDiffUpldDwnld = new DiffInUploadDwnld(arrEC_Diff, arrFeatureDiff, arrDevType_Diff);
                                                frmDiffUpldDwnld.ShowDialog();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Unlike the other cases, PointType sends end-of-load on any success,
                        // whatever blnAllDownload is. ShowDialog is modal, so this packet goes out
                        // only after the user has closed any difference dialog.
                        if (iReturnCode == CommonConstants.RTN_SUCCESS)
                            SendEnd_Load_ESseries();

                        return iReturnCode;

                    // EVENTCODE performs no transfer and returns the initial 0.
                    // downloadEventcodeData_ESseries is not called from this switch.
                    case (int)DownloadData.EVENTCODE:

                        return iReturnCode;
                    default:
                        // An unrecognised flag is reported as -2 without touching the panel.
                        return -2;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in a case, including from the dialogs or list comparisons,
                // is reported as RTN_ERR.
                return CommonConstants.RTN_ERR;
            }

        } // Function: downloadAllConfigurationData()

        /// <summary>
        /// Sends zone programming in one request and reads the panel's one reply. It returns
        /// RTN_SUCCESS, RTN_ERR, RTN_PACKET_ERROR, -1 for a missing payload, -2 for a denial, or 0
        /// when byte 12 matches no known status. Exceptions become RTN_ERR.
        /// </summary>
        private int downloadZoneData_ESseries()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.ZONE_PROGRAMMING; //Change for 8200 PC Connect

                // CCP_Polling_Messages is called before and after the payload is built, and again
                // before falling through to return 0.
                CCP_Polling_Messages();

                // Over TCP/IP the payload is the prebuilt byteZones array. Every other connection
                // type builds it from pack with FormZoneDataPacket.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP)
                    byteResponseFromPack = byteZones;
                else
                {
                    byteResponseFromPack = pack.FormZoneDataPacket();
                }

                CCP_Polling_Messages();

                // A null payload stops the download before anything is sent.
                if (byteResponseFromPack == null)
                {
                    return -1;
                }

                // The program code is formatted as uppercase hexadecimal and leading padchar
                // characters are stripped. For example, an int value of 26 would format as "1A".
                // FormTransactionCode then turns that text into transactionCode.
                strTransCode = DownloadProgramCode.ZONE_PROGRAMMING.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // createTxPacket wraps the payload with SOH and the transaction code. The wrapped
                // packet replaces the raw payload in byteResponseFromPack.
                byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                // INT_PACKETS_TO_READ is shared state set right before each send, so the receive
                // routine expects one packet for this exchange.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    // A timeout is shown as a denied zone download but is returned as RTN_ERR, so
                    // the caller counts it as a failed attempt.
                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strZoneDownloadDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    // TCP/IP path: the same exchange as HID, through TCP_IP_Processing, with the
                    // same handling of errors and timeouts.
                    int iRetReceive = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strZoneDownloadDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }


                // Only the zone download checks bNoCarrierFlag, and it does so after the exchange,
                // before the reply is examined.
                if (bNoCarrierFlag)
                {
                    return CommonConstants.RTN_ERR;
                }

                // The CRC and framing check runs before the null or empty test. A failure returns
                // RTN_PACKET_ERROR, which the caller's loop does not treat as a failed attempt.
                bool bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bRetVal == false)
                    return CommonConstants.RTN_PACKET_ERROR;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return CommonConstants.RTN_ERR;

                //Success -Value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 6)
                {
                    // Success needs a reply of at least 15 bytes with 6 at index 12.
                    setDisplayOnListBox(strZoneDownloaded);
                    return CommonConstants.RTN_SUCCESS;
                }
                //Failure- value
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 21) {
                	// A zone denial returns -2, unlike the DACT and event-code methods, which
                	// return RTN_ERR for a denial.
                	setDisplayOnListBox(strZoneDownloadDenied);
                	return -2;
                }
                // Reached when byte 12 matches neither status. After one more polling call,
                // control falls out of the try block and the method returns 0.
                CCP_Polling_Messages();
            }
            catch (Exception ex)
            {
                return CommonConstants.RTN_ERR;
            }

            return 0;

        }   // Function: downloadZoneData_ESseries()

        /// <summary>
        /// Sends the date and time chosen in DateTimeForm to the panel, with the connection
        /// controls disabled and a wait cursor shown during the exchange. Every status other than a
        /// CRC failure, empty reply, timeout or error code ends with a return of 0, including
        /// success, and the finally block always restores the cursor.
        /// </summary>
        private int downloadDateAndTime()
        {
            try
            {
                // The Manual button's enabled state is recorded before
                // setConnectionControlsForCommunication(false) changes the controls.
                boolManualEvacStatus = btnManual.Enabled;
                setConnectionControlsForCommunication(false);
                bool bRetVal = false;
                int iReturnCode = 0;

                // The wait cursor set here is reset in the finally block on every exit path.
                this.Cursor = Cursors.WaitCursor;
                // The shared retry counter is reset before this exchange.
                CommunicationHelper.intRetries = 0;


                // The chosen date is stored into pack first, and the time/date packet is formed
                // from pack afterwards.
                pack.setDateTime(DateTimeForm.dateTimeForDownlaod);
                intDownloadProgCode = DownloadProgramCode.TIME_DATE;



                // Unlike the other downloads, this result is not checked for null before it is
                // wrapped.
                byteResponseFromPack = pack.FormTimeDatePacket();
                strTransCode = DownloadProgramCode.TIME_DATE.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strTimeDateRequestDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    // Only the TCP/IP path calls CCP_Polling_Messages before sending.
                    CCP_Polling_Messages();
                    int iRetReceive = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strTimeDateRequestDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }
                // A failed CRC check is shown as a failed download and returned as RTN_ERR, not
                // RTN_PACKET_ERROR.
                bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (bRetVal == false)
                {
                    //Return data has received wrong , so throw a message.
                    setDisplayOnListBox(strTimedateDownloadFailed);
                    return CommonConstants.RTN_ERR;
                }
                else if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                {
                    setDisplayOnListBox(strTimedateDownloadFailed);
                    return CommonConstants.RTN_ERR;
                }
                //Failure value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 21)
                {
                    // The status byte is tested for 21, 170 and 27 in turn, each needing a reply
                    // of at least 15 bytes. Each one shows its own message and returns RTN_ERR.
                    setDisplayOnListBox(strTimeDateRequestDenied);
                    return CommonConstants.RTN_ERR;
                }
                //Password-Time out.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return CommonConstants.RTN_ERR;
                }
                //P1RE&ADDR
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return CommonConstants.RTN_ERR;
                }
                //Success - value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == CommonConstants.ACK)
                {
                    // Success compares the byte's decimal text with CommonConstants.ACK. A byte of
                    // 6, for example, becomes "6". Success then shows the downloaded date and time
                    // and falls through to return 0.
                    setDisplayOnListBox(strTimeDateDownloaded + System.Convert.ToString(DateTimeForm.dateTimeForDownlaod));
                }
            }
            catch (Exception e)
            {
                return CommonConstants.RTN_ERR;
            }
            finally
            {
                // The finally block runs after every return in the try block. The connection
                // controls are turned back on only when a call is connected or the link is
                // PSLADDRESSABLE_USB, and otherwise they stay disabled.
                if (boolCallConnected || Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_USB)
                    setConnectionControlsForCommunication(true);
                // dt is cleared whether the download succeeded or failed.
                dt = null;
                this.Cursor = Cursors.Default;
            }

            return 0;
        }   // Function: downloadDateAndTime()

        /// <summary>
        /// Sends system programming in one request and reads the panel's reply. Success returns
        /// RTN_SUCCESS. Timeouts, verification timeout and code 27 return RTN_ERR, and a bad CRC
        /// returns RTN_PACKET_ERROR. A denial or an unrecognised status returns 0.
        /// </summary>
        private int downloadSystemProgramming()
        {
            try
            {
                intDownloadProgCode = DownloadProgramCode.SYSTEM_PROGRAMMING; //Change for 8200 PC Connect
                CCP_Polling_Messages();
                // Over TCP/IP the payload is the prebuilt byteSystemProgramming array. Every other
                // connection type builds it with FormSystemProgrammingPacket.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP)
                    byteResponseFromPack = byteSystemProgramming;
                else
                {
                    byteResponseFromPack = pack.FormSystemProgrammingPacket();
                }
                // A null payload returns RTN_ERR here, where the zone download returns -1.
                if (byteResponseFromPack == null)
                    return CommonConstants.RTN_ERR;
                strTransCode = DownloadProgramCode.SYSTEM_PROGRAMMING.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                // Transaction code and framing follow the same steps as the zone download.
                byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        // This method writes its own message text directly instead of using a
                        // string field.
                        setDisplayOnListBox("System programming data download request denied.");
                        return CommonConstants.RTN_ERR;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1;
                    int iRetReceive = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox("System programming data download request denied.");
                        return CommonConstants.RTN_ERR;
                    }
                }
                // A bad CRC returns RTN_PACKET_ERROR, and only then is the reply tested for null
                // or empty.
                bool bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bRetVal == false)
                    return CommonConstants.RTN_PACKET_ERROR;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return CommonConstants.RTN_ERR;

                //Success - value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 6)
                {
                    // Success needs a reply of at least 15 bytes with 6 at index 12.
                    setDisplayOnListBox("System programming data downloaded.");
                    ArrayList arrSystemProg_Diff = new ArrayList();
                    if (radSyatemProgDownload.Checked)
                    {
                    }

                    return CommonConstants.RTN_SUCCESS;
                }
                //Failure value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    // The verification-timeout value 170 and code 27 are checked after success and
                    // before the denial value.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return CommonConstants.RTN_ERR;
                }
                //P1RE&ADDR
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return CommonConstants.RTN_ERR;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 21) {
                	// A denial is shown to the user but returns 0, the same value as an
                	// unrecognised status.
                	setDisplayOnListBox("System programming data download request denied.");
                	return 0;
                }
                // A status that matches no known value leads to a final polling call before the
                // return of 0.
                CCP_Polling_Messages();
            }

            catch (Exception ex)
            {
                return CommonConstants.RTN_ERR;
            }

            return 0;

        }   // Function: downloadSystemProgramming()

        /// <summary>
        /// Sends DACT programming in one request. bInDACTDownload stays raised for the whole call
        /// and is cleared in finally on every exit. Success returns RTN_SUCCESS, and a bad CRC
        /// returns RTN_PACKET_ERROR. Error, timeout, 170, 27 and denial return RTN_ERR, and an
        /// unrecognised status returns 0.
        /// </summary>
        private int downloadDACTData_ESseries()
        {
            try
            {
                // Raised before anything else, so it is already set during the polling calls and
                // the exchange.
                bInDACTDownload = true;
                intDownloadProgCode = DownloadProgramCode.DACT_PROGRAMMING; //Change for 8200 PC Connect
                CCP_Polling_Messages();

                // Over TCP/IP the payload is the prebuilt byteCCPEventCodes array. Every other
                // connection type builds it with FormDACTPacket.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP)
                    byteResponseFromPack = byteCCPEventCodes;
                else
                {
                    byteResponseFromPack = pack.FormDACTPacket();
                }

                // Polling runs again after the payload is built and before the null check.
                CCP_Polling_Messages();

                if (byteResponseFromPack == null)
                    return CommonConstants.RTN_ERR;

                strTransCode = DownloadProgramCode.DACT_PROGRAMMING.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strDactDownloadRequestDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_TCP_IP) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strDactDownloadRequestDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }

                // The CRC and framing check runs first, and only then are a null or empty reply
                // and byte 12 examined.
                bool bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bRetVal == false)
                    return CommonConstants.RTN_PACKET_ERROR;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return CommonConstants.RTN_ERR;

                //Success - value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 6)
                {
                    // Success needs a reply of at least 15 bytes with 6 at index 12.
                    setDisplayOnListBox(strDactDownloaded);
                    return CommonConstants.RTN_SUCCESS;
                }
                //Failure value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    // The verification-timeout and code-27 replies each show their own message and
                    // return RTN_ERR.
                    setDisplayOnListBox(strVerificationTimeOut);
                    return CommonConstants.RTN_ERR;
                }
                //P1RE&ADDR
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return CommonConstants.RTN_ERR;
                }
                // A denial is reported in the list and returns RTN_ERR, so the caller does not
                // send the end-of-load packet.
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 21) {

                	setDisplayOnListBox(strDactDownloadRequestDenied);
                	return CommonConstants.RTN_ERR;
                }
                // For an unrecognised status byte, one more polling call runs before the method
                // returns 0.
                CCP_Polling_Messages();
            }
            catch (Exception ex)
            {
                return CommonConstants.RTN_ERR;
            }
            finally
            {
                // Cleared here so that an early return or exception cannot leave the flag raised.
                bInDACTDownload = false;
            }

            return 0;

        }   // Function: downloadDACTData_ESseries()

        /// <summary>
        /// Same DACT exchange as downloadDACTData_ESseries, but without polling calls and with the
        /// HID path only. The payload always comes from FormDACTPacket, and bInDACTDownload is
        /// raised and cleared in the same way.
        /// </summary>
        private int downloadDACTData()
        {
            try
            {
                bInDACTDownload = true;
                intDownloadProgCode = DownloadProgramCode.DACT_PROGRAMMING; //Change for 8200 PC Connect
                // No connection-type check here, so the payload is always built from pack.
                byteResponseFromPack = pack.FormDACTPacket();

                if (byteResponseFromPack == null)
                    return CommonConstants.RTN_ERR;

                strTransCode = DownloadProgramCode.DACT_PROGRAMMING.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                // Only a HID connection sends here, with INT_PACKETS_TO_READ set to 1 first.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                {
                    INT_PACKETS_TO_READ = 1; // STX + PACKET
                    int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                    if (iRetReceive == CommonConstants.RTN_ERR)
                        return CommonConstants.RTN_ERR;

                    if (iRetReceive == CommonConstants.iTimeout)
                    {
                        setDisplayOnListBox(strDactDownloadRequestDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }

                // Reply checks run in the same order as the ES-series DACT download: CRC, then
                // empty reply, then byte 12.
                bool bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (bRetVal == false)
                    return CommonConstants.RTN_PACKET_ERROR;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return CommonConstants.RTN_ERR;

                //Success - value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 6)
                {
                    // Success needs a reply of at least 15 bytes with 6 at index 12.
                    setDisplayOnListBox(strDactDownloaded);
                    return CommonConstants.RTN_SUCCESS;
                }
                //Failure value
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                {
                    setDisplayOnListBox(strVerificationTimeOut);
                    return CommonConstants.RTN_ERR;
                }
                //P1RE&ADDR
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                {
                    setDisplayOnListBox(strPanelPasswordADDR);
                    return CommonConstants.RTN_ERR;
                }
                // As in downloadDACTData_ESseries, a denial is shown to the user and returned as
                // RTN_ERR.
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 21) {

                	setDisplayOnListBox(strDactDownloadRequestDenied);
                	return CommonConstants.RTN_ERR;
                }
            }

            catch (Exception ex)
            {
                return CommonConstants.RTN_ERR;
            }
            finally
            {
                // Runs on every exit, including the returns inside the try block.
                bInDACTDownload = false;
            }

            return 0;

        }

        /// <summary>
        /// Sends event-code data over HID, one packet per loop pass, and keeps bInDACTDownload
        /// raised until the method exits. Each recognised status returns from inside the loop, so
        /// only a status byte that matches nothing lets a later pass run or reaches the return of
        /// 0.
        /// </summary>
        private int downloadEventcodeData_ESseries()
        {
            try
            {
                // Set to iEventCodePackets - 1 just below, which gives 1.
                int iRetryNumber = 0;
                Panel.Manager mgrAddressableManager = new Panel.Manager();
                ArrayList arrFeatureDiff = new System.Collections.ArrayList();
                ArrayList arrEC_Diff = new System.Collections.ArrayList();
                ArrayList arrDevType_Diff = new System.Collections.ArrayList();
                bInDACTDownload = true;
                // With 2 as the bound and a start of 1, the loop below makes exactly one pass,
                // with index 1.
                int iEventCodePackets = 2;
                iRetryNumber = iEventCodePackets - 1;
                // Pass index 1 is tested against 2, runs once, becomes 2 and fails the test.
                // Raising iEventCodePackets adds more passes.
                for (int iEventCodePacketSize = 1; iEventCodePacketSize < iEventCodePackets; iEventCodePacketSize++)
                {
                    // The static ProtocolManager.iEventCodeNumber is set to the pass index before
                    // this pass's packet is formed.
                    ProtocolManager.iEventCodeNumber = iEventCodePacketSize;
                    intDownloadProgCode = DownloadProgramCode.EVENT_CODE; //Change for 8200 PC Connect
                    byteResponseFromPack = pack.FormEventCodePacket();

                    // A null packet stops the whole method with RTN_ERR, even on a later pass.
                    if (byteResponseFromPack == null)
                        return CommonConstants.RTN_ERR;

                    strTransCode = DownloadProgramCode.EVENT_CODE.ToString("X").TrimStart(padchar);
                    // The transaction code is rebuilt on every pass from the same program code.
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                    byteResponseFromPack = pack.createTxPacket(CommonConstants.SOH, transactionCode, byteResponseFromPack);
                    // Only a HID connection sends. Its errors and timeouts return RTN_ERR and show
                    // the event-code denial message for a timeout.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)Connectionsettings.Connectivity.PSLADDRESSABLE_HID) //ESSERIES IP
                    {
                        INT_PACKETS_TO_READ = 1; // STX + PACKET
                        int iRetReceive = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);

                        if (iRetReceive == CommonConstants.RTN_ERR)
                            return CommonConstants.RTN_ERR;

                        if (iRetReceive == CommonConstants.iTimeout)
                        {
                            setDisplayOnListBox(strEventCodeDownloadDenied);
                            return CommonConstants.RTN_ERR;
                        }
                    }
                    // A bad CRC returns RTN_PACKET_ERROR at once, and any remaining passes are
                    // skipped.
                    bool bRetVal = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                    if (bRetVal == false)
                        return CommonConstants.RTN_PACKET_ERROR;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return CommonConstants.RTN_ERR;

                    //Success - value
                    if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 6)
                    {
                        // Success returns from inside the loop. Later passes run only when byte 12
                        // matched none of the known values.
                        setDisplayOnListBox(strEventCodeDownloaed);
                        return CommonConstants.RTN_SUCCESS;
                    }
                    //Failure value
                    if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 170)
                    {
                        // The verification-timeout and code-27 replies each show their own message
                        // and return RTN_ERR, as in the DACT downloads.
                        setDisplayOnListBox(strVerificationTimeOut);
                        return CommonConstants.RTN_ERR;
                    }
                    //P1RE&ADDR
                    if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 27)
                    {
                        setDisplayOnListBox(strPanelPasswordADDR);
                        return CommonConstants.RTN_ERR;
                    }
                    // A denial is reported and returned as RTN_ERR, the same way as the DACT
                    // downloads.
                    if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox(strEventCodeDownloadDenied);
                        return CommonConstants.RTN_ERR;
                    }
                }

            }
            catch (Exception ex)
            {
                return CommonConstants.RTN_ERR;
            }
            finally
            {
                // bInDACTDownload is cleared on every exit, including the returns inside the loop.
                bInDACTDownload = false;
            }
            // Reached only when no pass returned, that is, when every reply's status byte was
            // unrecognised.
            return 0;


        }   //Function downloadEventcodeData_ESseries

    }
}
