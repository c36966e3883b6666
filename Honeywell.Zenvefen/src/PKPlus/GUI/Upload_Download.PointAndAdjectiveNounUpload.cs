/*
 * Uploads a panel's point programming over the transport named by
 * Connectionsettings.iFlagForAddressableCommunication, checks each reply and stores the result.
 * uploadPointData_40_9600 first clears earlier device data with flushFACP, then requests eight
 * blocks for each of two point types, asks again for any block whose reply is unusable or fails
 * the CRC, and builds the device data with fillFACPWithDeviceInfo. It then requests custom name
 * data and calls uploadCustomAdjectiveNoun_40 twice, nouns first and adjectives second, with
 * ProtocolManager.bADJECTIVE_OR_NOUN set to match each pass. Requests, replies and transport
 * settings pass through shared form fields such as transactionCode, byteResponseFromPack,
 * byteResponseFromPanel and INT_PACKETS_TO_READ, so each exchange overwrites what the last one
 * left. Unless NFPA communication is active, the filled pack.udtFACP is then saved for the current
 * customer, and the user is asked before an existing saved configuration is replaced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Threading;
using System.Collections;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : Form
    {
        #region Serial Communication Manager Object
        /// <summary>
        /// SerialCommunicationManager object to invoke SerialPort methods to perform RS-232 communication
        /// </summary>
        #endregion

        #region Function to Upload Point Data
        /// <summary>
        /// This function will upload the point or device data from FACP.
        /// </summary>
        /// <returns>Integer object indicating success or failure</returns>
        private int uploadPointData_40_9600()
        {
            // Return codes: 0 on success, and also when the user declines to overwrite a saved
            // configuration; -1 on any failure or caught exception; -10 when the panel denies a
            // point block request.
            int intOut = 0;
            try
            {
                // Starts as true and is cleared only when the user declines to overwrite an
                // existing saved configuration near the end, so callers can tell the two kinds of
                // 0 result apart.
                bIsOverwritten = true;
                CommunicationHelper.intRetries = 0;

                // Both static lists are replaced with new empty ones so this upload does not start
                // with entries left by an earlier run.
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.udtDetectorConfiguration = new System.Collections.ArrayList();
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.udtModulesConfiguration = new System.Collections.ArrayList();

                bool boolOut;
                int intBytesWritten = 0;
                int intPackLength = 0;

                // This "uploading" line is the first entry that the per-block progress code
                // further down removes from the list box.
                setDisplayOnListBox(strPointDataUploading);

                this.Refresh();
                // The wait cursor stays on through all point blocks and the custom name request
                // and is only reset to the default after the custom name reply has been handled.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                int loop_data;
                int[] intPacketLengths = new int[9];
                // The helper fills the nine-slot array through ref, and a -1 result ends the
                // upload before any request goes to the panel.
                loop_data = Honeywell.Zenvefen.PKPlus.Communication.XmlReaderPK.readPacketLengthForPoints(ref intPacketLengths);
                if (loop_data == -1)
                {
                    return -1;
                }

                // Device addresses are cleared before the loop so an address that no block of this
                // upload sets cannot survive from an earlier upload.
                flushFACP();
                byte[] byData;

                int m;
                int uploadFailedCount = 0;

                
                // Two point types times eight blocks gives sixteen requests when every reply is
                // good; a bad reply moves numberOfPoints back by one, so the same block is asked
                // for again.
                for (int pointType = 1; pointType < 3; pointType++)
                {
                    for (int numberOfPoints = 1; numberOfPoints < 9; numberOfPoints++)
                    {
                        // m is the first data byte of the request. Blocks 1 to 4 use 1 for point
                        // type 1 and 3 for point type 2; blocks 5 to 8 use 2 and 4. For example,
                        // pointType 2 with block 6 gives m = 4.
                        m = 0;
                        if (numberOfPoints == 1 || numberOfPoints == 2 || numberOfPoints == 3 || numberOfPoints == 4)
                        {
                            // INT_PACKETS_TO_READ is set only on USB. For blocks 1 to 3 it is 24
                            // and for block 4 it is 23; on other transports the field keeps
                            // whatever value it already had.
                            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                            {
                                if (numberOfPoints != 4)
                                {
                                    INT_PACKETS_TO_READ = 24;
                                }
                                else
                                {
                                    INT_PACKETS_TO_READ = 23;
                                }
                            }

                            if (pointType == 1)
                            {
                                m = 1;
                            }
                            else if (pointType == 2)
                            {
                                m = 3;
                            }
                        }
                        else if (numberOfPoints == 5 || numberOfPoints == 6 || numberOfPoints == 7 || numberOfPoints == 8)
                        {
                            if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                            {
                                // Without MNS support, blocks 5 to 7 read 23 packets and block 8
                                // reads 22; with MNS support all four blocks read 23.
                                if(!bIsMNSSupport)
                                {
                                    if (numberOfPoints != 8)
                                    {
                                        INT_PACKETS_TO_READ = 23;
                                    }
                                    else
                                    {
                                        INT_PACKETS_TO_READ = 22;
                                    }
                                }
                                else
                                {
                                    INT_PACKETS_TO_READ = 23;
                                }
                                
                            }

                            if (pointType == 1)
                            {
                                m = 2;
                            }
                            else if (pointType == 2)
                            {
                                m = 4;
                            }
                        }
                        // A new three-byte payload is built on every pass, including a repeated
                        // block. Byte 0 carries m, and the helper fills the array through ref
                        // using the block number.
                        byData = new byte[3];
                        byData[0] = Convert.ToByte(m);
                        CommunicationHelper.setDataBytesForPointUpload_40_9600(ref byData, numberOfPoints);
                        
                        // The "X" format writes the enum value as fixed-width hex digits, and
                        // TrimStart strips leading padchar characters before FormTransactionCode
                        // fills the shared transactionCode field.
                        strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)0x2020).ToString("X").TrimStart(padchar);
                        CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                        // createTxPacket replaces byData with the complete framed packet. Every
                        // transport branch below sends this packet, not the three-byte payload.
                        byData = pack.createTxPacket("SOH", transactionCode, byData);
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {
                            // Serial order matters here: the port is opened, the request is
                            // written, then setCommFlags runs and intPacketLength is read. A -1
                            // from that read aborts the upload.
                            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iCommMode = 0;
                            //Connect to serial port
                            comMgr.InitializeSerialPort();

                            intOut = comMgr.Write(byData);
                            
                            setCommFlags();
                            // The expected length is saved before intPacketLength is set to 15 for
                            // the dynamic read, because the size check after the branches compares
                            // the reply against the saved value.
                            intPackLength = Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength;
                            if (Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength == -1) return -1;
                            Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.isDynamicPacket = true;
                            Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = 15;

                            // The 400 ms pause gives the panel time to answer before the response
                            // is read into udtArrayResponse and copied out as a byte array.
                            Thread.Sleep(400);

                            //Read the response from the panel and store it into the list
                            boolOut = readResponseFromCommPort(byData);
                            
                            //Convert the response bytes fromt the arraylist to the byte array
                            byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.Count];
                            Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                        }
                        else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                        {
                            // On modem, setPacketLength is called with the block number and
                            // intPackLength is read again afterwards, so the size check uses the
                            // length for this block and not the one set by setModemFlags.
                            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iCommMode = 1;

                            Thread.Sleep(300);
                            
                            
                            setModemFlags();
                            intPackLength = Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength;
                            if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength == -1) return -1;

                            setPacketLength(numberOfPoints);
                            intPackLength = Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength;
                            // isPointDataUpload is true only for the length of this modem exchange
                            // and is cleared once the reply has been copied. The message is
                            // written through byteForSerialWriteAddR after
                            // createPacketForModemAddressable has run with byData.
                            isPointDataUpload = true;
                            intNumberofPackets = 1;
                            createPacketForModemAddressable(1, byData);
                            intBytesWritten = modemWriteForSingleMessage(byteForSerialWriteAddR);
                            
                            Thread.Sleep(600);


                            boolOut = readResponseFromModem(byData); //Read the response from the modem line and store it in the array list
                            byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                            Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                            isPointDataUpload = false;
                        }
                        else
                        {
                            // Every transport other than serial and modem, USB included, takes
                            // this branch. From USBProcessing, -1 aborts the upload and -100 shows
                            // the denial message before aborting.
                            Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.iCommMode = 2;

                            int intUsbOut = USBProcessing(ref byData, ref byteResponseFromPanel);
                            if (intUsbOut == -1) { return -1; }
                            else if (intUsbOut == -100)
                            {
                                setDisplayOnListBox("PointProgramming data upload request denied.");
                                return -1;
                            }
                        }



                        // A reply whose byte at index 12 equals 0x15 is treated as a denial and
                        // ends the upload with -10, a code used nowhere else in this method. A
                        // reply shorter than 13 bytes throws here, and the outer catch turns that
                        // into -1.
                        if (byteResponseFromPanel != null)
                        {
                            if (byteResponseFromPanel[12] == 0x15)
                            {
                                setDisplayOnListBox("PointProgramming data upload request denied.");
                                return -10;
                            }
                        }

                        // The null and empty checks run only for serial. On the other transports a
                        // null reply throws at the Length check below and ends up as -1 through
                        // the outer catch.
                        if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                        {

                            //detect error
                            if (byteResponseFromPanel == null) return -1;
                            if (byteResponseFromPanel.Length == 0)
                            {
                                //detect error
                                return -1;
                            }
                        }

                        // The reply may be up to 100 bytes shorter than expected. For example,
                        // with intPackLength 500, a 400-byte reply is processed and a 399-byte
                        // reply aborts the upload with -1.
                        if (byteResponseFromPanel.Length >= intPackLength - 100)
                        {
                            byte[] byteResponseWithoutIdle = new byte[0];
                            // getCorrectPointData returns -1 or any non-zero value when the reply
                            // cannot be used; each of these steps numberOfPoints back by one so
                            // the for-loop requests the same block again, six times at most in the
                            // whole upload; a panel that keeps sending bad data then fails it with -1.
                            int bIsPointSame = getCorrectPointData(byteResponseFromPanel, ref byteResponseWithoutIdle);
                            if (bIsPointSame == -1)
                            {
                                //need to request point data once more to be recieved.
                                if (uploadFailedCount++ > 5) return -1;
                                numberOfPoints--;
                            }
                            else
                            {
                                // The CRC is checked on the trimmed copy that getCorrectPointData
                                // produced, not on the raw reply. A CRC failure counts toward the
                                // same retry limit as an unusable reply.
                                boolOut = pack.checkCRC(byteResponseWithoutIdle);
                                if (boolOut == false)
                                {
                                    if (uploadFailedCount++ > 5) return -1;
                                    numberOfPoints--;
                                }
                                else
                                {
                                    if (bIsPointSame == 0)
                                    {
                                        // Only a result of 0 counts as a finished block. Any other
                                        // value that is not -1 moves numberOfPoints back without
                                        // adding to uploadFailedCount.
                                        intOut = 0;
                                        if (intOut == 0)
                                        {
                                            try
                                            {
                                                int intIndex = 0;
                                                // The last list box entry is removed before the new
                                                // progress line is added, so one line counts up the
                                                // blocks instead of eight lines stacking up. NFPA
                                                // communication uses lstDisplayNFPA instead of
                                                // lstbx_OnUpDown, and any exception from the list
                                                // box is swallowed so the upload carries on.
                                                if (!SystemInformation.bIsNFPAComm)
                                                {
                                                    intIndex = lstbx_OnUpDown.Items.Count;
                                                    if (lstbx_OnUpDown.Items.Count > 0)
                                                    {
                                                        lstbx_OnUpDown.Items.RemoveAt(intIndex - 1);
                                                    }
                                                }
                                                else
                                                {
                                                    intIndex = lstDisplayNFPA.Items.Count;
                                                    if (lstDisplayNFPA.Items.Count > 0)
                                                    {
                                                        lstDisplayNFPA.Items.RemoveAt(intIndex - 1);
                                                    }
                                                }
                                            }
                                            catch (Exception) { }
                                            // The block number is put in front of a message that
                                            // depends on the point type; for example, block 3 of
                                            // point type 2 shows "3" followed by
                                            // strPointNumberUploadedLoop2.
                                            if (pointType == 1)
                                            {
                                                setDisplayOnListBox(numberOfPoints.ToString() + strPointNumberUploadedLoop1_9600);
                                            }
                                            else
                                            {
                                                setDisplayOnListBox(numberOfPoints.ToString() + strPointNumberUploadedLoop2);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        numberOfPoints--;
                                    }

                                    if (intOut == -1) return -1;
                                }


                            }
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    // This summary line comes after the last progress line once all eight blocks
                    // of a point type are done.
                    if (pointType == 1)
                        setDisplayOnListBox(strPointLoop1Uploaded);
                    else if (pointType == 2)
                        setDisplayOnListBox(strPointLoop2Uploaded);
                }


                // The device information is filled in only after all sixteen blocks have been
                // read; a -1 result ends the upload.
                intOut = pack.fillFACPWithDeviceInfo(1);
                if (intOut == -1) return -1;


                // Dynamic packet reading is turned off on both managers before the custom name
                // request. The serial branch turns it on again just for its own read and off right
                // after.
                Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.isDynamicPacket = false;
                Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.isDynamicPacket = false;

                //Get custom name data
                byte[] byteCustomNameData = new byte[3];

                // The custom name request uses the same transaction code as the point blocks, with
                // 9 as its first data byte.
                byteCustomNameData[0] = Convert.ToByte(9);

                strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)0x2020).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteCustomNameData);

                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.SERIAL)
                {
                    comMgr.InitializeSerialPort();

                    intBytesWritten = comMgr.Write(byteResponseFromPack);

                    setCommFlags();
                    intPackLength = Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength;
                    if (Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength == -1) return -1;

                    Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.isDynamicPacket = true;
                    Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.intPacketLength = 15;
                    Thread.Sleep(300);

                    boolOut = readResponseFromCommPort(byteResponseFromPack);
                    Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.isDynamicPacket = false;

                    //Convert the response bytes fromt the arraylist to the byte array
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                {
                    Thread.Sleep(300);
                    
                    
                    setModemFlags();
                    intPackLength = Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength;
                    if (Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength == -1) return -1;
                    intNumberofPackets = 1;
                    createPacketForModemAddressable(1, byteResponseFromPack);

                    intBytesWritten = modemWriteForSingleMessage(byteForSerialWriteAddR);

                    Thread.Sleep(100);
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.isDynamicPacket = true;
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.intPacketLength = 15;
                    boolOut = readResponseFromModem(byteResponseFromPack);
                    byteResponseFromPanel = new byte[Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.Count];
                    Honeywell.Zenvefen.PKPlus.Communication.ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                }
                else
                {
                    // On USB this request reads 7 packets. Serial and modem use the lengths set by
                    // setCommFlags and setModemFlags.
                    INT_PACKETS_TO_READ = 7;
                    intOut = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intOut == -1) { return -1; }
                    else if (intOut == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied."); return -1;
                    }
                }

                // Only a null reply is rejected here. An empty serial reply still goes to
                // parseCustomData, and a reply shorter than 13 bytes throws at the denial check
                // below.
                if (byteResponseFromPanel == null) return -1;
                int intResponseLength = byteResponseFromPanel.Length;


                //Now pass this response to the method to get the data fields in the ArrayList
                pack.parseCustomData(byteResponseFromPanel);
                setDisplayOnListBox(strCustomUploadDataSaved);

                if (byteResponseFromPanel != null)
                {
                    // Unlike a point block, a denial here only adds a message and the upload goes
                    // on to the noun and adjective passes.
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;


                // Pass 0 requests nouns with the flag false, and pass 1 sets the flag true before
                // requesting adjectives. The flag is cleared again after both passes succeed, and
                // a -1 from either pass ends the upload.
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bADJECTIVE_OR_NOUN = false;
                for (int i_result = 0; i_result < 2; i_result++)
                {
                    if (i_result == 1){ Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bADJECTIVE_OR_NOUN = true;}
                    loop_data = uploadCustomAdjectiveNoun_40(i_result);
                    if (loop_data == -1) { return -1; }
                }
                Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.bADJECTIVE_OR_NOUN = false;

                // boolRequestDenied is not set anywhere in this method, so this message depends on
                // state that other code leaves on the form.
                if (boolRequestDenied) setDisplayOnListBox(strUploadedDataCantStored);
                // Saving to the database is skipped entirely under NFPA communication, and the
                // method still returns 0.
                if (!SystemInformation.bIsNFPAComm)
                {
                    // The uploaded configuration is stamped with the current panel revision ID and
                    // marked as uploaded before it is stored.
                    pack.udtFACP.intRevisionID = Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID;
                    pack.udtFACP.systemConfigData.boolUploadedConfig = true;

                    try
                    {
                        // Failures while filling the common fields are ignored so the insert below
                        // still runs.
                        udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                        udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                    }
                    catch (Exception) { }

                    // An insert result of 0 means the data was saved. A result of 3 means a saved
                    // configuration already exists, and the user is asked whether to update it.
                    // Any other result falls through to return 0 with no message.
                    int intSaveUploadedOut = udtManager.insertConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, strSavedMessage, Panel.FACPType.CONVENTIONAL, "No", ref pack.udtFACP);
                    if (intSaveUploadedOut == 0)
                    {
                        setDisplayOnListBox(strUploadDataSavedInDB);
                        boolFlagForCheckConfig = true;
                    }
                    else if (intSaveUploadedOut == 3)
                    {
                        if (MessageBox.Show(strSavedConfigfExits, strSavedData, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Refresh();
                            try
                            {
                                udtManager.FillFACPROCCommonFields(ref pack.udtFACP);
                                udtManager.FillFACPITROCCommonFields(ref pack.udtFACP);
                            }
                            catch (Exception) { }
                            intSaveUploadedOut = udtManager.updateConfigurationData(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.intCustId, strSavedMessage, ref pack.udtFACP);

                            setDisplayOnListBox(strUploadDataSavedInDB);
                        }
                        else
                        {
                            // Declining leaves the stored configuration as it was but still
                            // returns 0; bIsOverwritten set to false is the only sign of this
                            // case.
                            bIsOverwritten = false;
                            return 0;
                        }
                    }
                }

                return 0;
            }
            catch (Exception) { return -1; }
        }
        #endregion

        #region Function to flush out all previously read individual device configuration data from FACP
        /// <summary>
        /// This function flushes out all the previously read individual device configuration data from FACP
        /// </summary>
        private void flushFACP()
        {
            // Only DeviceAddress.strFeatureValue is set to null, for every detector and every
            // module; the other device fields keep their earlier values.
            for (int i = 0; i < pack.udtFACP.deviceConfigData.detector.Length; i++)
            {
                pack.udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue = null;
            }
            for (int i = 0; i < pack.udtFACP.deviceConfigData.module.Length; i++)
            {
                pack.udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue = null;
            }
        }
        #endregion

        #region Function to Upload Custom Adjectives and Nouns
        /// <summary>
        /// This function will upload adjective and noun text customized by user.
        /// </summary>
        /// <returns>Integer object indicating success or failure</returns>
        private int uploadCustomAdjectiveNoun()
        {
            int intOut;
            bool boolOut;
            try
            {
                byte[] byteCustomNameData = new byte[3];

                // This variant sends 10 as the first data byte and parses the reply with
                // parseCustomAdjectiveNouns as a single block.
                byteCustomNameData[0] = Convert.ToByte(10);

                strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)0x2020).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteCustomNameData);

               
                // Only USB performs a request here, reading 3 packets. On other transports no
                // request is sent, and the check below runs on whatever byteResponseFromPanel
                // still holds from the previous exchange.
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 3;
                    intOut = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intOut == -1) { return -1; }
                    else if (intOut == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied."); return -1;
                    }
                }

                // The reply is passed by ref, so the check may replace the array before the null
                // test and the parse.
                boolOut = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolOut == false) return -1;

                if (byteResponseFromPanel == null) return -1;
                int intResponseLength = byteResponseFromPanel.Length;


                //Now pass this response to the method to get the data fields in the ArrayList
                pack.parseCustomAdjectiveNouns(byteResponseFromPanel);
                setDisplayOnListBox(strCustomadjectiveUploadDataSaved);


                if (byteResponseFromPanel != null)
                {
                    // A denial byte at index 12 only adds a message. The method still returns 0
                    // after the data has already been parsed.
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;

                return 0;
            }
            catch (Exception) { return -1; }
        }

        /// <summary>
        /// iFlag 0 requests custom nouns with first data byte 14 and parses them with
        /// parseCustomNouns. Any other value requests adjectives with byte 15 and parses them with
        /// parseCustomAdjective.
        /// </summary>
        private int uploadCustomAdjectiveNoun_40(int iFlag)
        {
            int intOut;
            bool boolOut;
            try
            {
                byte[] byteCustomNameData = new byte[3];                              
                if (iFlag == 0)
                    byteCustomNameData[0] = 14;
                else
                    byteCustomNameData[0] = 15;

                strTransCode = ((Honeywell.Zenvefen.PKPlus.Communication.UploadProgramCode)0x2020).ToString("X").TrimStart(padchar);
                CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);

                byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteCustomNameData);


                // USB and TCP/IP both read 2 packets with isDynamicUSBIntrface set. TCP/IP sends
                // polling messages before the exchange. On serial and modem no request is made,
                // and the reply left by the previous exchange is parsed.
                if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    INT_PACKETS_TO_READ = 2;
                    isDynamicUSBIntrface = true;
                    intOut = USBProcessing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intOut == -1) { return -1; }
                    else if (intOut == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied."); return -1;
                    }
                }
                else if (Honeywell.Zenvefen.PKPackage.GUI.Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                {
                    CCP_Polling_Messages(); //do polling

                    INT_PACKETS_TO_READ = 2;
                    isDynamicUSBIntrface = true;
                    intOut = TCP_IP_Processing(ref byteResponseFromPack, ref byteResponseFromPanel);
                    if (intOut == -1) { return -1; }
                    else if (intOut == -100)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied."); return -1;
                    }
                }

                // A reply that fails the correctness or CRC check ends the pass with -1, which
                // makes uploadPointData_40_9600 abort as well.
                boolOut = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);
                if (boolOut == false) return -1;

                if (byteResponseFromPanel == null) return -1;                

                if (byteResponseFromPanel != null)
                {                    
                    if (iFlag == 0)
                        pack.parseCustomNouns(byteResponseFromPanel);
                    else
                        pack.parseCustomAdjective(byteResponseFromPanel);

                    // The adjective pass returns right after its message, so the denial check
                    // below runs only for the noun pass.
                    if (iFlag == 1)
                    {
                        setDisplayOnListBox(strCustomadjectiveUploadDataSaved);
                        return 0;
                    }
                }



                if (byteResponseFromPanel != null)
                {
                    if (byteResponseFromPanel[12] == 0x15)
                    {
                        setDisplayOnListBox("PointProgramming data upload request denied.");
                    }
                }                

                return 0;
            }
            catch (Exception) { return -1; }
            finally
            {
                // The finally block clears isDynamicUSBIntrface on every exit, including early
                // returns and caught exceptions, so later USB exchanges do not start in dynamic
                // mode.
                isDynamicUSBIntrface = false;
            }
        }
        #endregion

    }
}
