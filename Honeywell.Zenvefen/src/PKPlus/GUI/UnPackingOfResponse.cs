/*
 * Turns raw panel response byte arrays into integer result codes and, for some responses, decoded
 * strings or values handed back through ref parameters. Every parser returns -2 for a null array
 * and -3 when the array is shorter than that response's minimum length. Payload reading starts at
 * offset 12, which most parsers also check as a status byte: 15 gives -1. Text fields are decoded
 * with the one shared ASCII encoder. checkForCorrectPanel is separate from the parsers: it matches
 * a numeric panel type id against a panel name string, such as the one
 * parseRequestForProductID_9600 returns.
 */
using System;
using System.Collections;
using System.Text;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public class UnPackingOfResponse
    {
        /// <summary>
        /// Panel type ids (PanelInfo.PanelId) checkForCorrectPanel takes.
        /// </summary>
        public class Constants
        {
            /// <summary>
            /// The first three ids are set explicitly; the rest follow implicitly, so MS1000 = 4,
            /// MS200UD = 5, MS50USNG = 6 and MS10UD = 7.
            /// </summary>
            public enum PanelID
            {
                MS9600 = 1,
                MS9200 = 2,
                MS9050 = 3,
                MS1000,
                MS200UD,
                MS50USNG,
                MS10UD
            }
        }

        /// <summary>
        /// A single static instance shared by all the string-decoding parsers; it has no per-call
        /// state.
        /// </summary>
        static internal ASCIIEncoding encoding = new ASCIIEncoding();
        /// <summary>
        /// Substrings that checkForCorrectPanel looks for in the panel name for the first three
        /// panel ids.
        /// </summary>
        const String strMS9600 = "9600";
        const String strMS9200 = "9200UD";
        const String strMS9050 = "9050UD";

        public UnPackingOfResponse()
        {

        }

        /// <summary>
        /// Needs at least 15 bytes. Only a status byte of 6 at offset 12 gives 0; 15 and every
        /// other value give -1.
        /// </summary>
        public static int parseVerifySecretCodeData(byte[] byteResponse)
        {

            if (byteResponse == null)
                return -2;
            if (byteResponse.Length < 15)
                return -3;

            if (byteResponse[12] == 6)
            {
                return 0;
            }
            else if (byteResponse[12] == 15)
            {
                return -1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Method For unpacking RequestForProductID_9600
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <param name="strPanel"></param>
        /// <param name="strProduct"></param>
        /// <param name="strPanelVer"></param>
        /// <returns></returns>
        public static int parseRequestForProductID_9600(byte[] byteResponse, ref string strPanel, ref string strProduct,
            ref string strPanelVer)
        {
            // Any exception raised while reading the array is caught and reported as -1. The
            // product bytes at 53 to 56 need an array of at least 57 bytes, while the length check
            // above only requires 19.
            try
            {
                if (byteResponse == null) return -2;
                if (byteResponse.Length < 19) return -3;

                // The byte is converted to its decimal string and then parsed back, so the value
                // equals the byte itself (0 to 255).
                int intPanelLen = System.Convert.ToInt32(byteResponse[11].ToString());
                byte[] bytePanel = new byte[6];
                byte[] bytePanelVer;
                byte[] byteProduct;

                // Bytes 12 to 17 hold the six-character panel name, decoded as ASCII.
                for (int i = 12, j = 0; i < 18; i++, j++)
                {
                    bytePanel[j] = byteResponse[i];
                }
                strPanel = encoding.GetString(bytePanel);

                // The panel version is the two ASCII bytes at offsets 18 and 19.
                bytePanelVer = new byte[2];
                for (int i = 18, j = 0; i < 20; i++, j++)
                {
                    bytePanelVer[j] = byteResponse[i];
                }
                strPanelVer = encoding.GetString(bytePanelVer);

                // The product code is the four ASCII bytes at offsets 53 to 56.
                byteProduct = new byte[4];
                for (int i = 53, j = 0; i < 57; i++, j++)
                {
                    byteProduct[j] = byteResponse[i];
                }
                strProduct = encoding.GetString(byteProduct);

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Three outcomes: 6 gives 0, 15 gives -1, and any other status byte gives -100, which sets
        /// it apart from the other failure codes.
        /// </summary>
        public static int parseChangeSecretCode(byte[] byteResponse)
        {
            if (byteResponse == null) return -2;
            else if (byteResponse.Length < 14) return -3;
            else if (byteResponse[12] == 15)
            {
                return -1;
            }
            else if (byteResponse[12] == 6)
            {
                return 0;
            }

            return -100;
        }

        /// <summary>
        /// Only the length and the status byte are checked. None of the 171 or more bytes are
        /// decoded here.
        /// </summary>
        public static int parseSystemProgrammingUplaod(byte[] byteResponse)
        {
            if (byteResponse == null) return -2;
            if (byteResponse.Length < 171) return -3;
            if (byteResponse[12] == 15)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Strings are decoded only when the response is exactly 96 bytes. A longer response still
        /// returns 0 but leaves both ref strings unchanged.
        /// </summary>
        public static int parseSecurityUplaod(byte[] byteResponse, ref string strMasterPassword, ref string strProgPassword)
        {
            if (byteResponse == null) return -2;
            if (byteResponse.Length < 96) return -3;
            if (byteResponse[12] == 15)
            {
                return -1;
            }

            if (byteResponse.Length == 96)
            {
                // The master password is the five ASCII bytes at offsets 12 to 16.
                byte[] byteMasterPassTemp = new byte[5];
                byte[] byteProgrammingPassTemp;
                for (int i = 12, j = 0; j < 5; j++, i++)
                {
                    byteMasterPassTemp[j] = byteResponse[i];
                }
                strMasterPassword = encoding.GetString(byteMasterPassTemp);

                byteProgrammingPassTemp = new byte[5];
                for (int i = 17, j = 0; j < 5; j++, i++)
                {
                    byteMasterPassTemp[j] = byteResponse[i];
                }
                strProgPassword = encoding.GetString(byteMasterPassTemp);
            }
            return 0;
        }

        /// <summary>
        /// Only validated, not decoded: it needs 63 bytes and a status byte other than 15.
        /// </summary>
        public static int parseOptionData(byte[] byteResponse )
        {
            if (byteResponse == null) return -2;
            if (byteResponse.Length < 63) return -3;
            if (byteResponse[12] == 15)
            {
                return -1;
            }

            return 0;

        }
        
        /// <summary>
        /// Appends six decimal strings to the caller's list without clearing it first. They come
        /// from bytes 12 to 17, in order: second, minute, hour, day, month, year.
        /// </summary>
        public static int parseTimeDateData( byte[] byteResponse, ref ArrayList sb )
        {
            if (byteResponse == null) return -2;
            if (byteResponse.Length < 20) return -3;
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            //Second Data
            sb.Add(byteResponse[12].ToString());
            //Minute Data
            sb.Add(byteResponse[13].ToString());
            //Hour Data
            sb.Add(byteResponse[14].ToString());
            //Day Data
            sb.Add(byteResponse[15].ToString());
            //Month Data
            sb.Add(byteResponse[16].ToString());
            //Year Data
            sb.Add(byteResponse[17].ToString());

            return 0;

        }
        /// <summary>
        /// Needs 17 bytes. The four bytes at offsets 12 to 15 make up the password.
        /// </summary>
        public static int parsePasswordData(byte[] byteResponse, ref string strPassword)
        {
            if (byteResponse == null) return -2;
            if (byteResponse.Length < 17) return -3;
            if (byteResponse[12] == 15)
            {
                return -1;
            }
            byte[] bytePassword = new byte[4];

            for (int i = 12, j = 0; j < 4; j++, i++)
            {
                bytePassword[j] = byteResponse[i];

            }

            // Each byte is appended as its decimal text, with no padding, onto whatever
            // strPassword already holds. For example, bytes 1,2,3,4 give "1234", and bytes
            // 12,0,5,9 give "12059".
            for (int k = 0; k < 4; k++)
            {
                strPassword += bytePassword[k].ToString();
            }

            return 0;
        }

        /// <summary>
        /// Checks each case in turn by id and by substring, and returns true on the first one that
        /// matches. For example, id 2 with the name "MS9200UD" matches "9200UD", and id 5 needs
        /// "0200". Because of the &amp;&amp; short-circuit, the name is only read once the id
        /// matches.
        /// </summary>
        public static bool checkForCorrectPanel(int intPanelType, string strPanelName)
        {
            if (intPanelType == (int) Constants.PanelID.MS9600 && strPanelName.Contains(strMS9600))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS9200 && strPanelName.Contains(strMS9200))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS9050 && strPanelName.Contains(strMS9050))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS1000 &&
                strPanelName.Contains(System.Convert.ToString(1000)))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS200UD && strPanelName.Contains("0200"))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS50USNG &&
                strPanelName.Contains(System.Convert.ToString(50)))
            {
                return true;
            }
            if (intPanelType == (int) Constants.PanelID.MS10UD &&
                strPanelName.Contains(System.Convert.ToString(1000)))
            {
                return true;
            }
            return false;
        }
    }
}
