using System;
using System.Collections;
using System.IO.Ports;
using System.Threading;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Modem link to an addressable panel: the Hayes AT dialogue, then panel frames. The port and
    /// the reply buffer are static and shared by every instance; a timer calls ReadPackets (or
    /// readPhoneCallResponse / readGarbageData / ReadPointPackets) until exitFlag is set.
    /// </summary>
    public class ModemManagerAddressable
    {
        public static int intBaudrateModem = 0;
        public static bool bIsBaudFix = false;
        public static string strFixbaud = "2400";
        public static readonly string strATOK = "OK";
        public static readonly string strATOKR = "\nOK\r";
        public static readonly string strATERROR = "ERROR";
        public static readonly string strATTHREEPLUS = "+++";
        public static readonly string strATNOCARRIER = "NO CARRIER";
        public static readonly string strATBUSY = "BUSY";
        public static readonly string strATNODIALTONE = "NO DIALTONE";
        public static readonly string strATCONNECT = "CONNECT";
        public static readonly string strRINGING = "RINGING";
        public static readonly string strNO_ANSWER = "NO ANSWER";

        public static SerialPort objCom = new SerialPort();
        public static ArrayList udtArrayResponse = new ArrayList();
        public static bool exitFlag = false;
        public static int intTimeOut = 0;
        public static int intPacketLength = 0;
        public static bool isDynamicPacket = false;
        public static bool bIsMS_9050 = false;
        /// <summary>
        /// Set when a write timed out (the line dropped while sending).
        /// </summary>
        public static bool bTimeOutInWrite = false;
        public static string modemName = "";
        public static bool bIsDownloadMessage = false;
        public static bool bIsConnectPacket = false;

        /// <summary>
        /// Set for a 9050 download over a modem that needs the bytes paced.
        /// </summary>
        public bool is9050Download = false;

        private System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

        /// <summary>
        /// 8N1 at the given rate; a fixed rate overrides it and 0 falls back to 19200.
        /// </summary>
        public void InitializeSerialPort(int intBaudrate)
        {
            if (bIsBaudFix)
                intBaudrate = Convert.ToInt32(strFixbaud);
            if (intBaudrate == 0)
                intBaudrate = 19200;
            objCom.WriteTimeout = 1000;
            objCom.Parity = Parity.None;
            objCom.BaudRate = intBaudrate;
            objCom.DataBits = 8;
            objCom.StopBits = StopBits.One;
        }

        public int closePort()
        {
            try
            {
                if (!objCom.IsOpen)
                    return -2;
                objCom.Close();
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Opens the port if needed and sends the bytes. Returns 0, -1 if the port cannot be
        /// opened, -10 on a write timeout.
        /// </summary>
        public int Write(byte[] byteRequest)
        {
            try
            {
                if (!objCom.IsOpen)
                {
                    objCom.Open();
                    InitializeSerialPort(intBaudrateModem);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            bTimeOutInWrite = false;
            try
            {
                if (is9050Download)
                {
                    foreach (byte b in byteRequest)
                    {
                        objCom.Write(new byte[] { b }, 0, 1);
                        Thread.Sleep(1);
                    }
                }
                else
                    objCom.Write(byteRequest, 0, byteRequest.Length);
            }
            catch (TimeoutException)
            {
                bTimeOutInWrite = true;
                return -10;
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Waits 400 ms and takes what has arrived; null when nothing came.
        /// </summary>
        public byte[] Read()
        {
            try
            {
                Thread.Sleep(400);
                if (objCom.BytesToRead == 0)
                    return null;
                byte[] byteResponse = new byte[objCom.BytesToRead];
                int intCount = objCom.Read(byteResponse, 0, byteResponse.Length);
                if (intCount == 0)
                    return null;
                exitFlag = true;
                return byteResponse;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private int readIntoResponse()
        {
            if (objCom.BytesToRead == 0)
                return 0;
            byte[] byteChunk = new byte[objCom.BytesToRead];
            int intCount = objCom.Read(byteChunk, 0, byteChunk.Length);
            for (int i = 0; i < intCount; i++)
                udtArrayResponse.Add(byteChunk[i]);
            return intCount;
        }

        /// <summary>
        /// Appends the waiting bytes and sets exitFlag once intPacketLength bytes are in; for a
        /// dynamic packet the length is the frame's length field plus 14 (header and CRC).
        /// </summary>
        public int ReadPackets()
        {
            try
            {
                if (readIntoResponse() == 0)
                    return -1;
                if (isDynamicPacket && udtArrayResponse.Count > 12)
                {
                    isDynamicPacket = false;
                    string strLength = Utility.DecToHex(udtArrayResponse[10].ToString())
                        + Utility.DecToHex(udtArrayResponse[11].ToString()).PadLeft(2, '0');
                    intPacketLength = Convert.ToInt32(Utility.HexToDec(strLength)) + 14;
                }
                if (udtArrayResponse.Count >= intPacketLength)
                    exitFlag = true;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Point uploads: each reply is one frame of its own length field, so the length is
        /// taken from every reply.
        /// </summary>
        public int ReadPointPackets()
        {
            isDynamicPacket = true;
            return ReadPackets();
        }

        /// <summary>
        /// Reads the modem's answer to the dial; any result word ends the wait.
        /// </summary>
        public int readPhoneCallResponse()
        {
            try
            {
                if (readIntoResponse() == 0)
                    return -1;
                string strTemp = encoding.GetString((byte[])udtArrayResponse.ToArray(typeof(byte)));
                if (strTemp.Contains(strATCONNECT) || strTemp.Contains(strATNODIALTONE) || strTemp.Contains(strATBUSY)
                    || strTemp.Contains(strATERROR) || strTemp.Contains(strATNOCARRIER) || strTemp.Contains(strNO_ANSWER))
                    exitFlag = true;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Drains the line; a chunk ending in CR ends the wait.
        /// </summary>
        public int readGarbageData()
        {
            try
            {
                if (objCom.BytesToRead == 0)
                    return -1;
                byte[] byteChunk = new byte[objCom.BytesToRead];
                int intCount = objCom.Read(byteChunk, 0, byteChunk.Length);
                if (intCount == 0)
                    return -1;
                if (byteChunk[intCount - 1] == 0x0D)
                    exitFlag = true;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// "AT" + command + CR LF.
        /// </summary>
        public byte[] createSendPacket(string strCommandText)
        {
            return encoding.GetBytes("AT" + strCommandText + "\r\n");
        }

        public byte[] createSendPacketNoPrefix(string strCommandText)
        {
            return encoding.GetBytes(strCommandText);
        }

        public byte[] createForCommandMode()
        {
            return encoding.GetBytes(strATTHREEPLUS);
        }

        /// <summary>
        /// "ATDT" + number + CR LF; null for no number.
        /// </summary>
        public byte[] createDialPhoneNumber(string strPhoneNumber)
        {
            if (strPhoneNumber == null)
                return null;
            return encoding.GetBytes("ATDT" + strPhoneNumber + "\r\n");
        }

        /// <summary>
        /// 100 for CONNECT, 0 for OK, ERROR, "+++" or nothing known, -1 on error; the word found
        /// goes to strResponse.
        /// </summary>
        public int decodeModemResponseForInitialization(byte[] byteResponse, ref string strResponse)
        {
            try
            {
                string strText = encoding.GetString(byteResponse);
                if (strText.Contains(strATOK))
                    strResponse = strATOK;
                else if (strText.Contains(strATERROR))
                    strResponse = strATERROR;
                else if (strText.Equals(strATTHREEPLUS))
                    strResponse = strATTHREEPLUS;
                else if (strText.Contains(strATCONNECT))
                {
                    strResponse = strATCONNECT;
                    return 100;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int decodeModemResponseForOKString(byte[] byteResponse, ref string strResponse)
        {
            try
            {
                if (!encoding.GetString(byteResponse).Contains(strATOK))
                    return -1;
                strResponse = strATOK;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 0 when the reply starts with a panel frame header (or is too short to tell), -1 for
        /// NO CARRIER or anything else.
        /// </summary>
        public int decodeLineResponse(byte[] byteResponse)
        {
            if (byteResponse == null || byteResponse.Length == 0)
                return -1;
            if (byteResponse.Length < 20 && encoding.GetString(byteResponse).Contains(strATNOCARRIER))
                return -1;
            if (byteResponse.Length <= 3)
                return 0;
            if (byteResponse[0] == 0x10 && byteResponse[1] == 0x01 && byteResponse[2] == 0x01 && byteResponse[3] == 0xFE)
                return 0;
            return -1;
        }

        /// <summary>
        /// True for CONNECT, setting the port to the reported speed (9600 when none is given).
        /// </summary>
        public bool boolDecodeSuccessResponseConnect(byte[] byteResponse)
        {
            try
            {
                if (byteResponse == null)
                    return false;
                string strText = encoding.GetString(byteResponse);
                if (!strText.Contains(strATCONNECT))
                    return false;
                if (bIsBaudFix)
                    objCom.BaudRate = Convert.ToInt32(strFixbaud);
                else
                {
                    int intBaud = 9600;
                    foreach (int intSpeed in new int[] { 1200, 2400, 4800, 9600, 19200 })
                    {
                        if (strText.Contains(intSpeed.ToString()))
                        {
                            intBaud = intSpeed;
                            break;
                        }
                    }
                    objCom.BaudRate = intBaud;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 0 when the collected reply holds NO CARRIER, -2 when not, -1 for no reply.
        /// </summary>
        public int checkForNoCarrier(ArrayList udtResponse)
        {
            try
            {
                if (udtResponse == null || udtResponse.Count == 0)
                    return -1;
                string strText = encoding.GetString((byte[])udtResponse.ToArray(typeof(byte)));
                return strText.Contains(strATNOCARRIER) ? 0 : -2;
            }
            catch (Exception)
            {
                return -2;
            }
        }
    }
}
