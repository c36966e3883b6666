/*
 * Static helpers for the configuration tool. They scan a panel configuration for detectors and
 * modules that are tied to a disabled zone. They also pack integers into image byte buffers, read
 * 16-bit values back, and dump byte images to text or binary files under the executable's Log
 * folder. Other helpers encrypt strings, validate MAC text, show message boxes and check the
 * registry. getDeviceAddressesDisabledbyZones refills the two static address lists, so it must run
 * before those lists are read, and createLogFile and SaveImageToDisk both overwrite the shared
 * strLogFileName. An instance carries an address, a port and a TCP connection: InitialisePort
 * opens the connection and DisConnect releases it.
 */
namespace Honeywell.Zenvefen.PSTools.Globals
{
 using System;
 using System.Collections;
 using System.Collections.Generic;
 using System.Linq;
 using System.Text;
 using System.Windows.Forms;
 using System.IO;
 using System.Text.RegularExpressions;
 using Honeywell.Zenvefen.PKPlus.Panel;
 using Microsoft.Win32;
 using System.Reflection;
 using System.Net.Sockets;
 /// <summary>
 /// Summary description for Shared.
 /// </summary>
 public class Shared
 {
  public static bool isSystemProgrammingUploadSuccessfull = false;
  public static int intMaxZone = 19; //Max value of valid zone in Detector/Module configuration
  /// <summary>
  /// Full path of the current packet log file, shared by every caller; createLogFile and
  /// SaveImageToDisk each replace it with a path under the Log folder.
  /// </summary>
  public static string strLogFileName;
  /// <summary>
  /// Folder name with both separators included, so it can be appended directly to the executable's
  /// directory and then followed by a file name.
  /// </summary>
  public static string LOG = @"\Log\";
  public static int GlobalNodeId;

  /// <summary>
  /// Per-instance connection state: InitialisePort sets both fields and DisConnect clears them.
  /// </summary>
  private Stream objTCPStream;
  private TcpClient tcpclnt;

  /// <summary>
  /// Caption used for every message box shown by showErrorMessage.
  /// </summary>
  private static string strHeader = "FS-Tools";
  public static string ErrorCode_500 = "CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
  public static string Error_CorrId_Null = "Unable to perform operation because of mentioned possible reasons.\n1. You may not be connected to the internet. Please check the internet\n2. CLSS Server could be down.Please contact Support team.";

  //To Display Addressable / Digital Module if Disabled using Zones
  public static ArrayList arListDetAddressesDisabledbyZones = new ArrayList();
  /// <summary>
  /// Both lists hold device address strings. They are replaced with new instances on every
  /// getDeviceAddressesDisabledbyZones call, so a reference taken before a call keeps the old
  /// contents.
  /// </summary>
  public static ArrayList arListModAddressesDisabledbyZones = new ArrayList();

  /// <summary>
  /// Connection target read by InitialisePort; set IPAddress and PortNumber before connecting.
  /// </summary>
  public string IPAddress
  {
      get { return strIpAddress; }
      set { strIpAddress = value; }
  }

  public int PortNumber
  {
      get { return intPortNumber; }
      set { intPortNumber = value; }
  }

  public static string ExportFilePath { get; set; }

  #region Encrypt; Decrypt

  /// <summary>
  /// Anchored pattern for six hex pairs. Each separator is matched on its own, so a string with
  /// mixed separators such as 00:1A-2B:3C:4D:5E also matches.
  /// </summary>
  private static string MAC_PATTERN = "^([0-9A-Fa-f]{2}[:-]){5}([0-9A-Fa-f]{2})$";
  public static string strSecretCodeString = string.Empty;
  public static string strMacAddress = string.Empty;
  string strIpAddress = string.Empty;
  int intPortNumber = 0;
        /// <summary>
        /// Function to Identify Analog Detectors/Digital Modules which are disabled because of disabled Zones
        /// </summary>
        /// <param name="objFACP"></param>
        /// <returns> -1 in case of failure 0 in case of success</returns>
        public static int getDeviceAddressesDisabledbyZones(FACP objFACP)
        {
            // Runs in two passes: first it collects the indexes of disabled zones as strings, then
            // it reports every detector or module whose zone fields contain one of those strings.
            // It returns 0 when both passes finish; any exception in the device passes returns -1,
            // and the lists may then be partly filled.
            try
            {
                int intArrayLengthAll = 0;
                int intEnablVal = 0;
                // Fresh lists on each call, so results from an earlier panel never mix with this
                // one.
                arListDetAddressesDisabledbyZones = new ArrayList();
                arListModAddressesDisabledbyZones = new ArrayList();
                List<string> arrListDisableZones = new List<string>();

                // The loop bound is inclusive, so this checks zones 0..50 (51 entries) for a 9050
                // panel and 0..100 (101 entries) otherwise, and always stops at the array length.
                if (objFACP is Facp9050) intArrayLengthAll = 50;
                else intArrayLengthAll = 100;

                for (int intZoneIndex = 0; intZoneIndex <= intArrayLengthAll; intZoneIndex++)
                {
                    // A zone whose enable flag fails to parse is skipped here instead of aborting
                    // the whole scan.
                    try
                    {
                        if (intZoneIndex < objFACP.systemConfigData.inputOutput.zone.Length)
                        {

                            // An empty flag counts as enabled; only a value that parses to 0 marks
                            // the zone disabled.
                            if (!string.IsNullOrEmpty(objFACP.systemConfigData.inputOutput.zone[intZoneIndex].zoneEnabled.strFeatureValue))
                            {
                                intEnablVal = Convert.ToInt32(objFACP.systemConfigData.inputOutput.zone[intZoneIndex].zoneEnabled.strFeatureValue);
                                if (intEnablVal == 0)
                                    arrListDisableZones.Add(intZoneIndex.ToString());
                            }
                        }
                    }
                    catch { }
                }
                int intArrayLengthMcp = 0;
                #region Dector Configuration
                // A detector takes part only if it has a non-empty address; its zone fields are
                // never read otherwise.
                for (int intCount = 0; intCount < objFACP.deviceConfigData.detector.Length; intCount++)
                {
                    if (!string.IsNullOrEmpty(objFACP.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValue) &&
                        objFACP.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValue.Length > 0)
                    {
                            // This variable holds the detector's device type code, parsed from the
                            // type field. A type value that does not parse throws and ends the
                            // method with -1.
                            intArrayLengthMcp = Convert.ToInt32(objFACP.deviceConfigData.detector[intCount].DeviceTypeDescription.strFeatureValue);
                        switch (intArrayLengthMcp)
                        {
                            // These four types keep their zones in the fireCO sub-structure, with
                            // five zones each for CO, Photo and Heat, and all fifteen are checked.
                            // Any other type uses the five top-level zone fields.
                            case (int)EDeviceIds.CO_DETECTOR:
                            case (int)EDeviceIds.FIRECOMBO_DETECTOR:
                            case (int)EDeviceIds.PHOTO_DETECTOR:
                            case (int)EDeviceIds.HEAT_DETECTOR:
                                if (arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.CO.Zone1.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.CO.Zone2.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.CO.Zone3.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.CO.Zone4.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.CO.Zone5.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Photo.Zone1.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Photo.Zone2.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Photo.Zone3.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Photo.Zone4.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Photo.Zone5.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Heat.Zone1.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Heat.Zone2.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Heat.Zone3.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Heat.Zone4.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].fireCO.Heat.Zone5.strFeatureValue))
                                {
                                    // Adds the address once per detector, even when several of its
                                    // zones are disabled.
                                    arListDetAddressesDisabledbyZones.Add(objFACP.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValue);
                                }

                                break;

                            default:
                                if (arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].Zone1.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].Zone2.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].Zone3.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].Zone4.strFeatureValue) ||
                                    arrListDisableZones.Contains(objFACP.deviceConfigData.detector[intCount].Zone5.strFeatureValue))
                                {
                                    arListDetAddressesDisabledbyZones.Add(
                                        objFACP.deviceConfigData.detector[intCount].DeviceAddress.strFeatureValue);
                                }
                                break;
                        }

                    }
                }
                #endregion
                #region Module Configuration

                // Modules are filtered only by a non-empty address, with no device-type split; all
                // five top-level zones are compared.
                for (int intCount = 0; intCount < objFACP.deviceConfigData.module.Length; intCount++)
                {
                    if (!string.IsNullOrEmpty(objFACP.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue))
                    {
                            if (arrListDisableZones.Contains(objFACP.deviceConfigData.module[intCount].Zone1.strFeatureValue) ||
                                arrListDisableZones.Contains(objFACP.deviceConfigData.module[intCount].Zone2.strFeatureValue) ||
                                arrListDisableZones.Contains(objFACP.deviceConfigData.module[intCount].Zone3.strFeatureValue) ||
                                arrListDisableZones.Contains(objFACP.deviceConfigData.module[intCount].Zone4.strFeatureValue) ||
                                arrListDisableZones.Contains(objFACP.deviceConfigData.module[intCount].Zone5.strFeatureValue))
                            {
                                arListModAddressesDisabledbyZones.Add(objFACP.deviceConfigData.module[intCount].DeviceAddress.strFeatureValue);
                            }
                        }
                }
                #endregion
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public static string Encrypt(string clearText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // Text is taken as UTF-16, two bytes per character, and Decrypt decodes with the same
            // encoding.
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (System.Security.Cryptography.Aes encryptor = System.Security.Cryptography.Aes.Create())
            {
                // Key and IV come from one PBKDF2 stream: the first 32 bytes give the AES-256 key
                // and the next 16 the IV. Decrypt repeats this exactly, so the two methods must
                // change together.
                System.Security.Cryptography.Rfc2898DeriveBytes pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(EncryptionKey, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, encryptor.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the crypto stream flushes the final padded block before
                        // ms.ToArray. For example, "abc" becomes 6 bytes, is padded to one 16-byte
                        // block, and gives 24 Base64 characters.
                        cs.Close();
                    }
                    clearText = Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }

        public static bool validateMAC(string mac)
        {
            // Case-insensitive whole-string match; a null argument makes Match throw instead of
            // returning false.
            Regex regex = new Regex(MAC_PATTERN, RegexOptions.IgnoreCase);
            return regex.Match(mac).Success;
        }

        public static string Decrypt(string cipherText)
        {
            string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
            // Input that is not valid Base64 throws a FormatException here, before any decryption.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (System.Security.Cryptography.Aes encryptor = System.Security.Cryptography.Aes.Create())
            {
                System.Security.Cryptography.Rfc2898DeriveBytes pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(EncryptionKey, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, encryptor.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        // Final padding is checked when the stream closes, so ciphertext made with
                        // another key or damaged data fails here with a CryptographicException.
                        cs.Close();
                    }
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return cipherText;
        }


        #endregion

        #region common function
        //-------------------------------------------------------------------------
        // FUNCTION     :   InsertMSBAndLSB
        // DESCRIPTION  :   The function converts an integer into bytes (MSB and LSB) and stores into buffer based
        //                  on the isLittleEndian flag e.g. byte 0 in MCP has LSB byte in lower order and MSB
        //                  in higher order. The rest of boards including PC has MSB in low order and LSB in
        //                  high order. This function will be used by FillImageBufferBuilt for filling MCP
        //                  image buffer.
        // INPUT(S)     :   word- contains the 4, 2, 1 byte data to be inserted into buffer at offset (Hexadecimal)
        //                  buffer - buffer where the data has to be inserted
        //                  offset - location value to be inserted
        //                  IsLittleEndian - true if LSB is going to present in the low order
        // OUTPUT       :   true if success false otherwise
        // NOTE(S)      :   None.
        //-------------------------------------------------------------------------
        public static bool InsertMSBAndLSB(long word, ref byte[] buffer, int offset, bool IsLittleEndian)
        {
            // The parameter is overwritten, so this method always writes low byte first, whatever
            // the caller passes.
            IsLittleEndian = true;
            System.Boolean bResult = true;
            ushort uMSB_1, uMSB_2, uLSB_1, uLSB_2;            
            uint intStartLoc;
            bool bIsWord = false;

            // Decide whether the Word is Byte/16Bit/32Bit
            if ((word > 65535))
            {              
                // Values above 65535 are split into four bytes. For 0x12345678 this gives
                // uMSB_1=0x12, uMSB_2=0x34, uLSB_1=0x56 and uLSB_2=0x78; bits above 32 are dropped
                // by the masks.
                uMSB_1 = (ushort)(((uint)(word & (long)0XFF000000)) / 0x1000000 & (uint)(0X000000FF));
                uMSB_2 = (ushort)(((uint)(word & (long)0X00FF0000)) / 0x10000 & (uint)(0X000000FF));
                bIsWord = true;
            }
            else
            {
                // Values up to 65535 take only two bytes, so the upper pair is zeroed and never
                // written.
                uMSB_1 = 0;
                uMSB_2 = 0;
            }
            uLSB_1 = (ushort)(((uint)(word & (long)0X0000FF00)) / 0x100 & (uint)(0X000000FF));
            uLSB_2 = (ushort)((uint)(word & (long)0X000000FF & (uint)(0X000000FF)));
            try
            {
                intStartLoc = 0;
                //Insert LSB bytes
                if (IsLittleEndian)
                {                 
                    // Low-byte-first layout: 0x12345678 is written as 78 56 34 12 from offset, and
                    // 300 (0x012C) as 2C 01.
                    buffer[offset] = Convert.ToByte(uLSB_2);
                    buffer[offset + 1] = Convert.ToByte(uLSB_1);
                    if (bIsWord == true)
                    {
                        // The upper two bytes are written only if the buffer reaches offset+3;
                        // otherwise they are silently dropped and the call still returns true.
                        if (buffer.Length > offset + 3)
                        {
                            buffer[offset + 2] = Convert.ToByte(uMSB_2);
                            buffer[offset + 3] = Convert.ToByte(uMSB_1);
                        }
                    }
                }
                //Insert MSB bytes
                else
                {
                    if (bIsWord == true)
                    {                      
                        buffer[offset + intStartLoc] = Convert.ToByte(uMSB_1);
                        intStartLoc = intStartLoc + 1;
                        buffer[offset + intStartLoc] = Convert.ToByte(uMSB_2);
                        intStartLoc = intStartLoc + 1;
                    }                 
                    buffer[offset + intStartLoc] = Convert.ToByte(uLSB_1);
                    intStartLoc = intStartLoc + 1;
                    buffer[offset + intStartLoc] = Convert.ToByte(uLSB_2);
                }
            }
            catch (Exception ex)
            {
                // bResult is only cleared just before the rethrow, so a normal return is always
                // true and failures reach the caller as exceptions.
                bResult = false;
                throw ex;
            }
            return bResult;
        }
        /// <summary>
        /// Same packing as InsertMSBAndLSB, except that the IsLittleEndian argument is used as
        /// given, so both layouts are reachable.
        /// </summary>
        public static bool InsertMSBAndLSB_Zones(long word, ref byte[] buffer, int offset, bool IsLittleEndian)
        {
            bool bResult = true;
            ushort uMSB_1, uMSB_2, uLSB_1, uLSB_2;
            uint intStartLoc;
            bool bIsWord = false;

            // Decide whether the Word is Byte/16Bit/32Bit
            if ((word > 65535))
            {
                uMSB_1 = (ushort)(((uint)(word & (long)0XFF000000)) / 0x1000000 & (uint)(0X000000FF));
                uMSB_2 = (ushort)(((uint)(word & (long)0X00FF0000)) / 0x10000 & (uint)(0X000000FF));
                bIsWord = true;
            }
            else
            {
                uMSB_1 = 0;
                uMSB_2 = 0;
            }
            uLSB_1 = (ushort)(((uint)(word & (long)0X0000FF00)) / 0x100 & (uint)(0X000000FF));
            uLSB_2 = (ushort)((uint)(word & (long)0X000000FF & (uint)(0X000000FF)));
            try
            {
                intStartLoc = 0;
                //Insert LSB bytes
                if (IsLittleEndian)
                {
                    buffer[offset] = Convert.ToByte(uLSB_2);                    
                    buffer[offset + 1] = Convert.ToByte(uLSB_1);
                    if (bIsWord == true)
                    {
                        if (buffer.Length > offset + 3)
                        {
                            buffer[offset + 2] = Convert.ToByte(uMSB_2);                          
                            buffer[offset + 3] = Convert.ToByte(uMSB_1);
                        }
                    }
                }
                //Insert MSB bytes
                else
                {
                    // High-byte-first layout: 0x12345678 is written as 12 34 56 78 and 300 as 01
                    // 2C. Here the four-byte case has no length check, so a short buffer throws
                    // IndexOutOfRangeException.
                    if (bIsWord == true)
                    {                        
                        buffer[offset + intStartLoc] = Convert.ToByte(uMSB_1);

                        intStartLoc = intStartLoc + 1;
                        buffer[offset + intStartLoc] = Convert.ToByte(uMSB_2);

                        intStartLoc = intStartLoc + 1;
                    }
             
                    buffer[offset + intStartLoc] = Convert.ToByte(uLSB_1);
                    intStartLoc = intStartLoc + 1;
                    buffer[offset + intStartLoc] = Convert.ToByte(uLSB_2);
                }
            }
            catch (Exception ex)
            {
                bResult = false;
                throw ex;
            }
            return bResult;
        }
        /// <summary>
        /// currentIndex points at the last byte already filled. On return it points at the last
        /// padding byte written.
        /// </summary>
        public static void AlignHalfword(int noBytes, ref byte[] arrImgObject, byte value, ref int currentIndex)
        {
            try
            {
                // Filling starts one past the current position. With currentIndex 9 and noBytes 3,
                // indexes 10, 11 and 12 get the value and currentIndex ends at 12.
                currentIndex = currentIndex + 1;
                int tempEndIndex = noBytes + currentIndex;
                for (int tempIndex = currentIndex; tempIndex < tempEndIndex; tempIndex++)
                {
                    arrImgObject[tempIndex] = value;
                    currentIndex = currentIndex + 1;
                }
                // The loop leaves currentIndex one past the last write, so this step restores the
                // last-filled convention. With noBytes 0 the index ends where it began.
                currentIndex = currentIndex - 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //-------------------------------------------------------------------------
        // FUNCTION         :   createLogFile
        // DESCRIPTION      :   The function creates the log folder (if not exists) and sets the log file name.
        // INPUT(S)         :   fileName - log file name
        //                      boardType - device where the protocol failed
        // NOTE(S)          :   None.
        //-------------------------------------------------------------------------
        public static void createLogFile(string fileName, string boardType)
        {
            // Only the folder is created; the file itself is not opened here, just named as
            // Log\packets_<boardType>_<fileName>.txt under the executable's directory.
            strLogFileName = Path.GetDirectoryName(Application.ExecutablePath) + LOG;
            if (!Directory.Exists(strLogFileName))
                Directory.CreateDirectory(strLogFileName);
            strLogFileName = strLogFileName + "packets_" + boardType.ToString() + "_" + fileName + ".txt";
        }

        //-------------------------------------------------------------------------
        // FUNCTION     :   convertBytesPanelQuery
        // DESCRIPTION  :   this function is used to convert the two consecutive bytes of the given input byte array
        //                  into a single value as integer.
        // INPUT(S)     :   byteRequest - input byte array from where the two bytes has to be picked up for conversion
        //                  byteIndex - location to start for converting the bytes
        // OUTPUT       :   returns a convert integer
        // NOTE(S)      :   byteIndex is zero based hence REMARK: bytes indexing from 0 till N-1
        //-------------------------------------------------------------------------
        public static int convertBytesPanelQuery(byte[] byteRequest, int byteIndex)
        {
            // First byte is the high byte: bytes 0x01, 0x2C at byteIndex give 300. Both byteIndex
            // and byteIndex+1 must lie inside the array.
            int intConvertedValue = byteRequest[byteIndex] << 8 | byteRequest[byteIndex + 1];
          
            return intConvertedValue;
        }

        public static int convertBytes(byte[] byteRequest, int byteIndex)
        {
            byte[] byteConverted = new byte[2];
            // First byte is the low byte, the reverse of convertBytesPanelQuery: bytes 0x2C, 0x01
            // at byteIndex give 300.
            byteConverted[0] = Convert.ToByte(byteRequest[byteIndex + 1]);
            byteConverted[1] = Convert.ToByte(byteRequest[byteIndex]);

            int intConvertedValue = (byteConverted[0]) << 8 | (byteConverted[1]);
            
            return intConvertedValue;
        }

        //Overload used when byteRequest is of type arraylist
        public static int convertBytes(ArrayList arrbyteRequest, int byteIndex)
        {
            byte[] byteRequest = new byte[2];
            // Elements are converted with Convert.ToByte, so boxed integers from 0 to 255 are
            // accepted and larger values throw an OverflowException.
            byteRequest[0] = Convert.ToByte(arrbyteRequest[byteIndex + 1]);
            byteRequest[1] = Convert.ToByte(arrbyteRequest[byteIndex]);

            int intConvertedValue = (byteRequest[0]) << 8 | (byteRequest[1]);

            return intConvertedValue;
        }

        public static void closeLogFile()
        {
        }


        //-------------------------------------------------------------------------
        // FUNCTION     :   SaveImageToDisk
        // DESCRIPTION  :   The function creates a Text file with the Device image array output to the 
        // [txtFileName.txt. This function is to be used to check the bytes in the image array.
        // INPUT(S)     :   txtFileName - contains the Text File name 
        //                  arraylistImage - contains the IMAGE   
        // OUTPUT       :   true if success false otherwise
        // NOTE(S)      :   None.
        //-------------------------------------------------------------------------
        public static bool SaveImageToDisk(string txtFileName, byte[] arraylistImage, bool IsLineNoReq)
        {
            bool bytRetVal = true;
            StreamWriter objSW = null;

            try
            {
                // Also replaces the shared strLogFileName, so afterwards it names this image dump,
                // not an earlier packet log.
                strLogFileName = Path.GetDirectoryName(Application.ExecutablePath) + LOG;
                if (!Directory.Exists(strLogFileName))
                    Directory.CreateDirectory(strLogFileName);
                strLogFileName = strLogFileName + "packets_" + txtFileName + ".txt";
                // StreamWriter with a path overwrites any existing file of the same name.
                objSW = new StreamWriter(strLogFileName);
                objSW.WriteLine("*********** Started on " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
                for (int i = 0; i < arraylistImage.Length; i++)
                {
                    // Bytes are written as decimal values, one per line. With line numbers, the
                    // count is 1-based, so the first byte prints as "Byte: 1 = ...".
                    if (IsLineNoReq)
                        objSW.WriteLine("Byte: " + (i + 1) + " = " + arraylistImage[i].ToString());
                    else
                        objSW.WriteLine(arraylistImage[i].ToString());
                }
                objSW.WriteLine("*********** Completed on " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
                objSW.Close();
            }
            catch (IOException ex)
            {
                // Only IOException is caught, and it is rethrown, so a normal return is always
                // true.
                bytRetVal = false;
                throw ex;
            }
            finally
            {
                if (objSW != null)
                    objSW.Dispose();
                objSW = null;
            }
            return bytRetVal;
        }

        //-------------------------------------------------------------------------
        // FUNCTION         :   Show Error MessageBox
        // DESCRIPTION      :   The function shows MessageBox based on the input string, message box button and message box icon.
        // INPUT(S)         :   strMessage - Message to be displayed
        //                  :   objMsgBtn - messagebox button definition
        //                  :   objMsgIcon-messagebox icon
        //-------------------------------------------------------------------------
        public static DialogResult showErrorMessage(string strMessage, MessageBoxButtons objMsgBtn, MessageBoxIcon objMsgIcon)
        {
            // Returns the button the user pressed, so callers can branch on answers such as Yes or
            // No.
            DialogResult objMessageReply = MessageBox.Show(strMessage, strHeader, objMsgBtn, objMsgIcon);
            return objMessageReply;
        }

        //-------------------------------------------------------------------------
        // FUNCTION     :   SaveBinaryImageToDisk
        // DESCRIPTION  :   The function creates a Binary file with the Device image array output to the 
        // [txtFilePath.bin. 
        // INPUT(S)     :   txtFilePath - contains the Binary File name 
        //                  arraylistImage - contains the IMAGE   
        // OUTPUT       :   true if success false otherwise
        // NOTE(S)      :   None.
        //-------------------------------------------------------------------------
        public static bool SaveBinaryImageToDisk(string txtFilePath, byte[] IMG_CFG_STRUCT)
        {
            bool bytRetVal = true;
            FileStream fileStream = null;
            try
            {
                // FileMode.Create makes a new file or truncates an existing one.
                fileStream = new FileStream(txtFilePath, FileMode.Create, FileAccess.ReadWrite);
                // A null image still leaves an empty file on disk and returns true.
                if (IMG_CFG_STRUCT != null)
                {
                    for (int i = 0; i < IMG_CFG_STRUCT.Length; i++)
                    {
                        fileStream.WriteByte(Convert.ToByte(IMG_CFG_STRUCT[i]));
                    }
                }
                fileStream.Close();

            }
            catch (IOException)
            {
                // Only IOException gives false; exceptions outside that type, such as
                // UnauthorizedAccessException, still propagate to the caller.
                bytRetVal = false;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Dispose();
                fileStream = null;
            }
            return bytRetVal;
        }

        //-------------------------------------------------------------------------
        // FUNCTION     :   IsControlModule
        // DESCRIPTION  :   The function checks whether the given module is a control module or not
        // INPUT(S)     :   iDeviceID - device type 
        // OUTPUT       :   true if control module else false
        // NOTE(S)      :   None.
        //-------------------------------------------------------------------------
        public static bool IsControlModule(int iDeviceID)
        {
            bool bRetVal = false;
            try
            {
                // An inclusive range over enum values, so the result depends on every
                // control-module id lying between these two members in EDeviceIds.
                if (iDeviceID >= (int)EDeviceIds.SIGNAL_SILENCE && iDeviceID <= (int)EDeviceIds.ZONE10_SINGLE_CLASS_BASE)
                    bRetVal = true;
                else
                    bRetVal = false;

                return bRetVal;
            }
            catch
            {
                return bRetVal;
            }
        }

        public static string ByteArrayToString(byte[] ba)
        {
            // Each byte becomes two lowercase hex digits and a space, so {0x0A, 0xFF} gives "0a ff
            // " with a trailing space; a null array throws.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2} ", b);
            return hex.ToString();
        }

        /// <summary>
        /// This function connects to panel by  using tcp protocol
        /// </summary>
        /// <param name="iReadTimeout">Read timeout</param>
        /// <returns>True if initialised false otherwise</returns>
        private Boolean InitialisePort(int iReadTimeout)
        {
            bool bRetVal = true;
            try
            {
                // A new client is made on each call; ReceiveTimeout and SendTimeout are in
                // milliseconds.
                tcpclnt = new TcpClient();
                tcpclnt.ReceiveTimeout = iReadTimeout;
                tcpclnt.SendTimeout = 50;
                tcpclnt.Connect(IPAddress, PortNumber);
                objTCPStream = tcpclnt.GetStream();

            }
            catch (Exception)
            {
                // Any failure to connect or to get the stream returns false instead of throwing;
                // the fields may then hold a client with no stream.
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// disconnects from the panel
        /// </summary>
        private void DisConnect()
        {
            try
            {
                // Nothing is closed unless the stream is set and the client still reports a
                // connection.
                if (objTCPStream != null)
                    if (tcpclnt.Connected)
                    {
                        // The stream reference is cleared first, so a later call with the stream
                        // null does nothing.
                        objTCPStream = null;
                        tcpclnt.Close();
                    }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This function checks the Adobe is installed or not.
        /// </summary>
        public static bool IsAdobeReaderInstalled()
        {
            var IsAdobeInstalled = false;

            try
            {
                var hklm = Registry.LocalMachine;
                var software = hklm.OpenSubKey("Software");
                if (software == null) return false;

                RegistryKey adobe = null;
                // On a 64-bit OS the 32-bit registry view is checked first; the normal Software
                // key is the fallback when that path is missing.
                if (Environment.Is64BitOperatingSystem)
                {
                    var wow6432Node = software.OpenSubKey("Wow6432Node");
                    if (wow6432Node != null)
                        adobe = wow6432Node.OpenSubKey("Adobe");
                }
                if (adobe == null)
                    adobe = software.OpenSubKey("Adobe");
                if (adobe != null)
                {
                    var acrobatReader = adobe.OpenSubKey("Acrobat Reader");
                    if (acrobatReader != null)
                    {
                        var subkeys = acrobatReader.GetSubKeyNames();

                        // An existing reader key counts only when it has at least one subkey.
                        if (subkeys.Any())
                            IsAdobeInstalled = true;
                    }
                    else
                        IsAdobeInstalled = false;
                }
                else
                    IsAdobeInstalled = false;
            }
            catch (Exception)
            {
                // Any registry error gives true, so callers go ahead as if the reader were
                // present.
                IsAdobeInstalled = true;
            }

            return IsAdobeInstalled;
        }
		#endregion
    }
		
	}

//end namespace
