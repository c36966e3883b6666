/*
 * Uploads point programming, custom data and custom adjective/noun data from an addressable panel
 * over a serial link or a modem, and downloads configuration sections back to it. Each exchange
 * follows the same steps. It builds a small request payload and wraps it into an SOH frame whose
 * transaction code comes from a program-code enum. It writes the frame on the path chosen by
 * Connectionsettings.iFlagForAddressableCommunication, waits, reads the reply, copies it into
 * byteResponseFromPanel and inspects byte 12 for acceptance or denial. The steps share form fields
 * (transactionCode, byteResponseFromPack, byteResponseFromPanel) and static manager state
 * (expected packet length, isDynamicPacket), so the calls must run one after another. The upload
 * fills and saves pack.udtFACP, while downloadAllConfigurationData runs one download step per flag
 * value.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Data.SqlClient;

using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;




namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        #region Upload Functions

        

        /// <summary>
        /// To upload the point programming data.
        /// </summary>
        /// <returns></returns>
        private int uploadPointData_40()
        {
            // The upload runs in phases: six point-group requests, extra requests for panel type
            // 1, a fill of pack.udtFACP, a custom-data request, an adjective/noun request, and
            // finally a database save. It returns -1 when a packet length cannot be set, the fill
            // fails, retries run out or an exception is thrown. Otherwise it returns 0, including
            // when saving is skipped.
            try
            {

                //initially required for CommHelper functions.
                CommunicationHelper.intRetries = 0;

                // Fresh ProtocolManager lists are created before any point data is requested, so
                // detector and module entries from an earlier upload are not carried into this
                // one.
                ProtocolManager.udtDetectorConfiguration = new ArrayList();
                ProtocolManager.udtModulesConfiguration = new ArrayList();

                //show the please wait dialog here
                setDisplayOnListBox(strPointDataUploading);
                this.Refresh();
                // The wait cursor is restored to Default near the end of the normal path and again
                // inside uploadCustomAdjectiveNoun.
                this.Cursor = Cursors.WaitCursor;

                bool bStatus;
                int intReturn = 0;
                int intLength = 0;
                int uploadFailedCount = 0;
                // readPacketLengthForPoints fills nine entries by ref. This method reads only
                // entry 8, as the upper bound of loop 2, and a -1 result stops the upload before
                // anything is sent.
                int[] intLengthArray = new int[9];

                int retVal = XmlReaderPK.readPacketLengthForPoints(ref intLengthArray);
                if (retVal == -1)
                    return -1;

                // Address values are cleared once, before the first request, so an address that is
                // not set again during this upload stays null.
                flushFACP();

                #region Loop 1

                // Loop 1 requests six point groups, loopNum 1 through 6. The loop counter is also
                // stepped back below to request a group again.
                for (int loopNum = 1; loopNum < 7; loopNum++)
                {
                    int intPointType = 0;
                    // Groups 1 to 3 use point type 1 and groups 4 to 6 use point type 2; for
                    // example, loopNum 5 gives type 2.
                    if (loopNum == 1 || loopNum == 2 || loopNum == 3)
                        intPointType = 1;
                    else if (loopNum == 4 || loopNum == 5 || loopNum == 6)
                        intPointType = 2;

                    // The request payload is three bytes. Byte 0 is the point type, and
                    // setDataBytesForPointUpload_40 fills the payload from loopNum.
                    byte[] chrpoints = new byte[3];
                    chrpoints[0] = Convert.ToByte(intPointType);
                    
                        

                    CommunicationHelper.setDataBytesForPointUpload_40(ref chrpoints, loopNum);

                    // The UPLOAD_POINT enum value is formatted as fixed-width hexadecimal with
                    // leading padchar characters removed. The same code is used for the point,
                    // custom data and adjective/noun requests.
                    strTransCode = UploadProgramCode.UPLOAD_POINT.ToString("X").TrimStart(padchar);

                    // FormTransactionCode writes the code into the shared transactionCode field by
                    // ref, and createTxPacket reads that field next.
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                    // From this line on, chrpoints holds the complete SOH frame rather than the
                    // three-byte payload.
                    chrpoints = pack.createTxPacket("SOH", transactionCode, chrpoints);
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        ProtocolManager.iCommMode = 0;   // serial
                        comMgr.InitializeSerialPort();
                        intReturn = comMgr.Write(chrpoints);

                        // setCommFlags sets the expected reply length. It is copied into intLength
                        // before being replaced by 15 for dynamic-length reading, because the copy
                        // is later compared against the reply size. A length of -1 stops the
                        // upload.
                        setCommFlags();
                        intLength = SerialCommunicationManager.intPacketLength;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;
                        SerialCommunicationManager.isDynamicPacket = true;
                        SerialCommunicationManager.intPacketLength = 15;

                        Thread.Sleep(400);
                        bStatus = readResponseFromCommPort(chrpoints);
                        // The manager collects the reply in an ArrayList. CopyTo into a byte array
                        // only works while every element in that list is a byte.
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }
                    else
                    {
                        // Mode 1 selects the modem; the serial branch above sets mode 0.
                        ProtocolManager.iCommMode = 1;
                        Thread.Sleep(300);

                        setModemFlags();
                        intLength = ModemManagerAddressable.intPacketLength;
                        if (ModemManagerAddressable.intPacketLength == -1)
                            return -1;
                       
                        // setPacketLength replaces the length chosen by setModemFlags with a
                        // per-group value, so intLength is read a second time.
                        setPacketLength(loopNum);
                       
                        intLength = ModemManagerAddressable.intPacketLength;

                        // isPointDataUpload is true only while this modem exchange runs and is
                        // cleared again right after the reply is copied.
                        isPointDataUpload = true;

                        intNumberofPackets = 1;

                        // createPacketForModemAddressable frames the request into
                        // byteForSerialWriteAddR as one packet, and that buffer, not chrpoints, is
                        // what gets written.
                        createPacketForModemAddressable(1, chrpoints);
                        int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(600);

                        bStatus = readResponseFromModem(chrpoints);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        

                        isPointDataUpload = false;
                    }

                    // A 0x15 at offset 12 only adds a denial message; the reply still goes through
                    // the length check below.
                    if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }

                    // A reply shorter than the expected length is neither parsed nor retried, and
                    // the loop moves on to the next group.
                    if (byteResponseFromPanel.Length >= intLength)
                    {
                        byte[] byteRxData_N = new byte[0];
                        // getCorrectPointData copies the usable record into byteRxData_N and
                        // returns an index, with -1 meaning no usable record was found.
                        int iIndex = getCorrectPointData(byteResponseFromPanel, ref byteRxData_N);
                        if (iIndex == -1)
                        {
                            // Stepping loopNum back cancels the for-loop increment, so the same
                            // group is requested again, six times at most in the whole upload; a
                            // panel that keeps sending bad data then fails it with -1.
                            if (uploadFailedCount++ > 5) return -1;
                            loopNum--;
                        }
                        else
                        {
                            // The CRC is checked on the extracted record. CRC failures add to the
                            // same uploadFailedCount as bad records, so both kinds draw on one
                            // shared retry allowance.
                            bStatus = pack.checkCRC(byteRxData_N);
                            if (bStatus == false)
                            {
                                if (uploadFailedCount++ > 5) return -1;
                                loopNum--;
                            }
                            else
                            {
                                // Index 0 accepts the group. Any other index steps loopNum back so
                                // the same group is requested again, and this branch does not add
                                // to uploadFailedCount.
                                if (iIndex == 0)
                                    intReturn = 0;
                                else
                                {
                                    loopNum--;
                                }
                                if (intReturn == -1)
                                    return -1;
                            }
                        }
                    }
                }

                setDisplayOnListBox(strPointLoop1Uploaded);
                

                #endregion

                #region Loop 2

                // Loop 2 runs only for panel type 1. Other panel types go straight from loop 1 to
                // the device fill.
                if (CustomerDetail.objPanelRevision.intPanelType == 1)
                {
                    // The bound comes from the packet-length table, so an entry 8 value of 5 runs
                    // loopNum 1 to 4, and a value of 1 or less skips the loop.
                    for (int loopNum = 1; loopNum < intLengthArray[8]; loopNum++)
                    {
                        int intPointType = 0;
                        if (loopNum == 1 || loopNum == 2)
                        {
                            intPointType = 1;
                        }
                        else
                        {
                            intPointType = 2;
                        }
                        // The window and its owner are repainted because each pass blocks the UI
                        // thread with sleeps and port reads.
                        this.Refresh();
                        if (this.Owner != null)
                        {
                            this.Owner.Refresh();
                        }

                        int intCardNumber = 0;
                        // Odd passes use card 1 and even passes use card 2, and the data bytes are
                        // built from the card number plus 4. For example, loopNum 3 gives card 1,
                        // so 5 is passed.
                        if ((loopNum % 2 == 0))
                            intCardNumber = 2;
                        else
                            intCardNumber = 1;
                        

                        this.Refresh();
                        if (this.Owner != null)
                        {
                            this.Owner.Refresh();
                        }

                        byte[] chrpoints = new byte[3];
                        if(CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                        {
                            chrpoints[0] = Convert.ToByte(intPointType);
                        }
                            
                        // Byte 0 of the payload becomes loopNum + 4, so passes 1, 2 and 3 send 5,
                        // 6 and 7.
                        chrpoints[0] = Convert.ToByte(loopNum + 4);

                        

                        CommunicationHelper.setDataBytesForPointUpload(ref chrpoints, intCardNumber + 4);

                        strTransCode = UploadProgramCode.UPLOAD_POINT.ToString("X").TrimStart(padchar);

                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                        chrpoints = pack.createTxPacket("SOH", transactionCode, chrpoints);

                        if (Connectionsettings.iFlagForAddressableCommunication == 1)
                        {
                            // The serial exchange here matches loop 1 except for a 300 ms wait,
                            // and it keeps the iCommMode set earlier.
                            comMgr.InitializeSerialPort();

                            intReturn = comMgr.Write(chrpoints);

                            setCommFlags();
                            intLength = SerialCommunicationManager.intPacketLength;
                            if (SerialCommunicationManager.intPacketLength == -1)
                                return -1;
                            SerialCommunicationManager.isDynamicPacket = true;
                            SerialCommunicationManager.intPacketLength = 15;

                            Thread.Sleep(300);
                            bStatus = readResponseFromCommPort(chrpoints);

                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else
                        {
                            Thread.Sleep(300);

                            setModemFlags();
                            intLength = ModemManagerAddressable.intPacketLength;
                            if (ModemManagerAddressable.intPacketLength == -1)
                                return -1;

                            intNumberofPackets = 1;

                            createPacketForModemAddressable(1, chrpoints);
                            int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            Thread.Sleep(100);

                            // On the modem path, dynamic-length reading with a length of 15 is
                            // switched on after the write and before the read.
                            ModemManagerAddressable.isDynamicPacket = true;
                            ModemManagerAddressable.intPacketLength = 15;
                            bStatus = readResponseFromModem(chrpoints);
                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        // Within this loop the reply is checked only for null and for a denial
                        // byte; no point record is extracted here.
                        if (byteResponseFromPanel == null)
                            return -1;
                        
                        if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied."); ;
                        }

                        intLength = byteResponseFromPanel.Length;
                        if (byteResponseFromPanel.Length >= intLength)
                        {
                            intReturn = 0;
                            
                            if (intReturn == -1)
                                return -1;
                        }
                    }

                    setDisplayOnListBox(strPointLoop2Uploaded);
                }

                #endregion

                
                // A -1 from pack.fillFACPWithDeviceInfo stops the upload before the custom-data
                // request is sent.
                intReturn = pack.fillFACPWithDeviceInfo(1);
                if (intReturn == -1)
                    return -1;

                // Dynamic-length reading is switched off on both managers between phases. Each
                // path switches it on again just before its own read.
                SerialCommunicationManager.isDynamicPacket = false;
                ModemManagerAddressable.isDynamicPacket = false;

                // Request byte 9 under the UPLOAD_POINT code asks for custom data.
                // byteResponseFromPack holds the outgoing frame here, not a reply.
                byte[] byteData3 = new byte[3];
                byteData3[0] = Convert.ToByte(9);
                strTransCode = UploadProgramCode.UPLOAD_POINT.ToString("X").TrimStart(padchar);

                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData3);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();

                    intReturn = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    intLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 15;

                    Thread.Sleep(300);
                    bStatus = readResponseFromCommPort(byteResponseFromPack);

                    // The serial path switches dynamic-length reading off as soon as the reply is
                    // read. The modem path leaves it on.
                    SerialCommunicationManager.isDynamicPacket = false;

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);

                    setModemFlags();
                    intLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.intPacketLength = 15;
                    bStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (byteResponseFromPanel == null)
                    return -1;
                intLength = byteResponseFromPanel.Length;
                // pack.parseCustomData reads the custom-data reply into pack; the denial message
                // below is only informational.
                pack.parseCustomData(byteResponseFromPanel);

                setDisplayOnListBox(strCustomUploadDataSaved);

                if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox("PointProgramming data upload request denied.");
                }

                this.Cursor = Cursors.Default;

                // The adjective/noun upload runs after the cursor is reset and before the save
                // decision.
                uploadCustomAdjectiveNoun();

                // When the request-denied flag is set, a warning is shown and nothing is saved.
                if (boolRequestDenied)
                {
                    setDisplayOnListBox(strUploadedDataCantStored);
                    return 0;
                }
                pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                pack.udtFACP.systemConfigData.boolUploadedConfig = true;
                    // A result of 0 means a new configuration was stored. A result of 3 means a
                    // saved configuration already exists for this customer. Any other result shows
                    // no message and still returns 0.
                    int intSave = udtManager.insertConfigurationData(CustomerDetail.intCustId, "Saved", FACPType.ADDRESSABLE,
                       "No", ref pack.udtFACP);
                    if (intSave == 0)
                    {
                        setDisplayOnListBox(strUploadDataSavedInDB);
                    }
                    else if (intSave == 3)
                    {
                        // On Yes the existing record is overwritten with updateConfigurationData.
                        // On No the method returns 0 without saving.
                        DialogResult uReply = MessageBox.Show(strSavedConfigfExits, strSavedData,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (uReply == DialogResult.Yes)
                        {
                            this.Refresh();
                            intSave = udtManager.updateConfigurationData(CustomerDetail.intCustId, "Saved", ref pack.udtFACP);
                            setDisplayOnListBox(strUploadDataSavedInDB);
                        }
                        else
                            return 0;
                    }
                return 0;
            }

            catch (Exception)
            {
                // Any exception in any phase is reported only as -1.
                return -1;
            }

        }

        /// <summary>
        /// To delete the address related information for all the devices.
        /// </summary>
        private void flushFACP()
        {


            // Every detector and every module has its DeviceAddress value set to null; other
            // device fields are left as they are.
            for (int i = 0; i < pack.udtFACP.deviceConfigData.detector.Length; i++)
            {
                pack.udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
            }

            for (int i = 0; i < pack.udtFACP.deviceConfigData.module.Length; i++)
            {
                pack.udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;
            }
            return;
        }

        /// <summary>
        /// To upload the custom adjective noun.
        /// </summary>
        /// <returns></returns>
        private int uploadCustomAdjectiveNoun()
        {
            // Unlike the point requests, this exchange stops on lost carrier or a failed
            // format/CRC check before parsing. It returns -1 in those cases and 0 after parsing.
            try
            {
                int intLength;
                bool bStatus;
                int intReturn;
                byte[] byteData2 = new byte[3];
                // Request byte 10 under the UPLOAD_POINT code asks for the custom adjective/noun
                // data.
                byteData2[0] = Convert.ToByte(10);

                strTransCode = UploadProgramCode.UPLOAD_POINT.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData2);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    intReturn = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    intLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;
                    SerialCommunicationManager.isDynamicPacket = true;
                    SerialCommunicationManager.intPacketLength = 15;
                    
                    Thread.Sleep(300);
                    bStatus = readResponseFromCommPort(byteResponseFromPack);
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    Thread.Sleep(300);

                    setModemFlags();

                    intLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1)
                        return -1;

                    intNumberofPackets = 1;

                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.intPacketLength = 15;
                    bStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                // bNoCarrierFlag is shared state set outside this method; when set, the reply is
                // discarded with -1.
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                // checkPacketForCorrectnessAndCRC receives the reply by ref, so the array parsed
                // below is whatever the check leaves in byteResponseFromPanel.
                bStatus = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (bStatus == false)
                    return -1;

                if (byteResponseFromPanel == null)
                    return -1;
                intLength = byteResponseFromPanel.Length;
                // pack.parseCustomAdjectiveNouns reads the checked reply into pack before the
                // success message is shown.
                pack.parseCustomAdjectiveNouns(byteResponseFromPanel);
                setDisplayOnListBox(strCustomadjectiveUploadDataSaved);
                if (byteResponseFromPanel != null && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox("PointProgramming data upload request denied.");
                }
                this.Cursor = Cursors.Default;
                return 0;
            }

            catch (Exception)
            {
                return -1;
            }
        }



        #endregion



        #region Download Functions

        /// <summary>
        /// To download all the system configuration (system, options, zone, power supply
        /// dailer) data.
        /// </summary>
        /// <param name="intDownloadFlag"></param>
        /// <returns></returns>
        private int downloadAllConfigurationData(ref int intDownloadFlag)
        {
            try
            {
                // A closed port returns 0 at once, so the caller sees success even though no step
                // ran.
                if (bIsPortClosed == true)
                {
                    return 0;
                }
                // Lost carrier stops the step and sets intDownloadFlag to 7 by ref so the caller
                // can tell this case apart.
                if (bNoCarrierFlag)
                {
                    intDownloadFlag = 7;
                    return -1;
                }
                // Each flag value 1 to 6 runs one download step and returns its result. Most steps
                // pause 200 ms after running.
                switch (intDownloadFlag)
                {
                    case 1:
                        {
                            int intDownloadZone = 0;
                            intDownloadZone = downloadZoneData_ESseries();
                            Thread.Sleep(200);
                            return intDownloadZone;
                        }
                    case 2:
                        {
                            int intDownloadDACT = downloadDACTData();
                            Thread.Sleep(200);
                            return intDownloadDACT;
                        }
                    case 3:
                        {
                            int intDownloadEventcode = downloadEventcodeData();
                            Thread.Sleep(200);
                            return intDownloadEventcode;
                        }
                    case 4:
                        {
                            int intOption = 0;
                            // Panel type 3 sends only ANNBUS data. Other panels send options, and
                            // revisions 5 and 6 also send ANNBUS. In that case the ANNBUS result
                            // replaces the options result, so flag 4 on revision 5 returns the
                            // ANNBUS result.
                            if (CustomerDetail.objPanelRevision.intPanelType == 3)
                            {
                                intOption = downloadANNBUSData();
                                Thread.Sleep(200);
                            }
                            else
                            {
                                intOption = downloadOptionsData();
                                Thread.Sleep(200);
                                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
                                {
                                    intOption = downloadANNBUSData();
                                    Thread.Sleep(200);
                                }
                            }
                            return intOption;
                        }
                    case 5:
                        {
                            int intSystemProg = downloadSystemProgramming();
                            Thread.Sleep(200);
                            // Revisions other than 5 and 6 also send security data after system
                            // programming, and the security result replaces the system-programming
                            // result.
                            if (CustomerDetail.objPanelRevision.lngPanelRevisionID != 5 &&
                                !(CustomerDetail.objPanelRevision.lngPanelRevisionID == 6))
                            {
                                intSystemProg = downloadSecurityData();
                                Thread.Sleep(200);
                            }
                            return intSystemProg;
                        }
                    case 6:
                        {
                            // Point data is the only step with no pause after it.
                            int intPoint = downloadPointData();
                            return intPoint;
                        }

                    // An unknown flag returns -2 without any communication.
                    default:
                        return -2;

                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To download system programming.
        /// </summary>
        /// <returns></returns>
        private int downloadSystemProgramming()
        {
            try
            {
                // intDownloadProgCode is set before the exchange so that shared code reading the
                // reply can see which download is running.
                intDownloadProgCode = DownloadProgramCode.DOWNLOAD_SYSTEM_PROGRAMMING;
                // A null packet from pack stops the step with -1 before anything is sent.
                byteResponseFromPack = pack.FormSystemProgrammingPacket();
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = DownloadProgramCode.DOWNLOAD_SYSTEM_PROGRAMMING.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The section data is wrapped in an SOH frame using the transaction code formed
                // from the download program code.
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int intReturn = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    // The expected reply length is 15 bytes on serial and 16 on the modem path.
                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    bool bStatus = readResponseFromCommPort(byteResponseFromPack);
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
                    int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    bool bStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                // Return codes are -1 for lost carrier, an empty reply or an exception, and -3 for
                // a failed format/CRC check. Every other outcome returns 0.
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                bool bStatus1 = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (bStatus1 == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                // 0x06 at offset 12 marks the section as accepted and 0x15 as denied. Both
                // outcomes, and any other reply, return 0.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox("System programming data downloaded.");
                    setDisplayOnListBox(strDownloadCompleted);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox("System programming data download request denied.");
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To download DACT.
        /// </summary>
        /// <returns></returns>
        private int downloadDACTData()
        {
            try
            {
                // The DACT download uses the same exchange and return codes as system programming,
                // with its own packet and messages.
                intDownloadProgCode = DownloadProgramCode.DOWNLOAD_DACT;
                byteResponseFromPack = pack.FormDACTPacket();
                if (byteResponseFromPack == null)
                    return -1;

                strTransCode = DownloadProgramCode.DOWNLOAD_DACT.ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    int intReturn = comMgr.Write(byteResponseFromPack);

                    setCommFlags();

                    SerialCommunicationManager.intPacketLength = 15;
                    if (SerialCommunicationManager.intPacketLength == -1)
                        return -1;

                    bool bStatus = readResponseFromCommPort(byteResponseFromPack);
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
                    int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    Thread.Sleep(100);

                    bool bStatus = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (bNoCarrierFlag)
                {
                    return -1;
                }
                bool bStatus1 = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                if (bStatus1 == false)
                    return -3;

                if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    return -1;

                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                {
                    setDisplayOnListBox(strDactDownloaded);
                    return 0;
                }
                if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                {
                    setDisplayOnListBox(strDactDownloadRequestDenied);
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// To download event code data.
        /// </summary>
        /// <returns></returns>
        private int downloadEventcodeData()
        {
            try
            {
                // Event codes are sent in two passes, with i set to 1 and then 2.
                for (int i = 1; i < 3; i++)
                {
                    // iEventCodeNumber is set before FormEventCodePacket, so each pass builds a
                    // different part of the event code data.
                    ProtocolManager.iEventCodeNumber = i;
                    intDownloadProgCode = DownloadProgramCode.DOWNLOAD_EVENTCODE;
                    byteResponseFromPack = pack.FormEventCodePacket();
                    if (byteResponseFromPack == null)
                        return -1;

                    strTransCode = DownloadProgramCode.DOWNLOAD_EVENTCODE.ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);

                    int intReturn = 0;
                    if (Connectionsettings.iFlagForAddressableCommunication == 1)
                    {
                        comMgr.InitializeSerialPort();
                        intReturn = comMgr.Write(byteResponseFromPack);

                        setCommFlags();

                        SerialCommunicationManager.intPacketLength = 15;
                        if (SerialCommunicationManager.intPacketLength == -1)
                            return -1;

                        bool bStatus = readResponseFromCommPort(byteResponseFromPack);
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

                        // The modem packet count is the frame length divided by 256, plus one. A
                        // 100-byte frame gives 1 packet, while 256 or 300 bytes give 2.
                        intNumberofPackets = byteResponseFromPack.Length / 256 + 1;

                        createPacketForModemAddressable(intNumberofPackets, byteResponseFromPack);
                        int intModemStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                        Thread.Sleep(100);

                        bool bStatus = readResponseFromModem(byteResponseFromPack);
                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }

                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }

                    bool bStatus1 = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                    if (bStatus1 == false)
                        return -3;

                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                        return -1;

                    // Acceptance on pass 1 moves on to pass 2, and only acceptance on pass 2 shows
                    // the completion message. A denial on either pass ends the download with 0.
                    if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12] == 0x06)
                    {
                        if (i == 2)
                        {
                            setDisplayOnListBox(strEventCodeDownloaed);
                            return 0;
                        }
                    }
                    else if (byteResponseFromPanel.Length >= 11 && byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox(strEventCodeDownloadDenied);
                        return 0;
                    }
                }
                // This is reached when pass 2 brings neither acceptance nor denial, and it also
                // returns 0.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    
        #endregion
    }

}
