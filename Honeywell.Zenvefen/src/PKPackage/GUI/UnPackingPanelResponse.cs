/*
 * Checks and decodes reply frames that arrive from a panel as byte arrays, and joins multi-packet
 * replies into one array. The int-returning parsers share one code scheme: 0 for success, -1 when
 * the panel rejected the request (0x0F or NAK at byte 12 or 13, or no ACK), -2 for a null array
 * and -3 for an array below the method's minimum length. parseChangeSecretCode adds -100 for a
 * reply with neither ACK nor NAK. Two parsers read the shared static
 * CommunicationConventional.Connectionsettings.intCommModeHelper on every call, so the connection
 * mode must be set before parsing; it changes both the length check and the field offsets.
 * parseCustomData and parseHistoryData turn a reply's length data into a packet count. The
 * formByteArrayFor... builders keep all 65 bytes of the first packet and bytes 1 to 64 of each
 * later one, and trim to a length read from bytes 11 and 12 of the first packet.
 */
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This class contains methods to parse the response byte array received from
    /// panel for each operation.
    /// </summary>
    public class UnPackingPanelResponse
    {
        #region Public Functions

        /// <summary>
        /// parseVerifySecretCodeData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseVerifySecretCodeData(byte[] byteResponse)
        {
            // A null reply is reported as -2 before any index is read.
            if (byteResponse == null)
                return -2;//Validation failuire

            // The 65-byte minimum applies only on RS_232; in any other mode no length is checked,
            // so the array must hold at least 14 bytes for the reads below to succeed.
            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.RS_232)
            {
                if (byteResponse.Length < 65)
                    return -3;
            }

            // ACK at either byte 13 or byte 12 counts as acceptance, so ACK at byte 12 gives 0
            // even when byte 13 holds something else.
            if ((byteResponse[13] == CommunicationConventional.ProtocolManager.ACK) || (byteResponse[12] == CommunicationConventional.ProtocolManager.ACK))
            {
                return 0; //Password is OK
            }
            else if (byteResponse[13] == (byte)0x0F)
            {
                // A 0x0F at byte 13 and any other non-ACK value both give -1, so the caller cannot
                // tell the two apart.
                return -1; //Password is wrong
            }
            else
            {
                return -1; //Password is wrong
            }


        }

        /// <summary>
        /// parseRequestForProductID
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="strPanel"></param>
        /// <param name="strProduct"></param>
        /// <returns></returns>
        public static int parseRequestForProductID(byte[] byteResponse, ref string strPanel, ref string strProduct)
        {
            // On success strPanel and strProduct are each replaced by four ASCII characters; on -2
            // or -3 they keep the values the caller passed in.
            if (byteResponse == null)
                return -2;//Validation failuire

            // Only USB replies are length-checked here, against 19 bytes; RS_232 replies and any
            // other mode go straight to the index reads.
            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.USB)
            {
                if (byteResponse.Length < 19)
                    return -3;
            }

            // Each field is copied from the half-open range start to end, four bytes wide; if the
            // mode is neither RS_232 nor USB both stay 0, the loop copies nothing and the buffer
            // keeps its zero bytes.
            int intStartIndex = 0, intEndIndex = 0;

            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.RS_232)
            {
                // RS_232 frames carry the panel field one byte later than USB frames: bytes 16 to
                // 19 here, bytes 15 to 18 on USB.
                intStartIndex = 16;
                intEndIndex = 20;
            }
            else if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.USB)
            {
                intStartIndex = 15;
                intEndIndex = 19;
            }

            //Extract and get Panel 
            byte[] byteTempArrPanel = new byte[4];
            int intTempPanel = 0;

            // intTempPanel walks the 4-byte buffer while intIndex walks the reply; on USB, for
            // example, byte 15 lands in slot 0 and byte 18 in slot 3.
            for (int intIndex = intStartIndex; intIndex < intEndIndex; intIndex++, intTempPanel++)
            {
                byteTempArrPanel[intTempPanel] = byteResponse[intIndex];
            }

            // ASCIIEncoding turns each byte into one character and decodes any byte above 0x7F as
            // '?', so the string is always four characters long.
            strPanel = encoding.GetString(byteTempArrPanel);

            //Extract and get Product
            byte[] byteTempArrProduct = new byte[4];

            // The product field starts one byte after the panel field ends, skipping byte 20 on
            // RS_232 or byte 19 on USB. It is again four bytes wide: bytes 21 to 24 or bytes 20 to
            // 23.
            if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.RS_232)
            {
                intStartIndex = 21;
                intEndIndex = 25;
            }
            else if (CommunicationConventional.Connectionsettings.intCommModeHelper == (int)CommunicationConventional.ConnectionMode.USB)
            {
                intStartIndex = 20;
                intEndIndex = 24;
            }

            for (int intIndex = intStartIndex, intTempProduct = 0;
                intIndex < intEndIndex; intIndex++, intTempProduct++)
            {
                byteTempArrProduct[intTempProduct] = byteResponse[intIndex];
            }

            // Decoded like the panel field. The method returns 0 whenever it gets this far,
            // without testing any ACK or rejection byte.
            strProduct = encoding.GetString(byteTempArrProduct);

            return 0;

        }

        /// <summary>
        /// parseChangeSecretCode
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseChangeSecretCode(byte[] byteResponse)
        {
            // Returns 0 on ACK, -1 on NAK and -100 when neither status byte holds either value.
            if (byteResponse == null)
                return -2;//Validation failuire

            // 14 bytes is the least length that lets both status bytes, 12 and 13, be read.
            if (byteResponse.Length < 14)
                return -3;

            // NAK is tested before ACK, so a reply with NAK at one offset and ACK at the other
            // counts as a failure.
            if ((byteResponse[13] == CommunicationConventional.ProtocolManager.NAK) || (byteResponse[12] == CommunicationConventional.ProtocolManager.NAK))
            {
                return -1; //Password read back failuire
            }
            else if ((byteResponse[13] == CommunicationConventional.ProtocolManager.ACK) || (byteResponse[12] == CommunicationConventional.ProtocolManager.ACK))
            {
                return 0; //Success
            }

            // Reached when neither byte 12 nor byte 13 is NAK or ACK, giving a code distinct from
            // the other failures.
            return -100;
        }

        /// <summary>
        /// parseSystemProgrammingUplaod
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseSystemProgrammingUplaod(byte[] byteResponse)
        {
            // The reply is only checked here; none of its content is returned.
            if (byteResponse == null)
                return -2;//Validation failuire

            // 171 bytes is the least reply accepted; longer replies pass this test.
            if (byteResponse.Length < 171)
                return -3;

            // Only byte 12 is tested for the 0x0F rejection marker; any other value there counts
            // as success.
            if (byteResponse[12] == (byte)0x0F)
            {
                return -1; //Invalid response from panel
            }

            return 0;
        }

        /// <summary>
        /// parseSecurityUplaod
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="strMasterPassword"></param>
        /// <param name="strProgPassword"></param>
        /// <returns></returns>
        public static int parseSecurityUplaod(byte[] byteResponse, ref string strMasterPassword, ref string strProgPassword)
        {
            // Return codes follow the other parsers; the two passwords are set only when the reply
            // is exactly 96 bytes long.
            if (byteResponse == null)
                return -2;//Validation failuire

            if (byteResponse.Length < 96)
                return -3;

            // Byte 12 is both the rejection marker and the first master-password byte, so a
            // password that starts with byte 0x0F is reported as -1.
            if (byteResponse[12] == (byte)0x0F)
            {
                return -1; //Invalid response from panel
            }

            // Longer replies still return 0 but leave strMasterPassword and strProgPassword as the
            // caller passed them.
            if (byteResponse.Length == 96)
            {
                byte[] byteTempArray = new byte[5]; //2 * 2 byte - Each element in array assined with each byte in response

                //Extract and get Master Password
                for (int intIndex = 12, intTempPassword = 0; intTempPassword < 5; intTempPassword++, intIndex++)
                {
                    // Copies the five bytes 12 to 16 into slots 0 to 4.
                    byteTempArray[intTempPassword] = byteResponse[intIndex];
                }

                // Any byte above 0x7F becomes '?' in the decoded string.
                strMasterPassword = encoding.GetString(byteTempArray);

                //Extract and get Programming Password 
                byteTempArray = new byte[5];

                // The programming password follows directly after the master password, at the five
                // bytes 17 to 21.
                for (int intIndex = 17, intTempPassword = 0; intTempPassword < 5; intIndex++, intTempPassword++)
                {
                    byteTempArray[intTempPassword] = byteResponse[intIndex];
                }

                strProgPassword = encoding.GetString(byteTempArray);
            }
            // A 0 here does not mean the ref strings were filled; see the exact-length test above.
            return 0; //Success...
        }

        /// <summary>
        /// parseOptionData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseOptionData(byte[] byteResponse)
        {
            // Checks for null, a 63-byte minimum and 0x0F at byte 12, as the system programming
            // check does; nothing is extracted.
            if (byteResponse == null)
                return -2;//Validation failuire

            if (byteResponse.Length < 63)
                return -3;

            if (byteResponse[12] == (byte)0x0F)
            {
                return -1; //Invalid response from panel
            }

            return 0;
        }

        /// <summary>
        /// parseTimeDateData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="sb"></param>
        /// <returns></returns>
        public static int parseTimeDateData(byte[] byteResponse, ref System.Collections.ArrayList sb)
        {
            // Appends six decimal strings to sb without clearing it first, so any entries already
            // in the list stay in front of them.
            if (byteResponse == null)
                return -2;//Validation failuire

            // 20 bytes are required, though only bytes 12 to 17 are read.
            if (byteResponse.Length < 20)
                return -3; //not a valid byte array. 

            if (byteResponse[12] == (byte)0x0F)
            {
                return -1; //Invalid response from panel
            }

            // Each byte becomes its decimal text with no zero padding, so 0x17 gives "23" and 0x05
            // gives "5". sb must not be null, or Add throws NullReferenceException.
            sb.Add(byteResponse[12].ToString());
            sb.Add(byteResponse[13].ToString());
            sb.Add(byteResponse[14].ToString());
            sb.Add(byteResponse[15].ToString());
            sb.Add(byteResponse[16].ToString());
            sb.Add(byteResponse[17].ToString());

            return 0; //Success...
        }

        /// <summary>
        /// parsePasswordData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="strPassword"></param>
        /// <returns></returns>
        public static int parsePasswordData(byte[] byteResponse, ref string strPassword)
        {
            // Appends the password to strPassword rather than replacing it; an empty or null input
            // yields just the decoded value, since C# concatenation treats null as empty.
            if (byteResponse == null)
                return -2;//Validation failuire

            // 17 bytes are required; only bytes 12 to 15 are used.
            if (byteResponse.Length < 17)
                return -3; //not a valid byte array. 

            // As in parseSecurityUplaod, byte 12 is both the rejection marker and the first
            // password byte.
            if (byteResponse[12] == (byte)0x0F)
            {
                return -1; //Invalid response from panel
            }

            byte[] byteTempArray = new byte[4]; //2 * 2 byte - Each element in array assined with each byte in response

            for (int intIndex = 12, intTempPassword = 0; intTempPassword < 4; intTempPassword++, intIndex++)
            {
                byteTempArray[intTempPassword] = byteResponse[intIndex];
            }

            //Extract and get Password
            for (int intTempPassword = 0; intTempPassword < 4; intTempPassword++)
            {
                // Each byte is appended as decimal text without padding, so the digit count
                // depends on the values: bytes 1, 2, 3, 4 give "1234", but bytes 1, 23, 4, 5 give
                // "12345".
                strPassword = strPassword + byteTempArray[intTempPassword].ToString();
            }

            return 0; //Success...
        }

        /// <summary>
        /// formByteArrayForTwoPacket
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForTwoPacket(byte[] byteResponseone1, byte[] byteResponse2)
        {
            // Any exception, such as an index past the end of either packet or a count that cannot
            // be parsed, makes the method return null instead of a partial array.
            try
            {
                string strByteCount = "";
                // Unlike the other builders, neither hex string is zero-padded, so bytes 0x01 and
                // 0x05 join as "15" rather than "0105".
                strByteCount += byteResponseone1[11].ToString("X");
                strByteCount += byteResponseone1[12].ToString("X");
                strByteCount = CommunicationConventional.Utility.HexToDec(strByteCount);
                // Convert.ToInt32 parses the text that HexToDec returns; non-numeric text throws,
                // and the catch returns null.
                int intByteCount = System.Convert.ToInt32(strByteCount);

                // Adds 13 to the count to get the length of the joined array; a count of 100 gives
                // 113 bytes.
                intByteCount = intByteCount + 13;

                byte[] concatenatedByte = new byte[intByteCount];

                // All 65 bytes of the first packet are copied, byte 0 included, so the joined
                // length must be at least 65 or the write overruns and null is returned.
                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                // The second packet's byte 0 is skipped, and its bytes from index 1 fill position
                // 65 up to the end; with a 113-byte length, bytes 1 to 48 are copied.
                for (int intIndex = 1, tempIndex = 65; tempIndex < intByteCount; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// formByteArrayForFivePackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <param name="byteResponse4"></param>
        /// <param name="byteResponse5"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForFivePackets(byte[] byteResponseone1
            , byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5)
        {
            // The inner try supplies a fixed length when the count cannot be read or parsed; the
            // outer try turns any copy error into null.
            try
            {
                int intByteCount = 0;
                try
                {
                    string strByteCount = "";
                    // Each byte is formatted as hex and left-padded to two digits, so 0x01 and
                    // 0x05 give "0105"; parseHistoryData and the three- to eight-packet builders
                    // build the same four-digit string.
                    strByteCount += byteResponseone1[11].ToString("X");
                    if (strByteCount.Length == 1)
                        strByteCount = "0" + strByteCount;
                    string strByteCount1 = byteResponseone1[12].ToString("X");
                    if (strByteCount1.Length == 1)
                        strByteCount1 = "0" + strByteCount1;
                    strByteCount += strByteCount1;
                    string strDecimalData = CommunicationConventional.Utility.HexToDec(strByteCount);
                    int intTemp = int.Parse(strDecimalData);
                    // The joined length is the parsed count plus 13.
                    intByteCount = intTemp + 13;
                }
                catch (System.Exception)
                {
                    // Used when bytes 11 and 12 cannot be read or parsed; the array is then 293
                    // bytes long, and the last loop copies 36 bytes of the fifth packet into
                    // positions 257 to 292.
                    intByteCount = 293;
                }

                byte[] concatenatedByte = new byte[intByteCount];

                // Layout shared by the builders: the first packet fills positions 0 to 64, and
                // each later packet adds its bytes 1 to 64 in 64-byte steps, here at 65, 129, 193
                // and 257.
                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                // The middle packets are copied in full with no length check, so a joined length
                // under 257 makes a write overrun and the method return null.
                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }

                for (int intIndex = 1, tempIndex = 193; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse4[intIndex];
                }

                for (int intIndex = 1, tempIndex = 257; intIndex < 65; intIndex++, tempIndex++)
                {
                    // Only the last packet is cut at the joined length; if that length exceeds
                    // 321, positions from 321 on stay zero.
                    if (tempIndex >= intByteCount)
                        break;
                    concatenatedByte[tempIndex] = byteResponse5[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// parseCustomData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseCustomData(byte[] byteResponse)
        {
            // There is no null or length check here; the array needs at least 15 bytes, and index
            // or parse errors reach the caller as exceptions.
            string strCustommessagecount = byteResponse[13].ToString("X");
            string strCustomMessageSize = byteResponse[14].ToString("X");
            int intTenMessageCount = 0, intTenSizeMessage = 0;

            // The byte's hex text is read as a decimal number, with "A" turned into 10. So 0x07
            // gives 7, 0x0A gives 10 and 0x12 gives 12, while 0x0B gives "B", which int.Parse
            // rejects with a FormatException.
            if (strCustommessagecount.ToUpper() == "A")
            {
                intTenMessageCount = 10;
            }
            else
            {
                intTenMessageCount = int.Parse(strCustommessagecount);
            }

            if (strCustomMessageSize.ToUpper() == "A")
            {
                intTenSizeMessage = 10;
            }
            else
            {
                intTenSizeMessage = int.Parse(strCustomMessageSize);
            }

            // Ten per message count plus ten per size unit plus 13; for example, count 5 and size
            // 2 give 50 + 20 + 13 = 83.
            int intTemp = (intTenMessageCount * 10) + (intTenSizeMessage * 10) + 13;

            // Since the value always ends in the digit 3, 63 or less gives 1, 73 to 123 gives 2,
            // 133 to 183 gives 3 and 193 to 213 gives 4; exactly 64 can never occur. Count 5 with
            // size 2, giving 83, returns 2.
            if (intTemp < 64)
            {
                return 1;
            }
            else if ((intTemp >= 65) && (intTemp < 129))
            {
                return 2;
            }
            else if ((intTemp >= 129) && (intTemp < 193))
            {
                return 3;
            }
            else if ((intTemp >= 193) && (intTemp < 217))
            {
                return 4;
            }

            // Reached for totals of 223 or more; count 10 with size 12, for example, gives 100 +
            // 120 + 13 = 233.
            return 0;
        }

        /// <summary>
        /// parseHistoryData
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public static int parseHistoryData(byte[] byteResponse)
        {
            // There is no null or length check here; bytes 11 and 12 must exist, and int.Parse
            // errors are not caught.
            string strHistoryCount = "";
            strHistoryCount += byteResponse[11].ToString("X");
            if (strHistoryCount.Length == 1)
                strHistoryCount = "0" + strHistoryCount;
            string strHistoryCount1 = byteResponse[12].ToString("X");
            if (strHistoryCount1.Length == 1)
                strHistoryCount1 = "0" + strHistoryCount1;
            strHistoryCount += strHistoryCount1;
            // Bytes 11 and 12 form a four-digit hex string, such as "0118" from 0x01 and 0x18,
            // whose decimal form is parsed as the count.
            string strDecimalData = CommunicationConventional.Utility.HexToDec(strHistoryCount);
            int intTemp = int.Parse(strDecimalData);

            // Adding 13 gives the joined length, which the branches below map to a packet count
            // from 1 to 8.
            int intPageCount = intTemp + 13;

            // The ranges share their end points and the first match wins, so 129 gives 2, 193
            // gives 3 and 257 gives 4; a count of 100, giving 113, returns 2.
            if (intPageCount <= 64)
            {
                return 1;
            }
            else if ((intPageCount >= 65) && (intPageCount <= 129))
            {
                return 2;
            }
            else if ((intPageCount >= 129) && (intPageCount <= 193))
            {
                return 3;
            }
            else if ((intPageCount >= 193) && (intPageCount <= 257))
            {
                return 4;
            }
            else if ((intPageCount >= 257) && (intPageCount <= 321))
            {
                return 5;
            }
            else if ((intPageCount >= 321) && (intPageCount <= 385))
            {
                return 6;
            }
            else if ((intPageCount >= 385) && (intPageCount <= 449))
            {
                return 7;
            }
            else
            {
                // There is no upper limit: any length above 449 also gives 8.
                return 8;
            }
        }
        #endregion

        #region Public Function for Download

        /// <summary>
        /// formByteArrayForThreePackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForThreePackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3)
        {
            // Works like the five-packet builder but has no fallback length, so an unreadable
            // count returns null, as any copy error does.
            try
            {
                string strMessageCount = "";
                strMessageCount += byteResponseone1[11].ToString("X");
                if (strMessageCount.Length == 1)
                    strMessageCount = "0" + strMessageCount;
                string strMessageCount1 = byteResponseone1[12].ToString("X");
                if (strMessageCount1.Length == 1)
                    strMessageCount1 = "0" + strMessageCount1;
                strMessageCount += strMessageCount1;

                string strDecimalData = CommunicationConventional.Utility.HexToDec(strMessageCount);
                int intTemp = int.Parse(strDecimalData);

                // A count of 150 gives a 163-byte array; the first two packets fill positions 0 to
                // 128, and the third packet supplies its bytes 1 to 34 at positions 129 to 162.
                int intMessageLength = intTemp + 13;

                byte[] concatenatedByte = new byte[intMessageLength];

                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                // The second packet is copied whole without a length check, so the joined length
                // must be at least 129.
                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    // Stops at the joined length; a length above 193 leaves the tail zero-filled.
                    if (tempIndex >= intMessageLength)
                        break;
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// formByteArrayForFourPackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <param name="byteResponse4"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForFourPackets(byte[] byteResponseone1, byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4)
        {
            // Same as the three-packet builder with one more full middle packet, so the joined
            // length must be at least 193.
            try
            {
                string strMessageCount = "";
                strMessageCount += byteResponseone1[11].ToString("X");
                if (strMessageCount.Length == 1)
                    strMessageCount = "0" + strMessageCount;
                string strMessageCount1 = byteResponseone1[12].ToString("X");
                if (strMessageCount1.Length == 1)
                    strMessageCount1 = "0" + strMessageCount1;
                strMessageCount += strMessageCount1;

                string strDecimalData = CommunicationConventional.Utility.HexToDec(strMessageCount);
                int intTemp = int.Parse(strDecimalData);

                // A count of 200 gives 213 bytes, so the fourth packet supplies its bytes 1 to 20
                // at positions 193 to 212.
                int intMessageLength = intTemp + 13;

                byte[] concatenatedByte = new byte[intMessageLength];

                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }

                for (int intIndex = 1, tempIndex = 193; intIndex < 65; intIndex++, tempIndex++)
                {
                    // Cut at the joined length; a length above 257 leaves the tail zero-filled.
                    if (tempIndex >= intMessageLength)
                        break;
                    concatenatedByte[tempIndex] = byteResponse4[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// formByteArrayForSixPackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <param name="byteResponse4"></param>
        /// <param name="byteResponse5"></param>
        /// <param name="byteResponse6"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForSixPackets(byte[] byteResponseone1
            , byte[] byteResponse2, byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6)
        {
            // The first five packets are copied in full, so the joined length must be at least
            // 321, and the sixth packet is cut at that length; any failure returns null.
            try
            {
                string strMessageCount = "";
                strMessageCount += byteResponseone1[11].ToString("X");
                if (strMessageCount.Length == 1)
                    strMessageCount = "0" + strMessageCount;
                string strMessageCount1 = byteResponseone1[12].ToString("X");
                if (strMessageCount1.Length == 1)
                    strMessageCount1 = "0" + strMessageCount1;
                strMessageCount += strMessageCount1;

                string strDecimalData = CommunicationConventional.Utility.HexToDec(strMessageCount);
                int intTemp = int.Parse(strDecimalData);

                // A count of 350 gives 363 bytes, so the sixth packet supplies its bytes 1 to 42
                // at positions 321 to 362.
                int intMessageLength = intTemp + 13;

                byte[] concatenatedByte = new byte[intMessageLength];

                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }

                for (int intIndex = 1, tempIndex = 193; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse4[intIndex];
                }

                for (int intIndex = 1, tempIndex = 257; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse5[intIndex];
                }

                for (int intIndex = 1, tempIndex = 321; intIndex < 65; intIndex++, tempIndex++)
                {
                    // A joined length above 385 leaves positions from 385 on zero.
                    if (tempIndex >= intMessageLength)
                        break;
                    concatenatedByte[tempIndex] = byteResponse6[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// formByteArrayForSevenPackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <param name="byteResponse4"></param>
        /// <param name="byteResponse5"></param>
        /// <param name="byteResponse6"></param>
        /// <param name="byteResponse7"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForSevenPackets(byte[] byteResponseone1, byte[] byteResponse2
            , byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6, byte[] byteResponse7)
        {
            // Packets two to six land at 65, 129, 193, 257 and 321, and the seventh at 385, cut at
            // the joined length, which must be at least 385.
            try
            {
                string strMessageCount = "";
                strMessageCount += byteResponseone1[11].ToString("X");
                if (strMessageCount.Length == 1)
                    strMessageCount = "0" + strMessageCount;
                string strMessageCount1 = byteResponseone1[12].ToString("X");
                if (strMessageCount1.Length == 1)
                    strMessageCount1 = "0" + strMessageCount1;
                strMessageCount += strMessageCount1;

                string strDecimalData = CommunicationConventional.Utility.HexToDec(strMessageCount);
                int intTemp = int.Parse(strDecimalData);

                // A count of 400 gives 413 bytes, so the seventh packet supplies its bytes 1 to 28
                // at positions 385 to 412.
                int intMessageLength = intTemp + 13;

                byte[] concatenatedByte = new byte[intMessageLength];

                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }

                for (int intIndex = 1, tempIndex = 193; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse4[intIndex];
                }

                for (int intIndex = 1, tempIndex = 257; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse5[intIndex];
                }

                for (int intIndex = 1, tempIndex = 321; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse6[intIndex];
                }

                for (int intIndex = 1, tempIndex = 385; intIndex < 65; intIndex++, tempIndex++)
                {
                    if (tempIndex >= intMessageLength)
                        break;
                    concatenatedByte[tempIndex] = byteResponse7[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// formByteArrayForEightPackets
        /// </summary>
        /// <param name="byteResponseone1"></param>
        /// <param name="byteResponse2"></param>
        /// <param name="byteResponse3"></param>
        /// <param name="byteResponse4"></param>
        /// <param name="byteResponse5"></param>
        /// <param name="byteResponse6"></param>
        /// <param name="byteResponse7"></param>
        /// <param name="byteResponse8"></param>
        /// <returns></returns>
        public static byte[] formByteArrayForEightPackets(byte[] byteResponseone1, byte[] byteResponse2
            , byte[] byteResponse3, byte[] byteResponse4, byte[] byteResponse5, byte[] byteResponse6
            , byte[] byteResponse7, byte[] byteResponse8)
        {
            // The eighth packet starts at 449 and is cut at the joined length; full packets give
            // at most 513 filled positions, 0 to 512.
            try
            {
                string strMessageCount = "";
                strMessageCount += byteResponseone1[11].ToString("X");
                if (strMessageCount.Length == 1)
                    strMessageCount = "0" + strMessageCount;
                string strMessageCount1 = byteResponseone1[12].ToString("X");
                if (strMessageCount1.Length == 1)
                    strMessageCount1 = "0" + strMessageCount1;
                strMessageCount += strMessageCount1;

                string strDecimalData = CommunicationConventional.Utility.HexToDec(strMessageCount);
                int intTemp = int.Parse(strDecimalData);

                // A count of 480 gives 493 bytes, so the eighth packet supplies its bytes 1 to 44
                // at positions 449 to 492.
                int intMessageLength = intTemp + 13;

                byte[] concatenatedByte = new byte[intMessageLength];

                for (int intIndex = 0, tempIndex = 0; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponseone1[intIndex];
                }

                for (int intIndex = 1, tempIndex = 65; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse2[intIndex];
                }

                for (int intIndex = 1, tempIndex = 129; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse3[intIndex];
                }

                for (int intIndex = 1, tempIndex = 193; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse4[intIndex];
                }

                for (int intIndex = 1, tempIndex = 257; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse5[intIndex];
                }

                for (int intIndex = 1, tempIndex = 321; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse6[intIndex];
                }

                for (int intIndex = 1, tempIndex = 385; intIndex < 65; intIndex++, tempIndex++)
                {
                    concatenatedByte[tempIndex] = byteResponse7[intIndex];
                }

                for (int intIndex = 1, tempIndex = 449; intIndex < 65; intIndex++, tempIndex++)
                {
                    // A joined length above 513 leaves positions from 513 on zero.
                    if (tempIndex >= intMessageLength)
                        break;
                    concatenatedByte[tempIndex] = byteResponse8[intIndex];
                }
                return concatenatedByte;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        #endregion
        #region Protected Declaration
        /// <summary>
        /// In this class, parseRequestForProductID and parseSecurityUplaod use it to decode
        /// fixed-width fields; each byte gives one character, and bytes above 0x7F decode as '?'.
        /// </summary>
        internal static System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        #endregion
    }
}
