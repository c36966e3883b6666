using System;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Number conversions used to build and read panel packets.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Hex text to decimal text: "2C" gives "44".
        /// </summary>
        public static string HexToDec(string strHex)
        {
            return Convert.ToInt32(strHex, 16).ToString();
        }

        /// <summary>
        /// Decimal text to hex text without leading zeros: "5" gives "5", "300" gives "12C".
        /// </summary>
        public static string DecToHex(string strDecimal)
        {
            return Convert.ToInt32(strDecimal).ToString("X");
        }

        /// <summary>
        /// Hex text to bytes, two digits a byte; an odd length gets a leading zero ("123" gives
        /// 0x01 0x23) and an empty string gives no bytes.
        /// </summary>
        public static byte[] GetBytesFromHexString(string strHex)
        {
            if (strHex.Length % 2 != 0)
                strHex = "0" + strHex;
            byte[] bytResult = new byte[strHex.Length / 2];
            for (int i = 0; i < bytResult.Length; i++)
                bytResult[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            return bytResult;
        }

        /// <summary>
        /// Bytes to hex text, two digits a byte: 0x01 0x80 gives "0180".
        /// </summary>
        public static string GetHexStringFromBytes(byte[] bytData)
        {
            return BitConverter.ToString(bytData).Replace("-", "");
        }

        /// <summary>
        /// The ASCII bytes of the text.
        /// </summary>
        public static byte[] ConvertToByteArray(string strText)
        {
            return System.Text.Encoding.ASCII.GetBytes(strText);
        }

        /// <summary>
        /// A number in base 2, 8 or 16 without leading zeros (hex digits upper case).
        /// </summary>
        public static string DecimalToBase(int intDecimal, int intBase)
        {
            return Convert.ToString(intDecimal, intBase).ToUpper();
        }

        /// <summary>
        /// Text in base 2, 8, 10 or 16 to its value: ("0101", 2) gives 5.
        /// </summary>
        public static int BaseToDecimal(string strValue, int intBase)
        {
            return Convert.ToInt32(strValue, intBase);
        }
    }
}
