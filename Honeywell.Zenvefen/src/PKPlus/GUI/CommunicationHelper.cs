/*
 * Static helpers for a serial exchange and for filling request packets. retriesLogic sends a
 * packet through the given SerialCommunicationManager and reads the reply, calling itself again
 * while no reply arrives. It counts attempts in the public static intRetries, which nothing here
 * resets. FormTransactionCode turns a four-character hex string into two bytes of the caller's
 * array. Each setDataBytesForPointUpload variant writes a value pair into bytes 1 and 2 of a
 * request, chosen by packet number from a table that repeats with its own cycle length.
 */
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Class for the communication helper
    /// </summary>
    public class CommunicationHelper
    {
        /// <summary>
        /// Attempt count shared by all calls and all callers, and it only grows here. If it is
        /// already 1 or more on entry, a failed read is not retried.
        /// </summary>
        public static int intRetries = 0;
        /// <summary>
        /// Logic for retries
        /// </summary>
        /// <param name="byteResponseFromPack">response from the pack</param>
        /// <param name="byteResponseFromPanel">response from the panel</param>
        /// <param name="intExpectedLength">length of the byte sent</param>
        /// <param name="comMgr">serial communication manager</param>
        /// <returns>  0 : successful
        ///          - 1 : reTry
        ///          - 2 : failed > = 2 retries
        /// </returns>
        public static int retriesLogic(byte[] byteResponseFromPack, ref byte[] byteResponseFromPanel, int intExpectedLength, SerialCommunicationManager comMgr)
        {
            intRetries++;
            // The 1500 ms pause plus the 70 ms pause below make two attempts block the calling
            // thread for at least 3140 ms.
            System.Threading.Thread.Sleep(1500);
            int intbytesLength = comMgr.Write(byteResponseFromPack);
            System.Threading.Thread.Sleep(70);
            // Asks for intExpectedLength bytes. A null result is what this method treats as no
            // reply.
            byteResponseFromPanel = comMgr.Read(intExpectedLength);
            if (byteResponseFromPanel == null && intRetries < 2)
            {
                // Example with the counter at 0 and both reads null: this call raises the counter
                // to 1 and recurses, and the nested call raises it to 2 and does not recurse. This
                // call then falls through and returns -2.
                retriesLogic(byteResponseFromPack, ref byteResponseFromPanel, intExpectedLength, comMgr);
                if (byteResponseFromPanel != null)
                    return 0;
            }
            else
            {
                return 0;
            }

            // Reached only after a nested attempt that did not succeed; the result then depends on
            // the shared counter at this point.
            if (intRetries < 2)
                return -1;
            else
                return -2;
        }

        /// <summary>
        /// Success
        /// </summary>
        /// <param name="strTransCode">Transaction code</param>
        /// <param name="TransactionCode">transaction code value</param>
        /// <returns>success/failure</returns>
        public static int FormTransactionCode(string strTransCode, ref byte[] TransactionCode)
        {
            try
            {
                // A null string leaves the array as it was and still returns 0.
                if (strTransCode != null)
                {
                    // Example "0A1F": "0A" and then "1F" each go through Utility.HexToDec, and the
                    // result must parse as a byte (0–255). If the second pair fails, element 0 has
                    // already been overwritten.
                    TransactionCode[0] = byte.Parse(Utility.HexToDec(strTransCode.Substring(0, 2)));
                    TransactionCode[1] = byte.Parse(Utility.HexToDec(strTransCode.Substring(2, 2)));
                }

                return 0;
            }
            catch (Exception)
            {
                // Any exception gives -1, for example a string shorter than four characters or an
                // array with fewer than two elements.
                return -1;
            }
        }

        /// <summary>
        /// Description of the class SetDataBytesForPointUpload
        /// </summary>
        /// <param name="byteRequest">thebyte request</param>
        /// <param name="intPointPacketNumber">Packet number</param>
        /// <returns>result</returns>
        public static int setDataBytesForPointUpload(ref byte[] byteRequest, int intPointPacketNumber)
        {
            // Indices 0 and 1 serve odd packet numbers, and indices 2 and 3 serve even ones.
            int[] intStartEnd = new int[] { 0x01, 0x4F, 0x50, 0x9F };


            // Packet 7 is odd, so bytes 1 and 2 get 0x01 and 0x4F. byteRequest needs at least
            // three elements.
            if (intPointPacketNumber == 1 || intPointPacketNumber == 3 || intPointPacketNumber == 5 || intPointPacketNumber == 7 || intPointPacketNumber == 9 || intPointPacketNumber == 11)
            {
                byteRequest[1] = Convert.ToByte(intStartEnd[0]);
                byteRequest[2] = Convert.ToByte(intStartEnd[1]);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 4 || intPointPacketNumber == 6 || intPointPacketNumber == 8 || intPointPacketNumber == 10 || intPointPacketNumber == 12)
            {
                byteRequest[1] = Convert.ToByte(intStartEnd[2]);
                byteRequest[2] = Convert.ToByte(intStartEnd[3]);

                return 0;
            }

            // Numbers outside 1–12, including 0 and negatives, leave byteRequest unchanged and
            // still return 0. The result therefore never shows whether anything was written.
            return 0;
        }

        /// <summary>
        /// Description of the class SetDataBytesForPointUpload
        /// </summary>
        /// <param name="byteRequest">thebyte request</param>
        /// <param name="intPointPacketNumber">Packet number</param>
        /// <returns>result</returns>
        public static int setDataBytesForPointUpload_40(ref byte[] byteRequest, int intPointPacketNumber)
        {
            // The table repeats every three packets: packet 5 writes the same 0x22 and 0x42 as
            // packet 2.
            if (intPointPacketNumber == 1 || intPointPacketNumber == 4)
            {
                byteRequest[1] = Convert.ToByte(0x01);
                byteRequest[2] = Convert.ToByte(0x21);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(0x22);
                byteRequest[2] = Convert.ToByte(0x42);
                return 0;
            }

            else if (intPointPacketNumber == 3 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(0x43);
                byteRequest[2] = Convert.ToByte(0x63);
                return 0;
            }

            // Numbers outside 1–6 write nothing and return 0.
            return 0;
        }

        /// <summary>
        /// Description of the class SetDataBytesForPointUpload
        /// </summary>
        /// <param name="byteRequest">thebyte request</param>
        /// <param name="intPointPacketNumber">Packet number</param>
        /// <returns>result</returns>
        public static int setDataBytesForPointUpload_40_9600(ref byte[] byteRequest, int intPointPacketNumber)
        {
            // Four-packet cycle: packet 7 maps like packet 3 and writes 0x51 and 0x78.
            if (intPointPacketNumber == 1 || intPointPacketNumber == 5)
            {
                byteRequest[1] = Convert.ToByte(0x01);
                byteRequest[2] = Convert.ToByte(0x28);
                return 0;
            }
            else if (intPointPacketNumber == 2 || intPointPacketNumber == 6)
            {
                byteRequest[1] = Convert.ToByte(0x29);
                byteRequest[2] = Convert.ToByte(0x50);
                return 0;
            }

            else if (intPointPacketNumber == 3 || intPointPacketNumber == 7)
            {
                byteRequest[1] = Convert.ToByte(0x51);
                byteRequest[2] = Convert.ToByte(0x78);
                return 0;
            }

            else if (intPointPacketNumber == 4 || intPointPacketNumber == 8)
            {
                byteRequest[1] = Convert.ToByte(0x79);
                byteRequest[2] = Convert.ToByte(0x9F);
                return 0;
            }

            // Numbers outside 1–8 write nothing and return 0.
            return 0;
        }
    }
}
