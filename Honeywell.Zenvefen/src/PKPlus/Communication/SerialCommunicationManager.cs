using System;
using System.Collections;
using System.IO.Ports;
using System.Threading;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Direct serial link to an addressable panel (8N1, 19200). The reply state is static: the
    /// caller sets intPacketLength (or isDynamicPacket), clears udtArrayResponse and exitFlag,
    /// and a timer calls ReadPackets until exitFlag is set.
    /// </summary>
    public class SerialCommunicationManager
    {
        public static int intPacketLength = 0;
        public static ArrayList udtArrayResponse = new ArrayList();
        /// <summary>
        /// When set, ReadPackets takes the expected length from the frame's length field.
        /// </summary>
        public static bool isDynamicPacket = false;
        public static bool exitFlag = false;
        public static int intTimeOut = 0;
        public static bool boolNACKPackRecived = false;
        public static bool boolNACKPacketRecieved = false;
        public static bool bIs50PtPanel = false;
        public static int intVariableForUpload = 0;

        public SerialPort objCom = new SerialPort();
        private string strPortName = "COM1";

        public void setComPort(string strComPort)
        {
            strPortName = strComPort;
        }

        /// <summary>
        /// Sets the port up and opens it if it is closed. Returns 0, or -1 when it cannot be opened.
        /// </summary>
        public int InitializeSerialPort()
        {
            try
            {
                if (!objCom.IsOpen)
                {
                    objCom.PortName = strPortName;
                    objCom.BaudRate = 19200;
                    objCom.Parity = Parity.None;
                    objCom.DataBits = 8;
                    objCom.StopBits = StopBits.One;
                    objCom.WriteTimeout = 1000;
                    objCom.Open();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns 0 if the port is open, -2 if closed, -1 on error.
        /// </summary>
        public int IsOpen()
        {
            try
            {
                return objCom.IsOpen ? 0 : -2;
            }
            catch (Exception)
            {
                return -1;
            }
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
        /// Sends the frame; returns the number of bytes written, or -1.
        /// </summary>
        public int Write(byte[] byteRequest)
        {
            try
            {
                if (!objCom.IsOpen && InitializeSerialPort() == -1)
                    return -1;
                objCom.DiscardInBuffer();
                objCom.Write(byteRequest, 0, byteRequest.Length);
                return byteRequest.Length;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Waits up to about 5 seconds for intExpectedLength bytes; returns what came, or null
        /// when nothing came.
        /// </summary>
        public byte[] Read(int intExpectedLength)
        {
            try
            {
                ArrayList udtRead = new ArrayList();
                for (int intWait = 0; intWait < 50 && udtRead.Count < intExpectedLength; intWait++)
                {
                    Thread.Sleep(100);
                    if (objCom.BytesToRead == 0)
                        continue;
                    byte[] byteChunk = new byte[objCom.BytesToRead];
                    int intCount = objCom.Read(byteChunk, 0, byteChunk.Length);
                    for (int i = 0; i < intCount; i++)
                        udtRead.Add(byteChunk[i]);
                }
                if (udtRead.Count == 0)
                    return null;
                return (byte[])udtRead.ToArray(typeof(byte));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Called by the read timer: appends the waiting bytes to udtArrayResponse and sets
        /// exitFlag once intPacketLength bytes are in. For a dynamic packet the length is the
        /// frame's length field (bytes 10 and 11, high byte first) plus the 12 header and 2 CRC
        /// bytes. A NAK header sets boolNACKPacketRecieved, a denial reply boolNACKPackRecived.
        /// </summary>
        public int ReadPackets()
        {
            try
            {
                if (objCom.BytesToRead == 0)
                    return -1;
                byte[] byteChunk = new byte[objCom.BytesToRead];
                int intCount = objCom.Read(byteChunk, 0, byteChunk.Length);
                if (intCount == 0)
                    return -1;
                for (int i = 0; i < intCount; i++)
                    udtArrayResponse.Add(byteChunk[i]);

                boolNACKPacketRecieved = udtArrayResponse.Count > 1 && Convert.ToByte(udtArrayResponse[1]) == ProtocolManager.NAK;
                // A one-byte reply holding 0x15 is the panel denying the request; it ends the read
                // whatever length was expected.
                if (udtArrayResponse.Count >= 15 && Convert.ToByte(udtArrayResponse[10]) == 0
                    && Convert.ToByte(udtArrayResponse[11]) == 1 && Convert.ToByte(udtArrayResponse[12]) == ProtocolManager.NAK)
                {
                    boolNACKPackRecived = true;
                    exitFlag = true;
                }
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
    }
}
