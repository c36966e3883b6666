using System;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    /// <summary>
    /// Number conversions used to build and read panel packets, and the packet log.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Decimal text to hex text of at least two digits, so that two byte values joined
        /// read back as one word: 1 and 44 give "01" + "2C" = 300.
        /// </summary>
        public static string DecToHex(string strDecimal)
        {
            return Convert.ToInt32(strDecimal).ToString("X2");
        }

        /// <summary>
        /// Hex text, with or without a leading "0x", to decimal text.
        /// </summary>
        public static string HexToDec(string strHex)
        {
            if (strHex.StartsWith("0x") || strHex.StartsWith("0X"))
                strHex = strHex.Substring(2);
            return Convert.ToInt32(strHex, 16).ToString();
        }

        /// <summary>
        /// Hex text to bytes, two digits a byte; an odd length gets a leading zero ("123" gives
        /// 0x01 0x23).
        /// </summary>
        public static byte[] GetBytesFromHexString(string strHex)
        {
            if (strHex.Length % 2 != 0)
                strHex = "0" + strHex;
            byte[] bytResult = new byte[strHex.Length / 2];
            for (int i = 0; i < bytResult.Length; i++)
            {
                bytResult[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            }
            return bytResult;
        }

        /// <summary>
        /// A number written in base 2, 8, 10 or 16, without leading zeros.
        /// </summary>
        public static string DecimalToBase(int intDecimal, int intBase)
        {
            return Convert.ToString(intDecimal, intBase);
        }

        /// <summary>
        /// Writes the bytes in hex with a caption to the trace listeners.
        /// </summary>
        public static void updateLogs(byte[] bytData, string strCaption)
        {
            System.Diagnostics.Trace.WriteLine(strCaption + ": " + (bytData == null ? "" : BitConverter.ToString(bytData)));
        }
    }
}
