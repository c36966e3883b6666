/*
 * Builds the byte blocks that carry a FACP configuration to the panel: a block of user-defined
 * device labels, a block of DACT communicator settings, and an event code block for one central
 * station. Each public builder writes into the caller's byteRequest in a fixed field order and
 * returns 0, or -1 from a catch, so a failure can leave some bytes already written. The event code
 * path reads its counts through XmlReaderPK and writes a two-byte header. It then hands off to one
 * of four builders, which continue at the shared static cursor intpacketSequenceEventCode, so they
 * depend on the header step having set it. For station formats below 14 the configuration is
 * cloned, filled with defaults and given database codes through Manager, then restored into the
 * caller's ref parameter in a finally block.
 */
using System;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.Communication;
using System.Collections;
using System.Text;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Create the packet for ucm upload and download from PKPlus.
    /// </summary>
    public class PacketConstruction9200UD_40
    {
       /// <summary>
       /// Holds a clone of the caller's FACP while create9200_40_EventCodePacket rewrites the
       /// original for a format below 14. The finally block of that method copies the clone back
       /// and sets this field to null, so between calls it is normally null.
       /// </summary>
       public static FACP objFACPEventCodes;
       private const string strAllzerosFour = "0000";
       private const string strAllZerosTwo = "00";
       #region CustomedType

        /// <summary>
        /// This function will construct the custom data packet.
        /// </summary>
        /// <param name="byteRequest"> Packet.</param>
        /// <param name="udtFACP"> Structure containing configuration property. </param>
        /// <returns> 0(Success) / -1(Fail)</returns>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Writes user-defined detector labels and then user-defined module labels into
            // byteRequest, starting at offset 3, each as a fixed-width, space-padded ASCII field.
            // Bytes 0 to 2 keep whatever the caller put there. Module labels start right after the
            // last detector label, so where the module block begins depends on how many detector
            // labels were written.
            try
            {
                int[] intLabels = new int[5];
                // The XML reader fills intLabels. Element 0 caps the detector labels, element 1
                // caps the module labels, and element 2 is the byte width of every label. Elements
                // 3 and 4 are not read in this method.
                int iReturn = XmlReaderPK.readXMLForCustomData(ref intLabels);
                // A -1 from the reader stops the method before any byte of byteRequest is written.
                if (iReturn == -1)
                    return -1;
                string strUserDefinedType = "";
                string strUserDefinedLevel = "";
                int intCount = 0;
                // Write cursor shared by both loops, which is why module labels follow straight on
                // from the detector labels.
                int index = 3;
                #region user defined device
                // An exception while writing device labels makes the method return -1, and no
                // module labels are written.
                try
                {
                    // Only detector types whose strVal matches an entry in udtUserdefinedTypes are
                    // written, in array order. Null slots are skipped and do not count toward the
                    // cap.
                    for (int i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; i++)
                    {
                        if (udtFACP.deviceConfigData.udtDetectorTypes[i] == null)
                             continue;
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP))
                        {
                            // Limits detector labels to intLabels[0] - 1. With intLabels[0] = 10,
                            // labels are written while intCount is 0 to 8; after the ninth label
                            // intCount is 9, which exceeds 8, so the loop breaks. A value of 0 or
                            // 1 lets no label through.
                            if (intCount > intLabels[0] - 2)
                                break;
                            intCount++;
                            strUserDefinedType = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                            // obtain the length of the string.
                            int iLength = strUserDefinedType.Length;
                            // PadRight only lengthens a string. With a width of 20, a 5-character
                            // description becomes 20 characters; a 25-character one stays at 25,
                            // and the copy loop below keeps just its first 20 bytes. A null
                            // strDesc throws on the line above, and the method returns -1.
                            strUserDefinedLevel = strUserDefinedType.PadRight(intLabels[2], ' ');
                            byte[] byteUserDefinedlevel = new byte[intLabels[2]];
                            // ASCIIEncoding gives one byte per character and turns non-ASCII
                            // characters into '?', so the byte count equals the padded length. The
                            // array allocated on the previous line is replaced, not filled.
                            byteUserDefinedlevel = encoding.GetBytes(strUserDefinedLevel);
                            // Copies exactly intLabels[2] bytes per label. If byteRequest is too
                            // short, the index exception reaches the catch below.
                            for (int j = 0; j < intLabels[2]; j++)
                            {
                                byteRequest[index++] = byteUserDefinedlevel[j];
                            }
                            
                        }
                    }
                }
                catch (Exception)
                {
                    return -1;
                }
                #endregion
                #region user defined module
                // The count restarts here so the module cap in intLabels[1] applies independently
                // of the number of detector labels written.
                intCount = 0;
                for (int i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; i++)
                {
                    if (udtFACP.deviceConfigData.udtModuleTypes[i] == null)
                        continue;
                    // Unlike the detector loop, module entries with a null strVal are skipped
                    // before the lookup.
                    if (udtFACP.deviceConfigData.udtModuleTypes[i].strVal != null)
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP))
                        {
                            // Same cap rule as for detectors: at most intLabels[1] - 1 module
                            // labels.
                            if (intCount > intLabels[1] - 2)
                                break;
                            intCount++;
                            strUserDefinedType = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                            // obtain the length of the string.
                            int iLength = strUserDefinedType.Length;
                            // Same fixed-width padding and truncation as the detector labels,
                            // using the width in intLabels[2].
                            strUserDefinedLevel = strUserDefinedType.PadRight(intLabels[2], ' ');
                            byte[] byteUserDefinedlevel = new byte[intLabels[2]];
                            byteUserDefinedlevel = encoding.GetBytes(strUserDefinedLevel);
                            for (int j = 0; j < intLabels[2]; j++)
                            {
                                byteRequest[index++] = byteUserDefinedlevel[j];
                            }
                        }
                    }
                }
                #endregion
                // Returns 0 even when no type matched. Any label space not written keeps the
                // caller's bytes.
                return 0;
   
            }
            catch (Exception )
            {
                // Exceptions from the module loop end here with -1. Examples are a null
                // udtModuleTypes array or a write past the end of byteRequest. Detector labels
                // already written stay in byteRequest.
                return -1;
            }

        }

        #region user defined type

        /// <summary>
        /// Scans udtUserdefinedTypes linearly for an entry whose strVal equals strValue, using
        /// ordinal string equality. Null entries are skipped, and the first match returns true. A
        /// null udtUserdefinedTypes array throws, and the callers' catch blocks turn that into -1.
        /// </summary>
        private static bool isUserDefinedType(string strValue, FACP udtFACP)
        {
            string strStringValue = "";
            string strDesc = "";
            for (int i = 0; i < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; i++)
            {
                if (udtFACP.deviceConfigData.udtUserdefinedTypes[i] != null)
                {
                    if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal)
                    {
                        strStringValue = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strVal;
                        strDesc = udtFACP.deviceConfigData.udtUserdefinedTypes[i].strDesc;
                        return true;
                    }
                }
            }
            // No entry matched, so the caller leaves this type out of the label block.
            return false;
        }
        #endregion
        #endregion

        #region DACT

        /// <summary>
        /// This function is to construct the packet for DACT.
        /// </summary>
        /// <param name="byteRequest"> Packet.</param>
        /// <param name="udtFACP"> Structure containing configuration property. </param>
        /// <returns> 0(Success) / -1(Fail)</returns>
        public static int create9200_40DACTPacket(ref byte[] byteRequest, ref FACP udtFACP, bool boolVersionFlag)
        {
            // Writes the communicator settings from offset 0 in a fixed order. First comes the
            // primary station group, then the same group for the secondary station, then the
            // shared central station fields. String fields are copied at their own length with no
            // padding. If a phone number, account code, panel id or terminal string is shorter or
            // longer than the layout expects, every later field shifts by the same amount.
            int index = 0;
            // These pre-sized arrays are replaced by the GetBytes and ConvertToByteArray results,
            // so their sizes do not limit how many bytes are copied.
            byte[] byteValue = new byte[20];
            byte[] byteAc = new byte[4];
            byte[] byteTestStartTime = new byte[4];
            byte[] byteFaultyPhoneLine = new byte[2];
            try
            {
                     // Convert.ToByte on a string parses decimal text. A non-numeric value or one
                     // above 255 throws, and the catch returns -1 with any earlier bytes already
                     // written.
                     byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);

                // extract the phone number of the first central station
                #region primary   CS phone number
                byteValue = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                // An empty phone number adds no bytes, so the format byte then lands where the
                // number would have started.
                if (byteValue.Length != 0)
                {
                    for (int counter = 0; counter < byteValue.Length; counter++)
                    {
                        byteRequest[index++] = byteValue[counter];
                    }
                }

                #endregion

                #region  primary CS communication format
                // extract the communication format for the first central station
                // increase the index by one.
                int intCommunicationformat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                // The format must be decimal text from 0 to 255; for example "15" writes the
                // single byte 15.
                byteRequest[index++] = System.Convert.ToByte(intCommunicationformat);

                #endregion

                #region primary & secondary CS Reporting style
                // extract the reporting style
                //                                  // location : Location  483


                byteRequest[index++] = System.Convert.ToByte (udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
                #endregion

                #region primary CS account code
                //extract for the account code of the first central station
                byteAc = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                // Account code characters go in as their ASCII codes, so "1234" writes 0x31 0x32
                // 0x33 0x34.
                if (byteAc.Length != 0)
                {
                    for (int counter = 0; counter < byteAc.Length; counter++)
                    {
                        byteRequest[index++] = byteAc[counter];
                    }
                }

                #endregion

                // extract the first central station test time
                #region primary CS Test time
                string strteststarttime = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // The bytes come from Utility.ConvertToByteArray, and whatever length it returns
                // is copied in full.
                byteTestStartTime = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);                                                  // locations 484 - 487 " 4 bytes"
                if (byteTestStartTime.Length != 0)
                {
                    for (int counter = 0; counter < byteTestStartTime.Length; counter++)
                    {
                        byteRequest[index++] = byteTestStartTime[counter];
                    }
                }


                #endregion

                #region primary CS Test Interval
                // extract the first central station test interval
                int intTestStartTime = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                // The interval is parsed as a decimal integer and stored as one byte, so values
                // above 255 throw and the method returns -1.
                byteRequest[index++] = System.Convert.ToByte(intTestStartTime);                                               // location 488

                #endregion

                // extract the phone number for the second central station.


                #region Secondary CS Phone number
                byteValue = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                // The secondary station fields repeat the primary layout and follow it directly in
                // byteRequest.
                if (byteValue.Length != 0)
                {
                    for (int counter = 0; counter < byteValue.Length; counter++)
                    {
                        byteRequest[index++] = byteValue[counter];
                    }
                }

                #endregion

                // extract the communication format for the second central station

                #region Secondary CS communication format
                int intCommunicationformat2 = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                // Same single-byte conversion as the primary format.
                byteRequest[index++] = System.Convert.ToByte(intCommunicationformat2);
                #endregion

                // extract the reporting style for the second central station.
                // location : Location  492
                
                
                byteRequest[index++] = System.Convert.ToByte (udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);
               

                // extract the account code for the second central station.

                #region Secondary CS account code
                byteAc = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                // Same ASCII copy as the primary account code.
                if (byteAc.Length != 0)
                {
                    for (int counter = 0; counter < byteAc.Length; counter++)
                    {
                        byteRequest[index++] = byteAc[counter];
                    }
                }

                #endregion
                #region Secondary CS Test time
                // Same conversion and full-length copy as the primary test time.
                byteTestStartTime = Utility.ConvertToByteArray (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);                                                  // locations 494 - 497   " 4 bytes"
                if (byteTestStartTime.Length != 0)
                {
                    for (int counter = 0; counter < byteTestStartTime.Length; counter++)
                    {
                        byteRequest[index++] = byteTestStartTime[counter];
                    }
                }

                // extract  the test interval for the second central station.
                #endregion

                #region Secondary CS Test interval
                int intStartTimeCentralStation2 = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[index++] = System.Convert.ToByte(intStartTimeCentralStation2);
                #endregion

                #region back up reporting
                // Whichever branch runs, the byte written is 2. "0" or "1" takes the first branch
                // and writes 2; "2" takes the else branch, which converts that same text to 2.
                // Text that Convert.ToInt32 cannot parse throws, and the method returns -1.
                if (System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue) != 2)
                {
                    byteRequest[index++] = 2;
                }
                else
                    byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);

                // extract the phone line for the primary central station.

                #endregion


                #region primary CS phone line
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);

                // extract the phone line for the second central station.

                #endregion

                #region secondary CS phone line
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);

                // extract the panel id.
                #endregion

                #region panel id
                byte[] byteBytesforPanelId = new byte[8];
                // The panel id comes from the description text strFeatureValueDesc, not from
                // strFeatureValue. The 8-byte allocation is replaced, so every character of that
                // text is copied, however many there are.
                byteBytesforPanelId = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc);                                     // locations 512 - 519
                if (byteBytesforPanelId.Length != 0)
                {
                    for (int counter = 0; counter < byteBytesforPanelId.Length; counter++)
                    {
                        byteRequest[index++] = byteBytesforPanelId[counter];
                    }
                }

                #endregion

                #region  service terminal-1
                // extract service terminal 1.

                byteValue = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);                                      // locations 520 - 539
                // Copied at its own length, like the phone numbers.
                if (byteValue.Length != 0)
                {
                    for (int counter = 0; counter < byteValue.Length; counter++)
                    {
                        byteRequest[index++] = byteValue[counter];
                    }
                }
                #endregion

                #region phone rings for service terminal-1
                //extract service terminal 1

                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                   udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue=udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                // The ring count was left-padded with '0' to at least two characters and written
                // back into udtFACP, so the caller's configuration keeps the padded text. For
                // example "3" becomes "03" and writes 0x30 0x33. A null ring count throws at the
                // length check above, and the method returns -1.
                byteFaultyPhoneLine = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);                                                  // locations 520 - 541
                if (byteFaultyPhoneLine.Length != 0)
                {
                    for (int counter = 0; counter < byteFaultyPhoneLine.Length; counter++)
                    {
                        byteRequest[index++] = byteFaultyPhoneLine[counter];
                    }
                }
                // Moves past one byte without writing it, so that byte keeps whatever byteRequest
                // held before the call.
                index++;                                                  // locations 540 - 541 index padding 2 locations.
                #endregion
                #region service terminal-2
                // extract service terminal 2
                byteValue = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);          
                // Copied at its own length, directly after the skipped byte.
                if (byteValue.Length != 0)
                {
                    for (int counter = 0; counter < byteValue.Length; counter++)
                    {
                        byteRequest[index++] = byteValue[counter];
                    }
                }
                #endregion
                #region phone rings for service terminal-2
                //extract service terminal 2

                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                {
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');
                }
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                    byteFaultyPhoneLine = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);                                                  // locations 540 - 541
                // Both service terminals take their ring count from the same
                // centralStation.noOfRings value.
                if (byteFaultyPhoneLine.Length != 0)
                {
                    for (int counter = 0; counter < byteFaultyPhoneLine.Length; counter++)
                    {
                        byteRequest[index++] = byteFaultyPhoneLine[counter];
                    }
                }
                // Again one byte is skipped unwritten before the trouble reporting fields.
                index++;                                                  // locations 540 - 541 index padding 2 locations.
                #endregion 

                #region  trouble reporting
                // A zero byte precedes the trouble call limit.
                byteRequest[index++] = 0;
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);

                #endregion
                // communicator format
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);

                #region secondary phone supervision 
                
                // Last field written. index is local, so the caller cannot learn from this method
                // how many bytes were filled.
                byteRequest[index++] = System.Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue);

                #endregion


                return 0;
            }
            catch (Exception ex)
            {
                string ErrMsg = ex.Message;
                // Any exception, including a write past the end of byteRequest, gives -1. Bytes
                // already written stay in byteRequest.
                return -1;
            }
        }


        #endregion
        #region EventCode

        /// <summary>
        /// This function will create the packet for the event code.
        /// </summary>
        /// <param name="byteRequest"> Packet.</param>
        /// <param name="udtFACP"> Structure containing configuration property. </param>
        /// <returns> 0(Success) 1(Failure)</returns>
        public static int create9200_40_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            // Cleared so that the finally block restores udtFACP only when this call itself made a
            // clone.
            bIsCloned4_0 = false;
           objFACPEventCodes = null;
            int retval;
            // Provides the default filling, the database lookup and the secondary index list used
            // below.
            Manager facpManager = new Manager();
            // The event code block always starts at offset 0. The header writes advance this
            // shared cursor to 2 before any builder runs.
            intpacketSequenceEventCode = 0;
            try
            {
                int intCommunicationformat = 0;
                // Fills intEventCodeInputFromProtocol and intEventCodeSequence. Element 1 of the
                // first array sets how many entries every builder below produces.
                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                #region Send CS # and Communication format
                /** Intialize the sequece number with the central station number for whom the packet is being created **/
                if (iCentralStationNumber == 1)
                {
                    /** Sequence is one for primary central station **/
                    byteRequest[intpacketSequenceEventCode++] = 1;

                    /** Obtain the communication format for the primary cenral station **/
                    intCommunicationformat = int.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                    // Below 14 the header announces 14, because that path ends in a Contact ID
                    // build. Format 3 gives header bytes 1, 14, while format 15 gives 1, 15. A
                    // format above 255 throws at ToByte, and the method returns -1.
                    if (intCommunicationformat < 14)
                    {
                        /** The communication format is 2 byte format hence send 14 **/
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intCommunicationformat);
                    }
                }
                else if (iCentralStationNumber == 2)
                {
                    /** Sequence is two for the secondary central station **/
                    byteRequest[intpacketSequenceEventCode++] = 2;

                    /** Obtaint the communication format for the secondary central station **/
                    intCommunicationformat = int.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

                    // Same header rule for the secondary station, whose header starts with 2.
                    if (intCommunicationformat < 14)
                    {
                        /** The communication format is 2 byte format hence send 14 **/
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intCommunicationformat);
                    }
                }
                else if (iCentralStationNumber == 3)
                {
                    /** Sequence is three for the third central station **/
                    byteRequest[intpacketSequenceEventCode++] = 3;

                    /** Obtaint the communication format for the third central station **/
                    intCommunicationformat = int.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);

                    // Station 3 gets this two-byte header only. Bodies are built for stations 1
                    // and 2 alone, so the call returns 0 with just bytes 0 and 1 written. A
                    // station number other than 1, 2 or 3 writes nothing and also returns 0.
                    if (intCommunicationformat < 14)
                    {
                        /** The communication format is 2 byte format hence send 14 **/
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intCommunicationformat);
                    }
                }

                #endregion Send CS # and Communication format

                #region Create the Event Code Packet as per the CS have been configured
                /** Create the packet for primary central station  **/
                if (iCentralStationNumber == 1)
                {
                    
                        // The format value chooses the builder. Below 14 it converts to Contact
                        // ID, 14 is Contact ID as is, and 15 or 16 use the character builder. Any
                        // other value leaves only the header.
                        int intEventFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                        if (intEventFormat < 14)
                        {
                            // The clone preserves the caller's configuration so the finally block
                            // can restore it after udtFACP's format text and codes are overwritten
                            // for this build.
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            facpManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            facpManager.FillFacpWithDefaults(ref udtFACP);
                            bIsCloned4_0 = true;
                            // bIsOneCharTwoChar is public and is only set to true in this class;
                            // nothing here sets it back to false.
                            bIsOneCharTwoChar = true;
                            // The primary format text becomes "14" for the rest of this call. The
                            // restore in the finally block undoes the change for the caller.
                            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                            


                            // The database lookup runs on the rewritten udtFACP before the Contact
                            // ID builder reads its primary event codes.
                            facpManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation",ref udtFACP);
                            // A builder failure is reported as -1, and the finally block still
                            // restores udtFACP.
                            retval = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                            if (retval != 0)
                            {
                                return -1;
                            }
                    }
                    else if (intEventFormat == 14)
                    {
                        // Format 14 uses the caller's codes as they are, with no clone, so the
                        // finally block restores nothing.
                        retval = createContactIDPacketPrimary(ref byteRequest, ref udtFACP);
                        if (retval != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intEventFormat == 15 || intEventFormat == 16)
                    {
                        // Formats 15 and 16 send each code as ASCII characters instead of Contact
                        // ID bytes.
                        retval = createPacketEventCodePrimary(ref byteRequest, ref udtFACP);
                        if (retval != 0)
                        {
                            return -1;
                        }
                    }

                }

                /** Create the packet for secondary central station  **/
                if (iCentralStationNumber == 2)
                {
                    int intEventFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intEventFormat < 14)
                    {
                        // bIsCloned4_0 was cleared at entry, and only the station 1 branch sets
                        // it, which does not run in a station 2 call, so the clone is made here.
                        if (!bIsCloned4_0)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            facpManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            facpManager.FillFacpWithDefaults(ref udtFACP);
                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;
                        }
                        // Only the secondary station's format text is set to "14"; the finally
                        // restore undoes it.
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        
                        // Same database lookup as for the primary, run for the secondary station
                        // on the rewritten udtFACP.
                        facpManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);
                       
                        retval = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (retval != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intEventFormat == 14)
                    {
                        // Sets Active to "0000" for every secondary event code whose index
                        // getSecondaryEventCodeIndex lists. No clone exists on this path, so these
                        // changes remain in the caller's udtFACP after the method returns. An
                        // index outside eventCodes throws, and the method returns -1.
                        ArrayList xarray = new ArrayList();
                        facpManager.getSecondaryEventCodeIndex(udtFACP, ref xarray);
                        for (int i = 0; i < xarray.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(xarray[i])].Active.strFeatureValue = "0000";
                        }
                        retval = createContactIDPacketSecondary(ref byteRequest, ref udtFACP);
                        if (retval != 0)
                        {
                            return -1;
                        }
                    }
                    else if (intEventFormat == 15 || intEventFormat == 16)
                    {
                        // Sets Active and Restoral to "00" for the listed indices. The character
                        // builder therefore reads "0000" for those entries and writes four ASCII
                        // '0' bytes (0x30). As on the format 14 path, these changes stay in the
                        // caller's configuration.
                        ArrayList objArrayList = new ArrayList();
                        facpManager.getSecondaryEventCodeIndex(udtFACP, ref objArrayList);
                        for (int i = 0; i < objArrayList.Count; i++)
                        {
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(objArrayList[i])].Active.strFeatureValue = "00";
                            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[System.Convert.ToInt32(objArrayList[i])].Restoral.strFeatureValue = "00";
                        }
                        retval = createPacketEventCodeSecondary(ref byteRequest, ref udtFACP);
                        if (retval != 0)
                        {
                            return -1;
                        }
                    }
                }

                #endregion 

                // Also returned when no builder ran, as for station 3 or an unlisted format.
                return 0;
            }
            catch (Exception e)
            {
                // Parsing, cloning, the database lookup and index conversion can all throw, and
                // each gives -1. The finally block runs either way.
                return -1;
            }
            finally
            {
                // The restore runs only when this call made a clone. udtFACP is a ref parameter,
                // so assigning a fresh clone of the saved copy replaces the caller's object and
                // discards the "14" format and the loaded codes. The saved copy is then cleared.
                if (objFACPEventCodes != null)
                {
                    if(bIsCloned4_0)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        facpManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                    
                }
                
                facpManager = null;
            }

        }
        #region primary creation sequence
        /// <summary>
        /// This function will create the contactId sequence of event codes. which as 150 of 2-bytes.
        /// </summary>
        /// <param name="byteRequest"> Packet.</param>
        /// <param name="udtFACP"> Structure containing configuration property. </param>
        /// <returns> 0(Success) / -1(Fail)</returns>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Builds intEventCodeInputFromProtocol[1] + 3 entries of four bytes each from
            // primaryCentralStation.eventCodes, then pads with zero entries up to 150. When the
            // entry count is at most 150, exactly 600 bytes are written. Writing starts at the
            // shared static cursor, which the caller must already have placed after the header.
            try
            {
                byte[] _byteEvetcode = new byte[1];
                string[] EventCodeCompSeq = new string[intEventCodeInputFromProtocol[1] + 3];
                // With N as intEventCodeInputFromProtocol[1], source entries 0 to N+4 are read and
                // sources 102 and 103 are dropped; from 104 on, each entry moves down two slots.
                // With N = 120, sources 0 to 101 fill slots 0 to 101 and sources 104 to 124 fill
                // slots 102 to 122, exactly the 123 slots allocated. The mapping fits only when N
                // is at least 99; a smaller N writes past the array's end and the method returns
                // -1.
                for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1] + 5; i++)
                {
                    if (i == 102)
                        continue;

                    if (i == 103)
                        continue;
                    if (i >= 104)
                        j = i - 2;
                    else
                        j = i;
                    // A null Active value leaves the entry as "0000".
                    if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        EventCodeCompSeq[j] = "0000";
                    }
                    else
                    {
                        // A value longer than four characters keeps characters 1 to 4, so "01305"
                        // becomes "1305". A non-null value shorter than two characters makes the
                        // Substring below throw, and the method returns -1.
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Length > 4)
                            EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue.Substring(1, 4);
                        else
                            EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                int k1 = 0;
                for (int r1 = 0; r1 < intEventCodeInputFromProtocol[1] + 3; r1++)
                {
                    // k1 advances on every row, including these zero rows, so EventCodeCompSeq[k1]
                    // always matches row r1. The slots at 71, 72 and 98 are consumed without being
                    // read.
                    if (r1 == 71 || r1 == 72 || r1 == 98) //skiping IO80 alarm process and IO80 alarm piority 
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        k1++;
                    }
                    else
                    {
                        // Each entry is two zero bytes followed by one byte from each half of the
                        // code. "1305" splits into Lower "13" and Upper "05". Lower passes through
                        // Utility.HexToDec and int.Parse before Convert.ToByte, and only the first
                        // byte of GetBytesFromHexString(Upper) is kept.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        Lower = EventCodeCompSeq[k1].Substring(0, 2);
                        Upper = (EventCodeCompSeq[k1++]).Substring(2);
                        string strTemp = Utility.HexToDec(Lower);
                        intUpper = int.Parse(strTemp);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        _byteEvetcode = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                    }
                }
                // Zero entries fill the block out to 150 entries. When N + 3 exceeds 150, this
                // loop runs zero times and no padding is added.
                for (int r = 0; r < (150 - (intEventCodeInputFromProtocol[1] + 3)); r++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception Ex)
            {
                // Any exception gives -1 with the cursor left where the failure happened, so the
                // bytes written so far stay in byteRequest.
                return -1;
            }
        }
       /// <summary>
        ///  This function will create the packet sequence for the others communication format types.
       /// </summary>
       /// <param name="byteRequest"> Packet.</param>
       /// <param name="udtFACP"> Structure containing configuration property. </param>
       /// <returns> 0(Success) / -1(Fail)</returns>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Builds the same 150-entry, four-bytes-per-entry block as
            // createContactIDPacketPrimary, with the same slot mapping, zero rows and padding. The
            // difference is that each entry holds the ASCII characters of Active followed by
            // Restoral instead of hex-converted bytes.
            try
            {
                byte[] _byteEvetcode = new byte[1];
                string[] EventCodeCompSeq = new string[intEventCodeInputFromProtocol[1] + 3];
                for (int i = 0, j = 0; i < (intEventCodeInputFromProtocol[1] + 5); i++)
                {
                    if (i == 102)
                        continue;
                    if (i == 103)
                        continue;
                    if (i >= 104)
                        j = i - 2;
                    else
                        j = i;
                    // If either Active or Restoral is null, the entry becomes "0000", written
                    // later as four ASCII '0' bytes rather than zero bytes. Otherwise the two
                    // strings are joined, so Active "12" and Restoral "34" give "1234".
                    if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null))
                    {
                        EventCodeCompSeq[j] = "0000";
                    }
                    else
                    {
                        EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                    }
                }
                // As in the Contact ID builder, k1 equals r1 on every row because it also advances
                // on the zero rows.
                int k1 = 0;
                for (int r1 = 0; r1 < intEventCodeInputFromProtocol[1] + 3; r1++)
                {
                    if (r1 == 71 || r1 == 72 || r1 == 98)//skipping IO80 alarm process and IO80 alarm piority
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        k1++;
                    }
                    else
                    {
                        // Only the first four characters are used and any beyond are ignored. A
                        // joined string shorter than four characters makes Substring throw, and
                        // the method returns -1.
                        First = EventCodeCompSeq[k1].Substring(0, 1);
                        Second = (EventCodeCompSeq[k1].Substring(1, 1));
                        Third = EventCodeCompSeq[k1].Substring(2, 1);
                        Fourth = (EventCodeCompSeq[k1++].Substring(3, 1));

                        //    to send as a big endian format.
                        if (r1 == 103 || r1 == 104 || r1 == 105 || r1 == 106 || r1 == 107 || r1 == 108)
                        {
                            // Rows 103 to 108 are written in character order, so "1234" gives the
                            // bytes of '1', '2', '3', '4'.
                            _byteEvetcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];

                        }
                        else
                        {
                            // Every other row puts the last two characters first, so "1234" is
                            // written as '3', '4', '1', '2'. Each single-character string encodes
                            // to one ASCII byte, or to '?' if the character is not ASCII.
                            _byteEvetcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                        }
                    }
                }

                // Zero padding to 150 entries, as in the Contact ID builder.
                for (int r = 0; r < (150 - (intEventCodeInputFromProtocol[1] + 3)); r++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception Ex)
            {
                return -1;
            }


        }
       #endregion
       #region secondary creation sequence
       /// <summary>
       ///  This function will create the contactId sequence of event codes. which as 150 of 2-bytes.
       /// </summary>
       /// <param name="byteRequest"> Packet.</param>
       /// <param name="udtFACP"> Structure containing configuration property. </param>
       /// <returns> 0(Success) / -1(Fail)</returns>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Follows the same steps as createContactIDPacketPrimary, reading
            // secondaryCentralStation.eventCodes. This includes the entries the caller blanked to
            // "0000" for format 14.
            try
            {
                byte[] _byteEvetcode = new byte[1];
                string[] EventCodeCompSeq = new string[intEventCodeInputFromProtocol[1] + 3];
                // Same slot mapping as the primary builder: sources 102 and 103 are dropped, and N
                // must be at least 99.
                for (int i = 0, j = 0; i < intEventCodeInputFromProtocol[1] + 5; i++)
                {
                    if (i == 102)
                        continue;
                    if (i == 103)
                        continue;
                    if (i >= 104)
                        j = i - 2;
                    else
                        j = i;
                    if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null)
                    {
                        EventCodeCompSeq[j] = "0000";
                    }
                    else
                    {
                        // A value longer than four characters keeps characters 1 to 4; a null
                        // value becomes "0000".
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Length > 4)
                            EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue.Substring(1, 4);
                        else
                            EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue;
                    }
                }
                int k1 = 0;
                for (int r1 = 0; r1 < intEventCodeInputFromProtocol[1] + 3; r1++)
                {
                    if (r1 == 71 || r1 == 72 || r1 == 98)//skiping IO80 alarm process and IO80 alarm piority
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        k1++;
                    }
                    else
                    {
                        // Two zero bytes, then the converted first two characters and the first
                        // byte parsed from the rest, as in the primary builder.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        Lower = EventCodeCompSeq[k1].Substring(0, 2);
                        Upper = (EventCodeCompSeq[k1++]).Substring(2);
                        string strTemp = Utility.HexToDec(Lower);
                        intUpper = int.Parse(strTemp);
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intUpper);
                        _byteEvetcode = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                    }
                }
                for (int r = 0; r < (150 - (intEventCodeInputFromProtocol[1] + 3)); r++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception Ex)
            {
                return -1;
            }
        }
        /// <summary>
        ///  This function will create the packet sequence for the others communication format types.
        /// </summary>
        /// <param name="byteRequest"> Packet.</param>
        /// <param name="udtFACP"> Structure containing configuration property. </param>
        /// <returns> 0(Success) / -1(Fail)</returns>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Follows the same steps as createPacketEventCodePrimary, reading
            // secondaryCentralStation.eventCodes. It also swaps the halves outside rows 103 to
            // 108.
            try
            {
                byte[] _byteEvetcode = new byte[1];
                string[] EventCodeCompSeq = new string[intEventCodeInputFromProtocol[1] + 3];
                for (int i = 0, j = 0; i < (intEventCodeInputFromProtocol[1] + 5); i++)
                {
                    if (i == 102)
                        continue;
                    if (i == 103)
                        continue;
                    if (i >= 104)
                        j = i - 2;
                    else
                        j = i;
                    // Either half being null yields "0000". Entries the caller set to "00" and
                    // "00" also yield "0000", so they produce four ASCII '0' bytes.
                    if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue == null) || (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue == null))
                        EventCodeCompSeq[j] = "0000";
                    else
                        EventCodeCompSeq[j] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Active.strFeatureValue + udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[i].Restoral.strFeatureValue;
                }
                int k1 = 0;
                for (int r1 = 0; r1 < intEventCodeInputFromProtocol[1] + 3; r1++)
                {
                    if (r1 == 71 || r1 == 72 || r1 == 98)//skipping IO80 alarm process and IO80 alarm piority
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        k1++;
                    }
                    else
                    {
                        First = EventCodeCompSeq[k1].Substring(0, 1);
                        Second = (EventCodeCompSeq[k1].Substring(1, 1));
                        Third = EventCodeCompSeq[k1].Substring(2, 1);
                        Fourth = (EventCodeCompSeq[k1++].Substring(3, 1));

                        //    to send as a big endian format.
                        if (r1 == 103 || r1 == 104 || r1 == 105 || r1 == 106 || r1 == 107 || r1 == 108)
                        {
                            _byteEvetcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];

                        }
                        else
                        {
                            // Outside rows 103 to 108 the last two characters go first, so "1234"
                            // is written as '3', '4', '1', '2'.
                            _byteEvetcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                            _byteEvetcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = _byteEvetcode[0];
                        }
                    }
                }
                // Zero padding to 150 entries; none is added when N + 3 exceeds 150.
                for (int r = 0; r < (150 - (intEventCodeInputFromProtocol[1] + 3)); r++)
                {
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(0);
                }
                return 0;
            }
            catch (Exception Ex)
            {
                return -1;
            }
        }
        #endregion
        #endregion
       #region Global Variables

        /// <summary>
        /// Hold one character each of the current entry in the character builders. They are
        /// overwritten on every row.
        /// </summary>
        static string First = null;
        static string Second = null;
        static string Third = null;
        static string Fourth = null;
        /// <summary>
        /// Used by the Contact ID builders: Lower takes the first two characters of a code, Upper
        /// takes the rest, and intUpper holds the parsed result of converting Lower.
        /// </summary>
        static int intUpper = 0;
        static string Upper = null;
        static string Lower = null;
        /// <summary>
        /// Write cursor into byteRequest for the event code block. It is reset to 0 at the start of
        /// create9200_40_EventCodePacket and advanced first by the header writes, then by whichever
        /// builder runs.
        /// </summary>
        static int intpacketSequenceEventCode = 0;       
        static int[] intEventCodeSequence = new int[1];
        /// <summary>
        /// Passed by ref to XmlReaderPK.readXMLForEventCodeUploadDownload, which may replace them.
        /// Element 1 sets the entry count every event code builder uses.
        /// </summary>
        static int[] intEventCodeInputFromProtocol = new int[2];
        #endregion


        #region Local Variables
        /// <summary>
        /// One shared ASCII encoder turns label, phone, account and event code text into bytes, one
        /// byte per character.
        /// </summary>
        static ASCIIEncoding encoding = new ASCIIEncoding();
        private static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Set to true whenever an event code build clones the configuration for a format below 14.
        /// </summary>
        public static bool bIsOneCharTwoChar = false;
        /// <summary>
        /// Set to true when the clone is made and cleared at the start of each event code call. The
        /// finally block reads it to decide whether to restore udtFACP.
        /// </summary>
        private static bool bIsCloned4_0 = false;
        #endregion

    }
}
