using System;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        /// <summary>
        /// Status byte a panel sends when it refuses a request because the system is active.
        /// </summary>
        public const byte CAN = 0x18;

        /// <summary>
        /// The link in use: 1 modem, 2 USB. A USB report starts with one more byte, so every field
        /// of a reply sits one position later.
        /// </summary>
        public static int intCommModeTest = 0;

        /// <summary>
        /// The configuration being downloaded to the panel.
        /// </summary>
        public static FACP facp = new FACP();

        public static Boolean blnSecreteCodeCleared = false;
        public static Boolean blnSecreteCodeVerified = false;
        public static Boolean blnSecreteCodeChanged = false;
        public static Boolean blnPanelVersionRequested = false;

        /// <summary>
        /// Builds a connection request: the program code, then the secret code one digit a byte
        /// ("1234" gives 1 2 3 4). The acknowledgement is decoded by DecodeInitialRxPacket.
        /// </summary>
        public byte[] InitializePanel(InitializeProgramCode enmProgramCode, string strSecretCode)
        {
            try
            {
                byte[] bytData = new byte[strSecretCode.Length];
                for (int i = 0; i < bytData.Length; i++)
                {
                    bytData[i] = Convert.ToByte(strSecretCode.Substring(i, 1));
                }
                blnInitialPackets = true;
                return createTxPacket("SOH", getTransactionCode((int)enmProgramCode), bytData);
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// A program code as its two frame bytes, high byte first.
        /// </summary>
        public byte[] getTransactionCode(int intProgramCode)
        {
            return new byte[] { (byte)(intProgramCode >> 8), (byte)(intProgramCode & 0xFF) };
        }

        /// <summary>
        /// Checks the CRC of a received frame. Bytes 10 and 11 give the data length, high byte
        /// first; the CRC follows the data and is computed as AppendCRC does for createTxPacket,
        /// over the frame with two zero bytes in place of the CRC.
        /// </summary>
        public bool checkCRC(byte[] bytDataPacket)
        {
            try
            {
                int intLen = (bytDataPacket[10] << 8 | bytDataPacket[11]) + 12;
                byte[] bytFrame = new byte[intLen + 2];
                Array.Copy(bytDataPacket, bytFrame, intLen);
                byte[] bytCRC = AppendCRC(bytFrame);
                return bytDataPacket[intLen] == bytCRC[0] && bytDataPacket[intLen + 1] == bytCRC[1];
            }
            catch (Exception ex)
            {
                this.strErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Decodes the packed date/time of a history or walk-test event: one 32-bit word, high byte
        /// first, with year since 2000 in bits 25-31, month 21-24, day 16-20, hour 11-15 and
        /// minute 5-10 (bits 0-4 hold seconds / 2, not kept).
        /// </summary>
        public TimeDateData ParseLongWord(byte[] bytLongWord)
        {
            long lngWord = ((long)bytLongWord[0] << 24) | ((long)bytLongWord[1] << 16) | ((long)bytLongWord[2] << 8) | bytLongWord[3];
            TimeDateData timeDateData = new TimeDateData();
            timeDateData.Year.strFeatureValue = ((lngWord >> 25) & 0x7F).ToString();
            timeDateData.Month.strFeatureValue = ((lngWord >> 21) & 0x0F).ToString();
            timeDateData.Day.strFeatureValue = ((lngWord >> 16) & 0x1F).ToString();
            timeDateData.Hour.strFeatureValue = ((lngWord >> 11) & 0x1F).ToString();
            timeDateData.Minute.strFeatureValue = ((lngWord >> 5) & 0x3F).ToString();
            return timeDateData;
        }

        /// <summary>
        /// The time/date download block, in the order the panel reports its clock: month, day,
        /// year (two digits), hour, minute, seconds, taken from the time set by setDateTime.
        /// </summary>
        public byte[] FormTimeDate()
        {
            DateTime dt = SystemDateTimeDownload;
            return new byte[] { (byte)dt.Month, (byte)dt.Day, (byte)(dt.Year % 100), (byte)dt.Hour, (byte)dt.Minute, (byte)dt.Second };
        }
    }
}
