/*
 * Uploads security, zone and point configuration from a panel as request-and-response exchanges,
 * and picks packet lengths for multi-packet modem reads. Each exchange builds a request with
 * pack.createTxPacket, using a transaction code made from an UploadProgramCode value. When
 * Connectionsettings.iFlagForAddressableCommunication is 1 the request goes out through comMgr on
 * the serial port; otherwise it is wrapped for the modem. The answer is read from the matching
 * manager's static udtArrayResponse into the shared byteResponseFromPanel field, then checked and
 * parsed. The static intPacketLength and isDynamicPacket settings are set before each read, and
 * point upload ends by saving pack.udtFACP to the database.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.Threading;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 0 when the panel denies the request or the parse returns 0, -3 when the CRC
        /// check fails, -2 for any other reply, and -1 when the XML length is -1, there is no
        /// carrier, or an exception is thrown.
        /// </summary>
        private int uploadSecurityData()
        {
            try
            {
                // Resets the shared retry counter so retries left over from an earlier exchange do
                // not count against this request.
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = (UploadProgramCode)(UploadProgramCode.UPLOAD_SECURITY); // taking variable for upload code
                bool boolCommResponse;
                int intWrite;

                // The security request carries no data bytes; the transaction code alone tells the
                // panel what to send.
                byte[] byteData = new byte[0]; // initialisizing singlple byte request packet
                // Turns the enum value into hex text and trims leading padchar characters, which
                // gives the code string FormTransactionCode expects.
                strTransCode = ((UploadProgramCode)UploadProgramCode.UPLOAD_SECURITY).ToString("X").TrimStart(padchar); // reading the transaction code
                int intExceptedPacketLength = XmlReaderPK.readPacketLengthSecurityData(); // for reading the packet length
                // The XML value is used only to catch a read failure here, because each transport
                // branch overwrites intExceptedPacketLength with its own fixed length.
                if (intExceptedPacketLength == -1) return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode); // calling form transaction code
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData); // for creating the request packet


                // Value 1 selects direct serial; any other value sends the request through the
                // modem path.
                if (Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1) // addressable communuication
                {
                    // The port is initialised before each write, so a port left closed by an
                    // earlier exchange does not fail the write.
                    comMgr.InitializeSerialPort();
                    intWrite = comMgr.Write(byteResponseFromPack);
                    setCommFlags();

                    // The read uses this static length, so it must be set before
                    // readResponseFromCommPort runs.
                    SerialCommunicationManager.intPacketLength = 63;
                    intExceptedPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;
                    boolCommResponse = readResponseFromCommPort(byteResponseFromPack);

                    // Copies the manager's shared response list into a fresh array, so later
                    // parsing works on this reply only.
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // Waits before switching to modem flags, giving the modem link a gap between
                    // exchanges.
                    Thread.Sleep(300);
                    setModemFlags();
                    // The modem length is 65, two more than the serial length of 63; the same
                    // two-byte gap holds for zone data (216 against 214).
                    ModemManagerAddressable.intPacketLength = 65;
                    intExceptedPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1) return -1;
                    intNumberofPackets = 1;
                    // Wraps the request as a single modem packet; the write below sends
                    // byteForSerialWriteAddR rather than the raw request.
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int intWriteModem = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);
                    boolCommResponse = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                // Checked after either transport, so a dropped modem carrier ends the upload
                // before any parsing.
                if (bNoCarrierFlag)
                {
                    return -1;
                }


                // Passed by ref, so the check can replace byteResponseFromPanel with the array
                // that is then length-checked and parsed.
                boolCommResponse = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolCommResponse) return -3;
                // With the serial length of 63, a 40-byte reply skips parsing and falls to the
                // NACK check below.
                if (byteResponseFromPanel.Length >= intExceptedPacketLength)
                {
                    // Compares as strings: a 15-byte reply whose byte 12 is 21 is reported as
                    // denied and counted as handled with 0.
                    if (byteResponseFromPanel.Length.ToString() == "15" && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strSecurityRequestDenied);
                        return 0;
                    }
                    // A return of 0 from the parser means the security data was taken in; any
                    // other value falls through to -2.
                    int iArrayIndex = pack.parseSecurityData(byteResponseFromPanel);
                    if (iArrayIndex == 0)
                    {
                        return 0;
                    }
                }

                else if (SerialCommunicationManager.boolNACKPackRecived == true && SerialCommunicationManager.boolNACKPacketRecieved == false)
                {
                    SerialCommunicationManager.boolNACKPackRecived = false;
                    setDisplayOnListBox(strSecurityRequestDenied);
                }
                return -2;
            }
            catch (Exception exieption)
            {
                // Any exception, including an index past the end of a short reply, is reported as
                // a general failure.
                return -1;
            }
        }

        /// <summary>
        /// Same exchange as the security upload, with its own return codes: -10 for a denied
        /// request, 0 for parsed zone data, -3 for a failed CRC check, and -1 for everything else.
        /// </summary>
        private int uploadZoneData()
        {
            try
            {
                CommunicationHelper.intRetries = 0;
                intUploadProgCode = (UploadProgramCode)(UploadProgramCode.UPLOAD_ZONE_CONFIG);
                bool boolCommResponse;
                int intWrite;

                byte[] byteData = new byte[0];
                strTransCode = ((UploadProgramCode)UploadProgramCode.UPLOAD_ZONE_CONFIG).ToString("X").TrimStart(padchar);
                int intExceptedPacketLength = XmlReaderPK.readPacketLengthZoneData();
                if (intExceptedPacketLength == -1) return -1;
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                // The zone request is kept in byteRequest, and both transports send and read
                // against that array.
                byteRequest = pack.createTxPacket("SOH", transactionCode, byteData);



                if (Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1) // addressable communuication
                {
                    comMgr.InitializeSerialPort();
                    intWrite = comMgr.Write(byteRequest);
                    setCommFlags();

                    // The serial read waits for a 214-byte zone reply; the modem branch uses 216.
                    SerialCommunicationManager.intPacketLength = 214;
                    intExceptedPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;
                    boolCommResponse = readResponseFromCommPort(byteRequest);

                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }

                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    ModemManagerAddressable.intPacketLength = 216;
                    intExceptedPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1) return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteRequest);

                    int intWriteModem = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);
                    boolCommResponse = readResponseFromModem(byteRequest);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }

                if (bNoCarrierFlag)
                {
                    return -1;
                }


                boolCommResponse = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (!boolCommResponse) return -3;
                // Runs before the length check, so a short denial is still caught: a 15-byte reply
                // with byte 12 equal to 21 returns -10 even though 15 is below 214.
                if (byteResponseFromPanel.Length >= 15 && byteResponseFromPanel[12].ToString() == "21")//Remote Upload Zone Configuration not allowed.
                {
                    setDisplayOnListBox(strZoneDataRequestDenied);
                    setDisplayOnListBox(strUploadFailed);
                    return -10;
                }
                if (byteResponseFromPanel.Length >= intExceptedPacketLength)
                {
                    // With the expected length at 214, a 15-byte reply cannot pass the outer
                    // check, so denials are handled by the earlier test.
                    if (byteResponseFromPanel.Length == 15 && byteResponseFromPanel[12].ToString() == "21")
                    {
                        setDisplayOnListBox(strZoneDataRequestDenied);
                        return -10;
                    }
                    // The zone-uploaded message is shown only when the parser returns 0; other
                    // results drop to -1.
                    int iArrayIndex = pack.parseZoneData(byteResponseFromPanel);
                    if (iArrayIndex == 0)
                    {
                        setDisplayOnListBox(strZoneDataUploaded);
                        return 0;
                    }
                    
                }
                return -1;
            }
            catch (Exception exieption)
            {
                return -1;
            }
        }

        /// <summary>
        /// Requests point data one device type at a time, then a custom data block, fills
        /// pack.udtFACP and saves it for the current customer. It returns 0 once it reaches the
        /// save step, including when saving is declined, and -1 on any failure.
        /// </summary>
        private int uploadPointData()
        {
            try
            {

                bool boolCommResponse;

                int intWrite;

                // Panels with revision ID 5 or 6 use uploadPointData_40 instead, and its result is
                // returned unchanged.
                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 ) // for Octo-4X
                {
                    int iReturn1 = this.uploadPointData_40();
                    return iReturn1;
                }
                CommunicationHelper.intRetries = 0;
                // Fresh lists in ProtocolManager make sure detector and module entries from a
                // previous upload are not mixed into this one.
                PKPlus.Communication.ProtocolManager.udtDetectorConfiguration = new System.Collections.ArrayList();
                PKPlus.Communication.ProtocolManager.udtModulesConfiguration = new System.Collections.ArrayList();

                setDisplayOnListBox(strPointDataUploading);
                this.Refresh();
                // The wait cursor stays on through all loop requests and is reset once the custom
                // data reply is handled.
                this.Cursor = Cursors.WaitCursor;
                intWrite = 0;
                int intPacketLength = 0;
                int[] max_loops_data = new int[9];

                // Fills max_loops_data; element 8 is the loop bound, so a value of 3 sends
                // requests for device types 1 and 2.
                int intExceptedPacketLength = XmlReaderPK.readPacketLengthForPoints(ref max_loops_data);
                if (intExceptedPacketLength == -1) return -1;
                // One request and one reply are made for each device type; a denied reply shows a
                // message but does not stop the loop.
                for (int intDeviceType = 1; intDeviceType < max_loops_data[8]; intDeviceType++)
                {
                    int intTempDeviceType = 0; //ZONE

                    // Panel type 3 maps only device types 1 and 2; every other panel type maps
                    // types 1 and 2 to 1 and the rest to 2.
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)
                    {
                        if (intDeviceType == 1 || intDeviceType == 2) // Addressable Detectors / Modules
                        {
                            intTempDeviceType = 1;
                        }
                        else // Conventional Detectors / Modules
                        {
                            intTempDeviceType = 2;
                        }
                    }
                    else // for FACP-Octo-123
                    {
                        if (intDeviceType == 1)//Addressable Detectors
                        {
                            intTempDeviceType = 1;
                        }
                        else if (intDeviceType == 2)//Addressable Modules
                        {
                            intTempDeviceType = 2;
                        }
                    }

                    intWrite = 0;
                    // Odd device types give 1 and even ones give 2; this selector is passed to
                    // setDataBytesForPointUpload with the request data.
                    if (intDeviceType % 2 == 0) intWrite = 2;
                    else intWrite = 1;
                    this.Refresh();
                    if (Owner != null)
                    {
                        Owner.Refresh();
                    }

                    byte[] byteData = new byte[3];


                    // For panel types other than 3, byte 0 is the device type itself, or the
                    // mapped type on revisions 5 and 6.
                    if (CustomerDetail.objPanelRevision.intPanelType != 3)  // data to send to tell the panel which device to upload for FACP-Octo-14
                    {
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)  // for octo-4X
                        {
                            byteData[0] = Convert.ToByte(intTempDeviceType);

                        }
                        else
                        byteData[0] = Convert.ToByte(intDeviceType);
                    }
                    else // for FACP-Octo-123
                    {
                        // On panel type 3, device type 1 sends 1 and device type 2 sends 3; any
                        // other type leaves byte 0 at 0.
                        if (intDeviceType == 1) //Addressable Detectors
                        {
                            byteData[0] = Convert.ToByte(intDeviceType);

                        }
                        else if (intDeviceType == 2)//Addressable Modules
                        {
                            byteData[0] = Convert.ToByte(intDeviceType + 1);

                        }
                    }





                    CommunicationHelper.setDataBytesForPointUpload(ref byteData, intWrite);
                    strTransCode = ((UploadProgramCode)UploadProgramCode.UPLOAD_POINT_CONFIG).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    // The data array is replaced by the full packet, and that packet is what both
                    // transports send.
                    byteData = pack.createTxPacket("SOH", transactionCode, byteData);

                    if (Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1) // addressable communuication
                    {
                        comMgr.InitializeSerialPort();
                        // intWrite is reused here to hold the write result, and is recomputed from
                        // the device type on the next pass.
                        intWrite = comMgr.Write(byteData);

                        setCommFlags();
                        // The packet length is recorded before it is overwritten, so the -1 check
                        // sees the value setCommFlags left.
                        intPacketLength = SerialCommunicationManager.intPacketLength;
                        if (SerialCommunicationManager.intPacketLength == -1) return -1;
                        // Dynamic mode with a 15-byte length is set before the read so the read
                        // picks up these shared static settings.
                        SerialCommunicationManager.isDynamicPacket = true;
                        SerialCommunicationManager.intPacketLength = 15;
                        Thread.Sleep(400);
                        boolCommResponse = readResponseFromCommPort(byteData);
                        byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                        SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                    }

                    else
                    {
                        Thread.Sleep(300);
                        setModemFlags();
                        intPacketLength = ModemManagerAddressable.intPacketLength;
                        if (ModemManagerAddressable.intPacketLength == -1) return -1;
                        intNumberofPackets = 1;
                        createPacketForModemAddressable(1, byteData);

                        int intWriteModem = modemWriteForSingleMessage(byteForSerialWriteAddR);

                        Thread.Sleep(300);
                        ModemManagerAddressable.isDynamicPacket = true;
                        ModemManagerAddressable.intPacketLength = 15;
                        boolCommResponse = readResponseFromModem(byteData);

                        byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                        ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    }

                    if (bNoCarrierFlag)
                    {
                        return -1;
                    }
                    // Byte 12 equal to 21 is shown as a denial; a reply shorter than 13 bytes
                    // makes this index throw, which the catch turns into -1.
                    if (byteResponseFromPanel != null)
                    {
                        if (byteResponseFromPanel[12] == 21)
                        {
                            setDisplayOnListBox("PointProgramming data upload request denied.");
                        }

                    }
                }


                setDisplayOnListBox(strPointLoop1Uploaded);


                // Only panel type 1 gets the second pass; its requests use the device type plus 4.
                if (CustomerDetail.objPanelRevision.intPanelType == 1)
                {
                    for (int intDeviceType = 1; intDeviceType < max_loops_data[8]; intDeviceType++)
                    {
                        int intTempDeviceType = 0; //ZONE

                        if (intDeviceType == 1 || intDeviceType == 2) // Addressable Modules
                        {
                            intTempDeviceType = 1;
                        }
                        else // for Non-Addressable Modules
                        {
                            intTempDeviceType = 2;
                        }

                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        // Same odd and even selector as the first pass; it is raised by 4 below,
                        // so type 1 sends 5 and type 2 sends 6.
                        intWrite = 0;
                        if (intDeviceType % 2 == 0) intWrite = 2;
                        else intWrite = 1;
                        this.Refresh();
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        byte[] byteData1 = new byte[3];
                        if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 5 || CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)  // for octo-4X
                        {
                            byteData1[0] = Convert.ToByte(intTempDeviceType);

                        }
                        // For device type 1 this byte becomes 5, and for type 2 it becomes 6.
                        byteData1[0] = Convert.ToByte(intDeviceType + 4); // data to send to tell the panel which device to upload
                        CommunicationHelper.setDataBytesForPointUpload(ref byteData1, (intWrite + 4));
                        strTransCode = ((UploadProgramCode)UploadProgramCode.UPLOAD_POINT_CONFIG).ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                        byteData1 = pack.createTxPacket("SOH", transactionCode, byteData1);

                        if (Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1) // Addressable communication
                        {
                            comMgr.InitializeSerialPort();
                            intWrite = comMgr.Write(byteData1);

                            setCommFlags();
                            intPacketLength = SerialCommunicationManager.intPacketLength;
                            if (SerialCommunicationManager.intPacketLength == -1) return -1;
                            SerialCommunicationManager.isDynamicPacket = true;

                            SerialCommunicationManager.intPacketLength = 15;
                            System.Threading.Thread.Sleep(300);
                            boolCommResponse = readResponseFromCommPort(byteData1);
                            byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                            SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                        }

                        else // conventional communication
                        {
                            System.Threading.Thread.Sleep(300);
                            setModemFlags();
                            intPacketLength = ModemManagerAddressable.intPacketLength;
                            if (ModemManagerAddressable.intPacketLength == -1) return -1;
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byteData1);

                            int intWriteModem = modemWriteForSingleMessage(byteForSerialWriteAddR);

                            Thread.Sleep(100);
                            ModemManagerAddressable.isDynamicPacket = true;

                            ModemManagerAddressable.intPacketLength = 15;
                            boolCommResponse = readResponseFromModem(byteData1);

                            byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                            ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }

                        // Unlike the first pass, a null reply here ends the upload with -1.
                        if (byteResponseFromPanel == null) return -1;
                        if (byteResponseFromPanel != null)
                        {
                            if (byteResponseFromPanel[12] == 21)
                            {
                                setDisplayOnListBox("PointProgramming data upload request denied.");
                            }

                        }
                    }
                    setDisplayOnListBox(strPointLoop2Uploaded);
                }


                // Builds the configuration in pack.udtFACP from the point replies; -1 stops the
                // upload before the custom data request.
                intWrite = pack.fillFACPWithDeviceInfo(1); // for filing the data to db structure
                if (intWrite == -1) return -1;

                // Both managers leave dynamic mode before the custom data request, and each
                // transport branch turns it back on just before its read.
                SerialCommunicationManager.isDynamicPacket = false;
                ModemManagerAddressable.isDynamicPacket = false;
                byte[] byteData2 = new byte[3];

                // Byte 0 set to 9 asks for custom data rather than a device type.
                byteData2[0] = Convert.ToByte(9);//To get custom data
                strTransCode = ((UploadProgramCode)UploadProgramCode.UPLOAD_POINT_CONFIG).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteData2);


                if (Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == 1) // addressable communuication
                {
                    comMgr.InitializeSerialPort();
                    intWrite = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    intPacketLength = SerialCommunicationManager.intPacketLength;
                    if (SerialCommunicationManager.intPacketLength == -1) return -1;
                    SerialCommunicationManager.isDynamicPacket = true;

                    SerialCommunicationManager.intPacketLength = 15;
                    System.Threading.Thread.Sleep(300);
                    boolCommResponse = readResponseFromCommPort(byteResponseFromPack);
                    // The serial branch leaves dynamic mode right after its read; the modem branch
                    // leaves ModemManagerAddressable in dynamic mode.
                    SerialCommunicationManager.isDynamicPacket = false;
                    byteResponseFromPanel = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);

                }

                else
                {
                    Thread.Sleep(300);
                    setModemFlags();
                    intPacketLength = ModemManagerAddressable.intPacketLength;
                    if (ModemManagerAddressable.intPacketLength == -1) return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    int intWriteModem = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);
                    ModemManagerAddressable.isDynamicPacket = true;
                    ModemManagerAddressable.intPacketLength = 15;
                    boolCommResponse = readResponseFromModem(byteResponseFromPack);

                    byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                if (byteResponseFromPanel == null) return -1;
                // The saved message follows the parse whatever it returns; the denial check
                // afterwards only adds a message.
                pack.parseCustomData(byteResponseFromPanel);
                setDisplayOnListBox(strCustomUploadDataSaved);
                if (byteResponseFromPanel != null)
                {
                    if (byteResponseFromPanel[12] == 21)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }
                this.Cursor = Cursors.Default;
                // Runs after the cursor is restored and before boolRequestDenied is checked.
                uploadCustomAdjectiveNoun();


                // When boolRequestDenied is set, the upload is reported as not storable and
                // nothing is written to the database.
                if (boolRequestDenied)
                {
                    setDisplayOnListBox(strUploadedDataCantStored);
                    return 0;
                }
                //Save ae and conv point information to the database
                pack.udtFACP.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                // Marks the configuration as uploaded and stamps it with the panel revision before
                // it is inserted.
                pack.udtFACP.systemConfigData.boolUploadedConfig = true;
                // A status of 0 means the insert succeeded; 3 means a saved configuration already
                // exists, and the user is asked whether to overwrite it.
                int iSaveStatus = udtManager.insertConfigurationData(CustomerDetail.intCustId, ("Saved"), Panel.FACPType.PKPLUS, "No", ref pack.udtFACP);
                if (iSaveStatus == 0)
                {
                    setDisplayOnListBox(strUploadDataSavedInDB);

                }
                else if (iSaveStatus == 3)
                {
                    DialogResult settingDiaog = MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (settingDiaog == DialogResult.Yes)
                    {
                        this.Refresh();
                        // Overwrites the existing saved configuration; the update status is not
                        // checked before the success message is shown.
                        iSaveStatus = udtManager.updateConfigurationData(CustomerDetail.intCustId, ("Saved"), ref pack.udtFACP);
                        setDisplayOnListBox(strUploadDataSavedInDB);
                    }
                    else
                    {

                        return 0;
                    }
                }
                return 0;
            }
            catch (Exception exieption)
            {
                // All exceptions end the upload with -1, including index errors on short replies.
                return -1;
            }
        }

        /// <summary>
        /// Sets the modem reply length for packet number iPacketNumber: packets 1 to 3 expect 1226
        /// bytes and any other number, such as 4 or 0, expects 1160. Only ModemManagerAddressable
        /// is changed, and the method always returns 0.
        /// </summary>
        private int setPacketLength(int iPacketNumber)
        {
            if (iPacketNumber == 1 || iPacketNumber == 2 || iPacketNumber == 3)
            {
                Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 1226;
            }
            else
            {
                Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 1160;
            }
            return 0;
        }




    }
}
