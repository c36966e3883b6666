/*
 * Drives a dial-up modem over one static SerialPort that every instance shares. It opens and
 * configures the port, builds command, dial and escape packets as byte arrays, sends them byte by
 * byte with RTS raised, and reads replies either by polling or through a DataReceived handler
 * attached by invokeEvent. The polling readers and the handler append to the static
 * udtArrayResponse list and set the static exitFlag once a result string is seen or enough bytes
 * have arrived. No method here sets exitFlag back to false or clears the list, so callers must
 * reset both before each exchange. The decode methods turn raw replies into result codes, success
 * checks and the baud rate to use after CONNECT.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{

    public class ModemManager
    {
        #region "--------------- Variable Declaration -----------------"
        /// <summary>
        /// Baud rate that openPort passes to InitializeSerialPort; the default 0 makes
        /// InitializeSerialPort fall back to 19200.
        /// </summary>
        public static int intBaudrateModem = 0;
        /// <summary>
        /// Used only by boolDecodeSuccessResponse, so OK counts there only with a line feed before
        /// it and a carriage return after it, unlike the bare strATOK used by the other decoders.
        /// </summary>
        public static readonly string strATOKR = "\nOK\r";
        public static readonly string strATOK = "OK";
        public static readonly string strATERROR = "ERROR";
        public static readonly string strATTHREEPLUS = "+++";
        public static readonly string strATNOCARRIER = "NO CARRIER";
        public static readonly string strATBUSY = "BUSY";
        public static readonly string strATNODIALTONE = "NO DIALTONE";
        public static readonly string strATCONNECT = "CONNECT";
        public static readonly string strCommandMode = "+++";
        public static readonly string strConnectCall = "CONNECT";
        public static readonly string strRinging = "RINGING";
        public static readonly string strNO_ANSWER = "NO ANSWER";
        public static readonly string str_2400 = "2400";
        public static readonly string str_1200 = "1200";
        public static readonly string str_9600 = "9600";
        public static readonly string str_4800 = "4800";
        public static readonly string str_19200 = "19200";

        /// <summary>
        /// Used only while bIsBaudFix is true. It then overrides both the rate requested in
        /// InitializeSerialPort and the rate announced in a CONNECT reply, so it must hold a valid
        /// integer.
        /// </summary>
        public static string strFixbaud = "2400";
        public static bool bIsBaudFix = false;

        /// <summary>
        /// Static, so every ModemManager instance and the DataReceived handler work on the same
        /// port and its settings.
        /// </summary>
        public static SerialPort objCom = new SerialPort();
        private readonly string strATCommandMode = "AT";

        /// <summary>
        /// Shared receive buffer holding boxed bytes. ReadPackets, readPhoneCallResponse and
        /// objCom_DataReceived append to it and compare its Count against intPacketLength; nothing
        /// here removes items, so stale bytes from a previous exchange stay counted.
        /// </summary>
        public static ArrayList udtArrayResponse = new ArrayList();

        /// <summary>
        /// Set when a complete response has been received.
        /// </summary>
        public static bool exitFlag;

        public static int intTimeOut; // Response Time Wait

        public static int intRetriesForPhoneNumber = 0;

        /// <summary>
        /// Byte-count threshold at which the readers set exitFlag. ReadPackets may overwrite it
        /// from the packet header while isDynamicPacket is set.
        /// </summary>
        public static int intPacketLength = 0;

        private byte[] byteATPrefix = new byte[] { 0x41, 0x54 };

        private byte[] byteATSuffix = new byte[] { 0x0D, 0x0A };

        private byte[] byteATPrefixATD = new byte[] { 0x41, 0x54, 0x44, 0x54 };

        /// <summary>
        /// Replaced by a new array on every read, so an array already returned by Read is not
        /// overwritten by later reads.
        /// </summary>
        private byte[] byteResponseForModem = new byte[1];

        /// <summary>
        /// Length of byteATSuffix; createSendPacket also uses it as the prefix offset, which gives
        /// the right index only because both lengths are 2.
        /// </summary>
        private readonly int int_SUUFICX_LENGTH = 2;

        private readonly int int_PREFIX_LENGTH = 2;

        /// <summary>
        /// Length of byteATPrefixATD, the prefix used by createDialPhoneNumber.
        /// </summary>
        private readonly int int_PREFIX_LENGTH_ATD = 4;

        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

        /// <summary>
        /// Cleared by readGarbageData when a read ends with a 0x0D byte.
        /// </summary>
        public static bool boolflushBuffer = false;

        private int intIsDynaminPacketLength = 0;

        /// <summary>
        /// One-shot request: the first ReadPackets call that sees more than 12 bytes computes
        /// intPacketLength from the header and then clears this flag.
        /// </summary>
        public static bool isDynamicPacket = false;

        /// <summary>
        /// Set by ReadPackets when the computed packet length exceeds 500; nothing here resets it.
        /// </summary>
        public static bool badDataModem = false;

        /// <summary>
        /// Gate for objCom_DataReceived: while false, the handler ignores incoming data and leaves
        /// it in the driver for the polling readers.
        /// </summary>
        public static bool boolTempFlag = false;

        #endregion
        ArrayList udtTempArray = new ArrayList();


        #region "----- Set Com port Parameters ----"
        /// <summary>
        /// To Initialize Serial port with Defult settings
        /// </summary>
        /// <param name="intBaudrate"> Baud Rate </param>
        /// <returns></returns>
        public void InitializeSerialPort(int intBaudrate)
        {
            // A fixed rate wins over any argument. For example, with bIsBaudFix true and
            // strFixbaud "2400", a request for 9600 opens at 2400.
            if (bIsBaudFix)
            {
                intBaudrate = Convert.ToInt32(strFixbaud);
            }
            // Zero, the default of intBaudrateModem, becomes 19200. With bIsBaudFix false, a call
            // with 0 configures 19200 baud.
            if (intBaudrate == 0)
            {
                intBaudrate = 19200;
            }
            // The one-second write timeout is what lets Write turn a stalled write into its -10
            // result.
            objCom.WriteTimeout = 1000;
            objCom.Parity = Parity.None;
            objCom.BaudRate = intBaudrate;
            objCom.DataBits = 8;
            objCom.StopBits = StopBits.One;
            objCom.RtsEnable = false;
            // RTS and DTR start low; Write raises RTS only while sending and Read raises DTR
            // before reading.
            objCom.DtrEnable = false;
        }
        #endregion

        #region " ---------------- To Check Status Whether Port is Open of closed-------------------"
        public int IsOpen()
        {
            try
            {
                // 0 means open, -2 closed and -1 an exception while querying the port. closePort
                // and openPort use the same codes.
                if (objCom.IsOpen)
                {
                    return 0;
                }
                else
                {
                    return -2; // port is closed
                }
            }
            catch
            {
                return -1; // Communication Failure
            }
        }

        #endregion

        #region " ----------- To Close The Port -----------"
        /// <summary>
        /// To Close the Com Port
        /// </summary>
        /// <returns></returns>
        public int closePort()
        {
            try
            {
                if (objCom.IsOpen)
                {
                    // Close is called only when the port is open; a closed port returns -2 without
                    // touching it.
                    objCom.Close();
                }
                else
                {
                    return -2; // port is already closed

                }
                return 0; //  Port closed successfully
            }
            catch
            {
                return -1;// port could not be closed

            }

        }
        #endregion

        #region "----------- To Open The Com Port -----------"
        /// <summary>
        /// To Open PC Port
        /// </summary>
        /// <returns> -1 Port Open Failure</returns>
        /// <returns>  0 Port open Successfully </returns>
        /// <returns> -2 Port Already Open </returns>
        private int openPort()
        {

            try
            {
                //Open the serial connection 
                if (!objCom.IsOpen)
                {
                    // The port is configured only after it has been opened successfully, and only
                    // on the call that opens it; when the port is already open, -2 is returned and
                    // the settings are left as they are.
                    objCom.Open();
                    InitializeSerialPort(intBaudrateModem);
                }
                else
                {
                    return -2; // port is already Open

                }
                return 0; //  Port open successfully
            }
            catch
            {
                return -1;// port could not be open

            }

        }
        #endregion


        public void invokeEvent()
        {
            // Each call adds one more subscription, so calling this twice makes the handler run
            // twice per event and append every byte twice.
            objCom.DataReceived += new SerialDataReceivedEventHandler(objCom_DataReceived);
        }


        #region " -------- To Send Packets MODEM ---------- "

        public int Write(byte[] byteRequest)
        {
            // Only -1 aborts; -2 (already open) is treated as success, so repeated writes reuse
            // the open port.
            int intTempResult = openPort();
            if (intTempResult == -1) return -1;

            // RTS is raised with a 30 ms settle time before the first byte and lowered 10 ms after
            // the last one, followed by a 20 ms pause. Every write follows this timing.
            objCom.RtsEnable = true;
            Thread.Sleep(30);

            try
            {
                byte[] strTempResult = new byte[1];
                foreach (byte b in byteRequest)
                {
                    strTempResult[0] = b;
                    // Bytes are written one at a time through a one-element buffer, so each byte
                    // gets its own WriteTimeout.
                    objCom.Write(strTempResult, 0, 1);
                }
            }
            catch (TimeoutException)
            {
                // Only a TimeoutException is converted, to -10; other exceptions from Write reach
                // the caller.
                return -10;
            }
            Thread.Sleep(10);
            objCom.RtsEnable = false;
            Thread.Sleep(20);
            return 0;
        }

        #endregion

        #region "----------- To Read Recent Packet --------- "

        public byte[] Read()
        {
            try
            {
                // Lowers RTS, then raises DTR and waits 400 ms so the reply can accumulate before
                // BytesToRead is sampled.
                objCom.RtsEnable = false;
                Thread.Sleep(30);
                objCom.DtrEnable = true;
                Thread.Sleep(400);
                // The buffer is sized from BytesToRead taken at this moment. Bytes that arrive
                // after this point stay in the driver for the next read. With nothing waiting no
                // read is made (a read of zero bytes blocks under Mono).
                byteResponseForModem = new byte[objCom.BytesToRead];
                int count = byteResponseForModem.Length == 0 ? 0 : objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (count == 0)
                {
                    return null;
                }
                else
                {
                    // Any non-empty read counts as a complete response here, regardless of
                    // intPacketLength.
                    exitFlag = true;
                    return byteResponseForModem;
                }

            }
            catch
            {

                // Any failure, including a closed port, is reported as null, the same as when
                // nothing was received.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Reads the available bytes and collects them in the response buffer.
        /// </summary>
        /// <returns></returns>
        public int ReadPackets()
        {
            try
            {
                // The buffer is sized from the current BytesToRead and the whole read is appended.
                // A count of zero returns -1 and adds nothing.
                byteResponseForModem = new byte[objCom.BytesToRead];
                int count = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (count == 0)
                {
                    return -1;
                }

                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    udtArrayResponse.Add(byteResponseForModem[i]);
                }
                // Needs at least 13 bytes so that indexes 10 and 11 exist. The two header bytes
                // are turned into a number through Utility.DecToHex and Utility.HexToDec, and 16
                // is added, so the result covers the whole packet and not just the length field.
                if (udtArrayResponse.Count > 12 && isDynamicPacket)
                {
                    string TempPacketLength = "";
                    isDynamicPacket = false;
                    TempPacketLength += Utility.DecToHex(udtArrayResponse[10].ToString());
                    TempPacketLength += Utility.DecToHex(udtArrayResponse[11].ToString());
                    TempPacketLength = Utility.HexToDec(TempPacketLength);
                    intPacketLength = Convert.ToInt32(TempPacketLength);
                    intPacketLength += 16;

                    // A length above 500 is treated as corrupt data. badDataModem is set and the
                    // wait is capped at 464 bytes, so the reader still stops at a bounded count.
                    if (intPacketLength > 500)
                    {
                        badDataModem = true;
                        intPacketLength = 464;
                    }
                }

                // Uses the total accumulated count, including bytes left over from earlier reads
                // that were never removed from udtArrayResponse.
                if (udtArrayResponse.Count >= intPacketLength)
                {
                    exitFlag = true;
                }

                return 0;

            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Used to read bytes available.
        /// </summary>
        /// <returns></returns>
        public int readGarbageData()
        {

            try
            {
                byteResponseForModem = new byte[objCom.BytesToRead];
                int count = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (count == 0)
                {
                    return -1;
                }
                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    // exitFlag is set only when the last byte of this particular read is 0x0D. A
                    // 0x0D elsewhere in the buffer is ignored, and the bytes themselves are
                    // discarded.
                    if (byteResponseForModem[i] == 0x0d && i == byteResponseForModem.Length - 1)
                    {
                        exitFlag = true;
                        boolflushBuffer = false;
                    }
                }
                return 0;

            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// After calling to modem, this function is involved as an event at the 
        /// Serial port when the modem responds after calling.
        /// </summary>
        /// <returns></returns>
        public int readPhoneCallResponse()
        {
            try
            {
                byteResponseForModem = new byte[objCom.BytesToRead];
                int count = objCom.Read(byteResponseForModem, 0, byteResponseForModem.Length);
                if (count == 0)
                {
                    return -1;
                }

                for (int i = 0; i < byteResponseForModem.Length; i++)
                {
                    udtArrayResponse.Add(byteResponseForModem[i]);
                }
                // Result strings are searched only once more than 8 bytes have accumulated. They
                // are checked in order CONNECT, NO DIALTONE, ERROR, NO CARRIER, BUSY, NO ANSWER,
                // so a buffer holding both CONNECT and NO CARRIER matches CONNECT first. Every
                // match returns 0 and sets exitFlag.
                if (udtArrayResponse.Count > 8)
                {
                    byte[] byteArrTemp = new byte[udtArrayResponse.Count];
                    udtArrayResponse.CopyTo(byteArrTemp, 0);
                    string strTemp = encoding.GetString(byteArrTemp);
                    if (strTemp.Contains(ModemManager.strATCONNECT))
                    {
                        exitFlag = true;
                        return 0;
                    }
                    else if (strTemp.Contains(ModemManager.strATNODIALTONE))
                    {
                        exitFlag = true;
                        return 0;
                    }
                    else if (strTemp.Contains(ModemManager.strATERROR))
                    {
                        exitFlag = true;
                        return 0;
                    }
                    else if (strTemp.Contains(ModemManager.strATNOCARRIER))
                    {
                        exitFlag = true;
                        return 0;
                    }
                    else if (strTemp.Contains(ModemManager.strATBUSY))
                    {
                        exitFlag = true;
                        return 0;
                    }
                    else if (strTemp.Contains(ModemManager.strNO_ANSWER))
                    {
                        exitFlag = true;
                        return 0;
                    }
                }
                // Reached only when none of the six strings matched, or when 8 bytes or fewer have
                // arrived. This second check covers only four of the strings.
                if (udtArrayResponse.Count >= intPacketLength)
                {
                    byte[] byteArrTemp = new byte[udtArrayResponse.Count];
                    udtArrayResponse.CopyTo(byteArrTemp, 0);
                    string strTemp = encoding.GetString(byteArrTemp);
                    if (strTemp.Contains(ModemManager.strATCONNECT))
                    {
                        exitFlag = true;
                    }
                    else if (strTemp.Contains(ModemManager.strATNODIALTONE))
                    {
                        exitFlag = true;
                    }
                    else if (strTemp.Contains(ModemManager.strATERROR))
                    {
                        exitFlag = true;
                    }
                    else if (strTemp.Contains(ModemManager.strATNOCARRIER))
                    {
                        exitFlag = true;
                    }
                }

                return 0;

            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Create a packet AT; suffix is <CRLF>.
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <returns></returns>
        public int createATSendPacket(ref byte[] byteRequest)
        {
            byte[] byteTempResult;
            // Writes the two command characters into byteRequest[0..1] and the suffix into [2..3].
            // The caller's array needs at least four elements, otherwise an exception reaches the
            // caller because this method has no try block.
            byteTempResult = encoding.GetBytes(strATCommandMode);
            for (int i = 0; i < int_PREFIX_LENGTH; i++)
            {
                byteRequest[i] = byteTempResult[i];
            }
            byteATSuffix.CopyTo(byteRequest, int_PREFIX_LENGTH);
            return 0;
        }

        public int decodeModemResponseForInitialization(byte[] byteRequest, ref string strResponse)
        {
            try
            {
                string strTempResult = encoding.GetString(byteRequest);
                // OK is tested first, so a reply containing both OK and CONNECT yields OK with 0.
                // Only a CONNECT without OK or ERROR returns 100.
                if (strTempResult.Contains(ModemManager.strATOK))
                {
                    strResponse = ModemManager.strATOK;
                    return 0; // no response suscess
                }
                else if (strTempResult.Contains(ModemManager.strATERROR))
                {
                    strResponse = ModemManager.strATERROR;
                    return 0; // no response suscess
                }
                else if (strTempResult.Equals(ModemManager.strCommandMode))
                {
                    strResponse = "+++";
                    return 0; // no response suscess
                }
                else if (strTempResult.Contains(ModemManager.strConnectCall))
                {
                    strResponse = ModemManager.strConnectCall;
                    return 100; // no response suscess
                }

                return 0; // no response suscess
            }
            catch
            {
                // Reached when byteRequest is null, because GetString throws on it.
                return -1; // no response incorrect Parameters

            }


        }
        /// <summary>
        /// byteRequest has (two) AT prefix, strCommandText, followed by <CRLF> suffix.
        /// </summary>
        /// <param name="strCommandText"></param>
        /// <returns></returns>
        public byte[] createSendPacket(string strCommandText)
        {
            try
            {
                // The packet is the two prefix bytes, then the ASCII text, then the two suffix
                // bytes. For example, a one-character command gives 5 bytes: prefix at 0..1, the
                // character at 2 and the suffix at 3..4.
                byte[] byteTempResult = encoding.GetBytes(strCommandText);
                byte[] byteRequest = new byte[byteTempResult.Length
                    + (int_PREFIX_LENGTH + int_SUUFICX_LENGTH)];
                byteATPrefix.CopyTo(byteRequest, 0);
                byteTempResult.CopyTo(byteRequest, int_PREFIX_LENGTH);
                // Offset = text length + 2. This equals text length + prefix length because both
                // constants are 2.
                byteATSuffix.CopyTo(byteRequest, byteTempResult.Length + int_SUUFICX_LENGTH);
                return byteRequest;
            }
            catch
            {

                return null;

            }
        }
        /// <summary>
        /// byteRequest, no prefix, strCommandText is set.
        /// </summary>
        /// <param name="strCommandText">the string you need to send.</param>
        /// <returns></returns>
        public byte[] createSendPacketNoPrefix(string strCommandText)
        {
            try
            {
                // ASCII encoding turns any character outside that range into a replacement byte,
                // so the packet length always equals the string length.
                byte[] byteTempResult = encoding.GetBytes(strCommandText);
                byte[] byteRequest = new byte[byteTempResult.Length];
                byteTempResult.CopyTo(byteRequest, 0);
                return byteRequest;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// set "+++" as bytes.
        /// </summary>
        /// <returns></returns>

        public byte[] createForCommandMode()
        {
            try

            {
                // Escape sequence sent without prefix or suffix. It is sent as a single Write
                // call, so Write's timing applies to it.
                byte[] byteTempResult = encoding.GetBytes(ModemManager.strATTHREEPLUS);
                byte[] byteRequest = new byte[byteTempResult.Length];
                byteTempResult.CopyTo(byteRequest, 0);
                return byteRequest;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// To Dial Phone Number Create Packets For MODEM 
        /// </summary>
        /// <param name="strPhoneNumber"> Original Phone Number</param>
        /// <returns></returns>        
        public byte[] createDialPhoneNumber(string strPhoneNumber)
        {
            try
            {
                // A null number gives null; the try block catches encoding and copy failures and
                // returns null for those too.
                if (strPhoneNumber == null) return null;
                byte[] byteTempResult = encoding.GetBytes(strPhoneNumber);
                // Length = digits + 4-byte dial prefix + 2-byte suffix. For example, "123" gives 9
                // bytes: prefix at 0..3, digits at 4..6 and the suffix at 7..8.
                byte[] byteRequest = new byte[byteTempResult.Length
                    + (int_PREFIX_LENGTH_ATD + int_SUUFICX_LENGTH)];

                byteATPrefixATD.CopyTo(byteRequest, 0);
                byteTempResult.CopyTo(byteRequest, int_PREFIX_LENGTH_ATD);
                byteATSuffix.CopyTo(byteRequest, byteTempResult.Length + int_PREFIX_LENGTH_ATD);
                return byteRequest;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Decoding Response for Response MODEM
        /// </summary>
        /// <param name="byteRequest">Read response from MODEM Steady State</param>
        /// <param name="strResponse">Decoded Response</param>
        /// <param name="intStartChar">Staring Byte to Start from</param>
        /// <returns>0 if success; -1 if failed </returns>
        /// 
        public int decodeModemResponse(byte[] byteRequest, ref string strResponse, int intStartChar)
        {
            try
            {
                string strTemp1 = "";
                string strTempResult = encoding.GetString(byteRequest);
                // Copies from intStartChar to the end and turns each CR or LF into a space. For
                // example, "\r\nOK\r\n" with intStartChar 2 gives "OK  ".
                for (int i = intStartChar; i < strTempResult.Length; i++)
                {
                    if (strTempResult[i] == '\r' || strTempResult[i] == '\n') // To replace CR / LF with a space
                    {
                        strTemp1 += " ";

                    }
                    else
                    {
                        strTemp1 += strTempResult[i].ToString();
                    }
                    // strResponse is assigned only inside the loop, so when intStartChar is at or
                    // past the end of the text, the caller's value is left unchanged and 0 is
                    // still returned. A negative start throws and returns -1.
                    strResponse = "";
                    strResponse = strTemp1;
                }
                return 0;
            }
            catch
            {
                return -1;
            }

        }
        /// <summary>
        /// To Check Weather its Requied Packet or Not
        /// </summary>
        /// <param name="byteResponse"> Response from MODEM</param>
        /// <returns> Success / failure</returns>
        ///
        public int decodeLineResponse(byte[] byteResponse)
        {
            // Return codes are 0 for an accepted packet and -1 for a rejected one. Null or empty
            // input is rejected.
            if (byteResponse == null || byteResponse.Length == 0 ) return -1;

            // if the message is "NO CARRIER", then <adr><cmnd><b0><b1> would be absent, hence checking here.
                       
            if(byteResponse.Length < 20)
            {
                // Only replies shorter than 20 bytes are searched for NO CARRIER; in a longer
                // reply that text is not looked for here.
                string temp = encoding.GetString(byteResponse);
                if(temp.Contains(strATNOCARRIER)) return -1;                
            }

            if (byteResponse.Length > 3)
            {
                // The first four bytes must equal the fixed header; the fourth byte is compared
                // through its decimal string, so it must have the value 254.
                if (byteResponse[0] == 0x10 && byteResponse[1] == 0x01 && byteResponse[2] == 0x01 && byteResponse[3].ToString() == "254")
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                // Replies of 1 to 3 bytes are accepted without any header check.
                return 0;
            }
        }
        /// <summary>
        ///  To Check Whether Response Received is OK form MODEM
        /// </summary>
        /// <param name="byteResponse">Response Packet</param>
        /// <returns></returns>
        public bool boolDecodeSuccessResponse(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null) return false;
                string strTempResult = encoding.GetString(byteResponse); // To get Decoded response
                // Succeeds on a delimited OK or on CONNECT anywhere in the reply. Null input or a
                // decoding error returns false.
                if (strTempResult.Contains(ModemManager.strATOKR) || strTempResult.Contains(ModemManager.strATCONNECT))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }


        }
        /// <summary>
        /// To Compare response and CONNECT, setting the baud rate of the connection
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public bool boolDecodeSuccessResponseConnect(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null) return false;
                string strTempResult = encoding.GetString(byteResponse); // To get Decoded response
                if (strTempResult.Contains(ModemManager.strATCONNECT))
                {

                    // With a fixed baud the port is switched to strFixbaud and the rate in the
                    // reply is ignored.
                    if (bIsBaudFix)
                    {
                        objCom.BaudRate = Convert.ToInt32(strFixbaud);
                        return true;
                    }

                    // The first rate string found in this order wins. For example, "CONNECT 19200"
                    // contains none of 1200, 2400, 4800 or 9600, so it reaches 19200; "CONNECT
                    // 9600" sets 9600.
                    if (strTempResult.Contains(str_1200))
                    {
                        objCom.BaudRate = 1200;
                    }
                    else if (strTempResult.Contains(str_2400))
                    {
                        objCom.BaudRate = 2400;
                    }
                    else if (strTempResult.Contains(str_4800))
                    {
                        objCom.BaudRate = 4800;
                    }
                    else if (strTempResult.Contains(str_9600))
                    {
                        objCom.BaudRate = 9600;
                    }
                    else if (strTempResult.Contains(str_19200))
                    {
                        objCom.BaudRate = 19200;
                    }
                    else
                    {
                        // A CONNECT without a recognised rate sets 9600, and the method still
                        // returns true.
                        objCom.BaudRate = 9600;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Runs on the thread that SerialPort uses for DataReceived, not on the caller's thread, so
        /// it shares udtArrayResponse and exitFlag with the polling readers without any locking.
        /// </summary>
        private void objCom_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (boolTempFlag)
            {
                byte[] temp;
                temp = new byte[objCom.BytesToRead];
                // Reads whatever is waiting and logs the same bytes under two labels before adding
                // them to the shared list.
                objCom.Read(temp, 0, temp.Length);
                Utility.updateLogs(temp, "DataRead From Event");

                Utility.updateLogs(temp, "PANEL TO PC UP");
                for (int i = 0; i < temp.Length; i++)
                {
                    udtArrayResponse.Add(temp[i]);
                }
                // The count must exceed intPacketLength here, while ReadPackets stops at equality.
                // A packet of exactly intPacketLength bytes therefore does not set exitFlag on
                // this path.
                if (udtArrayResponse.Count > intPacketLength)
                {
                    exitFlag = true;
                }

            }
        }

        /// <summary>
        /// Checks whether the response contains "NO CARRIER".
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public int checkForNoCarrier(ArrayList byteResponse)
        {
            try
            {
                // Returns 0 when NO CARRIER is found, -2 when it is not found or an element cannot
                // be converted, and -1 for a null or empty list.
                if (byteResponse == null || byteResponse.Count == 0) return -1;
                string strTemp = "";
                byte[] getStr = new byte[byteResponse.Count];
                for (int i = 0; i < getStr.Length; i++)
                {
                    // Each element is converted with Convert.ToByte, so an element outside 0..255
                    // throws OverflowException and gives -2.
                    getStr[i] = Convert.ToByte(byteResponse[i]);
                }

                strTemp = encoding.GetString(getStr);
                if (strTemp.Contains(ModemManager.strATNOCARRIER)) return 0; else return -2;
            }
            catch
            {
                return -2;
            }
        }

        /// <summary>
        /// To Compare response and OK
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <returns></returns>
        public int decodeModemResponseForOKString(byte[] byteRequest, ref string strResponse)
        {
            try
            {
                string strTempResult = encoding.GetString(byteRequest);
                // Returns 0 and sets strResponse only when OK appears anywhere in the reply. A
                // missing OK or a null array returns -1 and leaves strResponse unchanged.
                if (strTempResult.Contains(ModemManager.strATOK))
                {
                    strResponse = ModemManager.strATOK;
                    return 0; // no response suscess                
                }
                return -1;
            }
            catch
            {
                return -1;
            }

        }
    }


    public class STUtil
    {
        /// <summary>
        /// Platform-invoke declaration with the stdcall convention. Each call is forwarded to the
        /// exported UpdateCrc in the named native DLL, which must be loadable when the method is
        /// first called, otherwise a DllNotFoundException is thrown.
        /// </summary>
        [DllImport("STLutil.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int UpdateCrc(UInt16 current_char, int CurrentCrc);
    }
}
