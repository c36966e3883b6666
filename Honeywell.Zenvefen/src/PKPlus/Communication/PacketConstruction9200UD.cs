/*
 * Builds request byte buffers for a panel from the FACP configuration. One method writes
 * fixed-width ASCII labels for user-defined detector and module types. The other writes one
 * fixed-size programming record per detector or module over an index range chosen by packet
 * number. Both first read sizes from the configuration through XmlReaderPK, start writing at
 * byteRequest index 3 using the shared ASCII encoder, and return 0 on success or -1 when the
 * configuration read fails or any exception is raised. ProtocolManager's version values pick the
 * extra labels, the point ranges and how type codes are translated (by the two version_3_x helpers
 * or by PacketConstruction9600_2x).
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using Honeywell.Zenvefen.PSTools.Globals;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Stateless apart from the shared encoder; every method is static and works only on the
    /// arguments passed in and on ProtocolManager's static values.
    /// </summary>
    internal class PacketConstruction9200UD
    {
        /// <summary>
        /// Shared by all methods; ASCII gives one byte per character for plain text, so a padded
        /// label of N characters becomes N bytes.
        /// </summary>
        static ASCIIEncoding encoding = new ASCIIEncoding();

        /// <summary>
        /// Blank label written in full for points without a custom label; record alignment relies
        /// on its length matching the 21-byte label field used for real labels.
        /// </summary>
        static readonly string strCustomLabel = "                     ";
        /// <summary>
        /// Fills byteRequest from index 3 with detector type labels, optional fixed labels, module
        /// type labels and a final fixed label, each iLengthArray[2] bytes wide. Returns -1 if the
        /// configuration read fails or anything throws (for example a null description, a bad type
        /// entry or a buffer too small for nIndex), else 0; on failure the bytes already written
        /// stay in byteRequest.
        /// </summary>
        public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // Filled by readXMLForCustomData; index 0 caps the detector labels, index 1 the module
            // labels, and index 2 is the width of every label.
            int[] iLengthArray = new int[5];

            try
            {
                //read the XML based on config platform and see the packet length at panel side.
                int iRetVal = XmlReaderPK.readXMLForCustomData(ref iLengthArray);

                // Nothing has been written yet, so the buffer is untouched on this early return.
                if (iRetVal == -1)    return -1;


                string strTemp      = "";
                string strTempLabel = "";
                int    nCounter     = 0;
                // Bytes 0 to 2 are not written here; whatever the caller put there is kept.
                int    nIndex       = 3;
                
                // detector types
                try
                {
                    // Only detector types found in the user-defined type table get a label,
                    // written in array order.
                    for (int nRow = 0; nRow < udtFACP.deviceConfigData.udtDetectorTypes.Length; nRow++)
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[nRow].strVal, udtFACP))
                        {
                            // Allows at most iLengthArray[0]-1 labels: with iLengthArray[0] = 4,
                            // counts 0, 1 and 2 pass and the check at 3 breaks, giving three
                            // labels.
                            if (nCounter > iLengthArray[0] - 2)
                            {
                                // only 3 types supported for panel with detector only
                                break;
                            }
                            nCounter++;
                            strTemp = udtFACP.deviceConfigData.udtDetectorTypes[nRow].strDesc;

                            int length = strTemp.Length;
                            // PadRight only lengthens, so a description longer than the width is
                            // cut by the copy loop below, which takes just the first
                            // iLengthArray[2] bytes.
                            strTempLabel = strTemp.PadRight(iLengthArray[2], ' ');
                            byte[] _tempLabel = new byte[iLengthArray[2]];
                            _tempLabel = encoding.GetBytes(strTempLabel);
                            // Copies exactly the label width, so each label moves nIndex forward
                            // by iLengthArray[2] no matter how long the description is.
                            for (int _iCounter = 0; _iCounter < iLengthArray[2]; _iCounter++)
                            {
                                byteRequest[nIndex++] = _tempLabel[_iCounter];
                            }
                        }
                    }

                     //for version 3.0 and above
                    if (ProtocolManager.intVERSIONID >= 30)
                    {
                        // From version 30 on, two fixed labels follow the detector labels whatever
                        // number of user-defined detectors was written.
                        strTemp = "";

                        // default USER-DEF-8
                        // For version 3.0 and above only 2 types are supported hence no hardcoding needed.
                        for (int _iCounter = 0; _iCounter < 2; _iCounter++)
                        {
                            if (_iCounter == 0)
                            {
                                strTemp = "USER-DEF-8  ";
                            }
                            else
                            {
                                strTemp = "USER-DEF-9  ";
                            }
                            int length = strTemp.Length;
                            // Padded to the same width as the other labels so the panel sees a
                            // fixed-size field.
                            strTempLabel = strTemp.PadRight(iLengthArray[2], ' ');
                            byte[] _tempLabel = new byte[iLengthArray[2]];
                            _tempLabel = encoding.GetBytes(strTempLabel);
                            for (int _iCounter1 = 0; _iCounter1 < iLengthArray[2]; _iCounter1++)
                            {
                                byteRequest[nIndex++] = _tempLabel[_iCounter1];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the detector section ends the method with a failure, and
                    // no module labels are written.
                    int tempCounter = nCounter;
                    return -1;
                }

                // Restarted so the module cap is counted apart from the detector labels.
                nCounter = 0;

                //module types
                for (int nRow = 0; nRow < udtFACP.deviceConfigData.udtModuleTypes.Length; nRow++)
                {
                    // A module type with a null value is skipped here, before the user-defined
                    // lookup.
                    if (udtFACP.deviceConfigData.udtModuleTypes[nRow].strVal != null)
                    {
                        if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[nRow].strVal, udtFACP))
                        {
                            // Same cap rule on iLengthArray[1]; the fixed label inserted below
                            // also raises nCounter, so it counts toward the cap. With
                            // iLengthArray[1] = 7: user labels at counts 1, 2, 3, the fixed label
                            // takes 4, then 5 and 6, and the check at 6 breaks, giving six labels
                            // in all.
                            if (nCounter > iLengthArray[1] - 2)
                            {
                                break;
                            }
                            nCounter++;
                            strTemp = udtFACP.deviceConfigData.udtModuleTypes[nRow].strDesc;

                            int length = strTemp.Length;
                            strTempLabel = strTemp.PadRight(iLengthArray[2], ' ');
                            byte[] _tempLabel = new byte[iLengthArray[2]];
                            _tempLabel = encoding.GetBytes(strTempLabel);
                            for (int _iCounter = 0; _iCounter < iLengthArray[2]; _iCounter++)
                            {
                                byteRequest[nIndex++] = _tempLabel[_iCounter];
                            }
                            // Right after the third user-defined module label, a fixed label is
                            // put in as the fourth slot and the counter moves past it, so the next
                            // user label lands fifth.
                            if (nCounter == 3)
                            {
                                strTemp = "USER-DEF-4__";
                                length = strTemp.Length;
                                strTempLabel = strTemp.PadRight(iLengthArray[2], ' ');
                                _tempLabel = new byte[iLengthArray[2]];
                                _tempLabel = encoding.GetBytes(strTempLabel);
                                for (int _iCounter = 0; _iCounter < iLengthArray[2]; _iCounter++)
                                {
                                    byteRequest[nIndex++] = _tempLabel[_iCounter];
                                }
                                nCounter++;
                            }
                        }
                    }
                }

                //the last label
                strTemp = "USER-DEF-18__";
                // This label is always appended as the last one, even when no user-defined types
                // matched.
                int _length = strTemp.Length;
                strTempLabel = strTemp.PadRight(iLengthArray[2], ' ');
                byte[] _byteTempLabel = new byte[iLengthArray[2]];
                // As with the other labels, only the first iLengthArray[2] bytes of the padded
                // text are copied.
                _byteTempLabel = encoding.GetBytes(strTempLabel);
                for (int _iCounter = 0; _iCounter < iLengthArray[2]; _iCounter++)
                {
                    byteRequest[nIndex++] = _byteTempLabel[_iCounter];
                }
            }
            catch (Exception ex)
            {
                // Failures in the module section or the final label end up here; failures in the
                // detector section are caught by the inner handler.
                return -1;
            }

            // Success means every label fitted in byteRequest; the number of bytes written is not
            // returned.
            return 0;
        }//end createCustomDataPacket()

        #region Additional function
        /// <summary>
        /// Linear search of the user-defined type table by exact string equality; null entries are
        /// skipped and the first match returns true. A null strValue matches an entry whose value
        /// is also null. strTemp and strLabel are set on a match but not returned.
        /// </summary>
        private static bool isUserDefinedType(string strValue, FACP udtFACP)
         {
             string strTemp  = "";
             string strLabel = "";

             for (int nRow = 0; nRow < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; nRow++)
             {
                 if (udtFACP.deviceConfigData.udtUserdefinedTypes[nRow]!=null)
                         
                 {
                     if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[nRow].strVal)
                     {
                         strTemp  = udtFACP.deviceConfigData.udtUserdefinedTypes[nRow].strVal;
                         strLabel = udtFACP.deviceConfigData.udtUserdefinedTypes[nRow].strDesc;
                         return true;
                     }
                 }
             }
             // Also reached when the table is empty, so no type counts as user-defined then.
             return false;
         }//end isUserDefinedType()
        
        #endregion Additional function



        ///<summary>
        ///Creates device programming packet
        ///</summary>
        ///<param name="byteRequest">byte array - holds the packet</param>
        ///<param name="udtFACP">FACP Structure - holds all the FACP related data</param>
        ///<param name="intPacketNumber">int - holds the packet number</param>
        ///<param name="intPointType">int - holds the point type (detector/module)</param>
        public static int create920OPointProgrammingPacketLoop1(ref byte[] byteRequest, ref FACP udtFACP,
                                                                   int intPointType, int intPacketNumber)
        {
            // Writes records from byteRequest index 3: a detector record is 37 bytes (11 flag and
            // type bytes, 21 label bytes, 5 zone bytes) and a module record is 35 (9, 21, 5),
            // whether or not the point is configured. A full 33-point detector packet writes 33 ×
            // 37 = 1221 bytes, up to index 1223. Any parse failure, conversion overflow or
            // out-of-range index is caught and returns -1, leaving a partly filled buffer.
            try
            {
                //read the packet length and point details(start and end) from Config.xml
                System.Int32[] iLengthArray = new int[9];
                // Only entries 0 to 3 are used below, as start and end indexes of the point
                // ranges.
                int iRetVal                 = XmlReaderPK.readPacketLengthForPoints(ref iLengthArray);                
                // Nothing has been written yet, so the buffer is untouched on this early return.
                if (iRetVal == -1) return -1;

                //detector programming packet

                if (intPointType == 1)
                {
                    #region block detector packet
                    // Replaced by GetBytes for each label, so its starting size does not limit
                    // label length.
                    byte[] byteTempStatus = new byte[21];

                    int nIndex  = 3;

                    int nCounter = 0; 
                    int nStart = 0;
                    int nEnd = 0;

                    // With firmware value 6 the ranges are fixed at 33 points per packet instead
                    // of coming from the configuration.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        // A packet number with no matching branch leaves nStart and nEnd at 0, so
                        // the loop writes nothing and the method still returns 0.
                        if (intPacketNumber == 1)
                        {
                            nStart = 0;
                            nEnd = 33;
                        }
                        else if (intPacketNumber == 2)
                        {
                            nStart = 33;
                            nEnd = 66;
                        }
                        else if (intPacketNumber == 3)
                        {
                            nStart = 66;
                            nEnd = 99;
                        }
                    }
                    else
                    {
                        // For other firmware values the half-open range [nStart, nEnd) comes from
                        // the configuration array.
                        if (intPacketNumber == 1)
                        {
                            nStart = iLengthArray[0];
                            nEnd = iLengthArray[1];
                        }
                        else if (intPacketNumber == 2)
                        {
                            nStart = iLengthArray[2];
                            nEnd = iLengthArray[3];
                        }
                        else if (intPacketNumber == 3)
                        {
                            nStart = iLengthArray[2];
                            nEnd = iLengthArray[3];
                        }
                    }

                    //prepare a loop within which kept the points

                    for (int i = nStart; i < nEnd; i++)
                    {
                        // check udf 
                        if (udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null &&
                            udtFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue.Length > 0)
                        {

                            /////Status-detector - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Status.strFeatureValue);

                            /////Detector type - 1 byte
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                nCounter = version_3_xTypesDetectors(Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue));
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                nCounter = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Detectors(Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue));
                            }
                            else
                            {
                                nCounter = Convert.ToInt32(udtFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
                            }
                            // The translated code must fit 0 to 255 or Convert.ToByte throws.
                            byteRequest[nIndex++] = Convert.ToByte(nCounter);

                            ////the byte 4 for address has been skipped(always 0)
                            byteRequest[nIndex++] = 0;

                            /////Alarm System -1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue);
                            
                            ////the byte 6 for address has been skipped(always 0)
                            byteRequest[nIndex++] = 0;

                            /////Pre-signal - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PreSignalEnabled.strFeatureValue);

                            /////PAS Active - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].PASEnabled.strFeatureValue);

                            /////Walktest   - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].DeviceWalktestable.strFeatureValue);

                            /////loopID -1 byte
                            byteRequest[nIndex++] = Convert.ToByte(1);

                            // A non-empty custom label is sent as its own text; otherwise the
                            // blank constant is sent. The two bytes before the label are 1 either
                            // way.
                            if (udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                ////device is programmed with new ECS file
                                byteRequest[nIndex++] = 1; //---0 not programmed, 1 programmed

                                ////the byte 11 for address has been skipped(always 1)
                                byteRequest[nIndex++] = 1;

                                byteTempStatus = encoding.GetBytes(udtFACP.deviceConfigData.detector[i].CustomLabel.strFeatureValue);

                                int nlen = byteTempStatus.Length;

                                // At most 21 label bytes are copied, so a longer label is cut to
                                // the field width and the record length stays the same.
                                if (byteTempStatus.Length != 0)
                                {
                                    // Copies at most 21 bytes; for example a 25-character label
                                    // sends only its first 21.
                                    for (int j = 0; j < byteTempStatus.Length && j < 21; j++)
                                    {
                                        byteRequest[nIndex++] = byteTempStatus[j];
                                    }
                                }
                                // A short label is padded to 21 with spaces; for example a 5-byte
                                // label gets 16 spaces, so the label field is always 21 bytes.
                                if (byteTempStatus.Length < 21)
                                {
                                    for (int j = byteTempStatus.Length; j < 21; j++)
                                    {
                                        // pad the label with spaces
                                        byteRequest[nIndex++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[nIndex++] = 1;

                                //the byte 11 for address has been skipped(always 1)
                                byteRequest[nIndex++] = 1;


                                // For a configured point without a label the blank constant fills
                                // the label field.
                                byteTempStatus = encoding.GetBytes(strCustomLabel);
                                if (byteTempStatus.Length != 0)
                                {
                                    for (int j = 0; j < byteTempStatus.Length; j++)
                                    {
                                        byteRequest[nIndex++] = byteTempStatus[j];
                                    }
                                }
                            }

                            /////ZONE NUMBERS
                            ///     zone1
                            if (udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[nIndex++] = 0xFF;
                            else
                            {
                                // Zone numbers are parsed as decimal bytes, so they must lie
                                // between 0 and 255.
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone1.strFeatureValue);
                            }

                            //----zone2
                            if (udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue != null && 
                                udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone2.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;


                            ///    zone3
                            if (udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue != null && 
                                udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone3.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;


                            ///    zone4
                            if (udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone4.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;



                            ///    zone5
                            if (udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue != null &&
                                udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.detector[i].Zone5.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;
                        }
                        else
                        {
                            /////Status-detector - 1 byte
                            byteRequest[nIndex++] = 0;

                            /////Detector type - 1 byte
                            byteRequest[nIndex++] = 4;

                            ////the byte 4 for address has been skipped(always 0)
                            byteRequest[nIndex++] = 0;

                            /////Alarm System -1 byte
                            byteRequest[nIndex++] = 0;

                            /////Alarm System -1 byte
                            byteRequest[nIndex++] = 1;

                            /////Pre-signal - 1 byte
                            byteRequest[nIndex++] = 0;

                            /////PAS Active - 1 byte
                            byteRequest[nIndex++] = 0;

                            /////Walktest   - 1 byte
                            byteRequest[nIndex++] = 1;

                            /////loopID -1 byte
                            byteRequest[nIndex++] = Convert.ToByte(0);

                            /////device is programmed with new ECS file
                            byteRequest[nIndex++] = 1; //---0 not programmed, 1 programmed

                            ////only 1 test descriptor will have  - 1 byte
                            byteRequest[nIndex++] = 1;

                            //prepare the custom label
                            byteTempStatus = encoding.GetBytes(strCustomLabel);
                            // The label field of the default record is the blank constant.
                            if (byteTempStatus.Length != 0)
                            {
                                for (int j = 0; j < byteTempStatus.Length; j++)
                                {
                                    byteRequest[nIndex++] = byteTempStatus[j];
                                }
                            }

                            /////ZONE NUMBERS
                            ///     zone1
                            byteRequest[nIndex++] = Convert.ToByte(0);

                            //----zone2
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone3
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone4
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone5
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);
                        }
                    }//end for loop
                    #endregion block detector packet
                }

                else  //module packet
                {
                    #region block module packet

                    // Module records follow the same layout rules as detectors, with two bytes
                    // fewer before the label.
                    int nCounter = 0;
                    int nStart  = 0;
                    int nEnd    = 0;

                    byte[] byteTempStatus = new byte[21];

                    int nIndex = 3;
                    
                    // With firmware value 6, module packets are numbered 4 to 6 and use fixed
                    // ranges of 33 points each.
                    if (ProtocolManager.iFirmwareVer_For_Panels == 6)
                    {
                        if (intPacketNumber == 4)
                        {
                            nStart = 0;
                            nEnd = 33;
                        }
                        else if (intPacketNumber == 5)
                        {
                            nStart = 33;
                            nEnd = 66;
                        }
                        else if (intPacketNumber == 6)
                        {
                            nStart = 66;
                            nEnd = 99;
                        }
                    }
                    else
                    {                    
                        // For other firmware values module packets 1 and 2 use the configured
                        // ranges; any other number writes no records.
                        if (intPacketNumber == 1)
                        {
                            nStart = iLengthArray[0];
                            nEnd = iLengthArray[1];
                        }
                        else if (intPacketNumber == 2)
                        {
                            nStart = iLengthArray[2];
                            nEnd = iLengthArray[3];
                        }
                    }

                    for (int i = nStart; i < nEnd; i++)
                    {
                        // As with detectors, a non-empty address marks the slot as configured.
                        if (udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null &&
                            udtFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue.Length > 0)
                        {
                            /////Status-detector - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Status.strFeatureValue);

                            /////Module type - 1 byte
                            nCounter = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);

                            // for undefined module, use type 32
                            if (nCounter == 63)
                            {
                                // 32 is sent as is on every firmware; it skips the translation
                                // that other codes get on firmware 3 and 1.
                                nCounter = 32;
                            }
                            else
                            {
                                // Translation by firmware value as for detectors; for example a
                                // stored 40 becomes 30 on firmware 3 and stays 40 on firmware 6.
                                if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                                {
                                    nCounter = version_3_xTypesModules(Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue));
                                }
                                else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                                {
                                    nCounter = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Modules(Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue));
                                }
                                else
                                {
                                    nCounter = Convert.ToInt32(udtFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
                                }
                            }
                            byteRequest[nIndex++] = Convert.ToByte(nCounter);

                            ////the byte 4 for address has been skipped(always 0)
                            byteRequest[nIndex++] = 0;

                            /////pre-signal - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PreSignalEnabled.strFeatureValue);

                            /////pas active - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].PASEnabled.strFeatureValue);

                            /////Silenceable - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceSilenceable.strFeatureValue);

                            /////walktest   - 1 byte
                            byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].DeviceWalktestable.strFeatureValue);
                            
                            // As with detectors, a non-empty label is sent as its text and
                            // otherwise the blank constant; the two bytes before it are 1 either
                            // way.
                            if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue.Length > 0)
                            {
                                /////device is programmed with new ECS file
                                byteRequest[nIndex++] = 1; //---0 not programmed, 1 programmed

                                ////the byte 11 for address has been skipped(always 1)
                                byteRequest[nIndex++] = 1;
                                
                                if (udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue == null)
                                {
                                    udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue = "                     ";
                                }

                                // Non-ASCII characters do not map to plain ASCII bytes; each ASCII
                                // character becomes one byte.
                                byteTempStatus = encoding.GetBytes(udtFACP.deviceConfigData.module[i].CustomLabel.strFeatureValue);

                                int nlen = byteTempStatus.Length;

                                if (byteTempStatus.Length != 0)
                                {
                                    // Stops at 21 bytes even for a longer label.
                                    for (int j = 0; j < byteTempStatus.Length && j < 21; j++)
                                    {
                                        byteRequest[nIndex++] = byteTempStatus[j];
                                    }
                                }
                                // Pads or cuts the module label to 21 bytes, the same way as for
                                // detectors.
                                if (byteTempStatus.Length < 21)
                                {
                                    for (int j = byteTempStatus.Length; j < 21; j++)
                                    {
                                        // pad the label with spaces
                                        byteRequest[nIndex++] = 0x20;
                                    }
                                }
                            }
                            else
                            {
                                byteRequest[nIndex++] = 1;

                                //the byte 11 for address has been skipped(always 1)
                                byteRequest[nIndex++] = 1;


                                // A configured module without a label gets the blank constant as
                                // its label field.
                                byteTempStatus = encoding.GetBytes(strCustomLabel);
                                if (byteTempStatus.Length != 0)
                                {
                                    for (int j = 0; j < byteTempStatus.Length; j++)
                                    {
                                        byteRequest[nIndex++] = byteTempStatus[j];
                                    }
                                }
                            }

                            /////ZONE NUMBERS
                            ///     zone1
                            if (udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue.Length == 0)
                                byteRequest[nIndex++] = 0xFF;
                            else
                            {
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone1.strFeatureValue);
                            }

                            //----zone2
                            if (udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone2.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;


                            ///    zone3
                            if (udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone3.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;


                            ///    zone4
                            if (udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue != null && 
                                udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue.Length > 0)
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone4.strFeatureValue);
                            else
                                byteRequest[nIndex++] = 0xFF;



                            ///    zone5
                            if (udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue != null &&
                                udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue.Length > 0)
                            {
                                byteRequest[nIndex++] = Convert.ToByte(udtFACP.deviceConfigData.module[i].Zone5.strFeatureValue);
                            }
                            else
                                byteRequest[nIndex++] = 0xFF;
                        }
                        else
                        {
                            /////Status-detector - 1 byte
                            byteRequest[nIndex++] = 0;

                            /////Module type - 1 byte
                            int iTypecodeVal = 0;
                            if (ProtocolManager.iFirmwareVer_For_Panels == 3)
                            {
                                iTypecodeVal = version_3_xTypesModules(32);
                            }
                            else if (ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                iTypecodeVal = PacketConstruction9600_2x.changeTypeCodesFor_2_X_Version_Modules(32);
                            }
                            else
                            {
                                iTypecodeVal = 32;
                            }
                            byteRequest[nIndex++] = Convert.ToByte(iTypecodeVal);

                            ////the byte 4 for address has been skipped(always 0)
                            byteRequest[nIndex++] = 0;

                            /////Preregnal - 1 byte
                            byteRequest[nIndex++] = 0;

                            /////PAS-1 byte
                            byteRequest[nIndex++] = 0;

                            /////alarm-1 byte
                            byteRequest[nIndex++] = 1;

                            ////walktest-1 byte
                            byteRequest[nIndex++] = 1;

                            /////device is programmed with new ECS file
                            byteRequest[nIndex++] = 1; //---0 not programmed, 1 programmed

                            ////custom label
                            byteRequest[nIndex++] = 1;

                            /////Custom Label
                            byteTempStatus = encoding.GetBytes(strCustomLabel);
                            // The label field of the default record is the blank constant.
                            if (byteTempStatus.Length != 0)
                            {
                                for (int j = 0; j < byteTempStatus.Length; j++)
                                {
                                    byteRequest[nIndex++] = byteTempStatus[j];
                                }
                            }

                            /////ZONE NUMBERS
                            ///     zone1
                            byteRequest[nIndex++] = Convert.ToByte(0);

                            //----zone2
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone3
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone4
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);

                            ///    zone5
                            byteRequest[nIndex++] = Convert.ToByte(0xFF);
                        }
                    } //---end: loop
                    #endregion block module packet
                }
            }//---end: method
            catch (Exception ex)
            {
                // Catches the parse, conversion and index exceptions from both branches; bytes
                // already written stay in byteRequest.
                return -1;
            }

            // Reached after writing every record in the range, or none if the packet number
            // matched no range.
            return 0;
        }


        /// <summary>
        /// Translates a detector type code for firmware value 3. Codes 1 to 17 stay the same, codes
        /// 18 to 31 all become 4, and anything else (0, negatives, 32 and up) is returned
        /// unchanged. For example 12 gives 12, 25 gives 4, and 40 gives 40.
        /// </summary>
        internal static int version_3_xTypesDetectors(int iTypeCode)
        {
            if (iTypeCode > 0 && iTypeCode < 18)
            {
                return iTypeCode;
            }
            else if (iTypeCode == 20 || iTypeCode == 18)
            {
                // 20 also lies in the range of the next branch, so either branch gives 4 for it.
                return 4;
            }
            else if (iTypeCode > 18 && iTypeCode < 32)
            {
                return 4;
            }

            // Codes outside 1 to 31 fall through unchanged.
            return iTypeCode;
        }

        /// <summary>
        /// Translates a module type code for firmware value 3. Codes 0 to 3 stay the same, codes 32
        /// to 83 are lowered by 10, and every other code is returned unchanged. For example 2 gives
        /// 2, 32 gives 22, 83 gives 73, and 10 or 90 stay as they are.
        /// </summary>
        internal static int version_3_xTypesModules(int iTypeCode)
        {
            if (iTypeCode >= 0 && iTypeCode < 4)
            {
                return iTypeCode;
            }
            else if (iTypeCode >= 32 && iTypeCode < 84)
            {
                // Moves the range 32 to 83 down to 22 to 73.
                return iTypeCode - 10;  
            }
            
            // Codes 4 to 31, 84 and up, and negatives pass through unchanged.
            return iTypeCode;
        }

    }//end class
}
