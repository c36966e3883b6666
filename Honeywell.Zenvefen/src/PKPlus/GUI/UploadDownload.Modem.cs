/*
 * Runs the modem side of the upload/download form: it sends the selected modem's AT setup strings,
 * dials the number in tbxPhone, cuts panel requests into 256-byte packets, writes them with
 * pauses, waits for replies and hangs up. Replies are gathered by timerModem_Tick, which fires on
 * a System.Timers.Timer, bumps the shared tick counter ModemManagerAddressable.intTimeOut and
 * hands one read to the modem manager, while the two wait methods spin until exitFlag is set or
 * the count passes a budget. A send needs this order: createPacketForModemAddressable fills the
 * buffers, intNumberofPackets is set, setModemFlags makes a fresh timer and clears the shared
 * state, modemWriteForSingleMessage writes, then a wait method runs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Diagnostics;
using System.Data.OleDb;
using System.Resources;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Management;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class UploadDownload : Form
    {
        #region Internal Method
        /// <summary>
        /// Writes the request as the first packet and then byteForSerialWriteAddR1 onward, as many
        /// as intNumberofPackets says, pausing 1 s between packets (1.2 s for five) and 100 ms
        /// after the last. The count comes from the field, not from the buffers, so it must match
        /// what createPacketForModemAddressable built. Counts other than 1, 2, 3, 4, 5, 8, 11 and
        /// 12 write nothing and return 0; Write results are never checked, and -1 only means an
        /// exception was thrown.
        /// </summary>
        internal int modemWriteForSingleMessage(byte[] ByteRequestUSB)
        {
            try
            {
                if (intNumberofPackets == 1)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 2)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    // Example for two packets: the caller's buffer goes out, 1 s passes, then R1
                    // with the carriage return that ends the data.
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 3)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 4)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 8)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 11 || intNumberofPackets == 12)
                {
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR8);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR9);
                    System.Threading.Thread.Sleep(1000);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR10);
                    // The 11-packet case ends after R10, its last packet; only the 12-packet case
                    // goes on to send R11 and R12 (R12 is never built and stays empty).
                    if (intNumberofPackets == 11)
                    {
                        System.Threading.Thread.Sleep(100);
                        return 0;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                        iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR11);
                        System.Threading.Thread.Sleep(1000);
                        iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR12);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                else if (intNumberofPackets == 5)
                {
                    // The five-packet case is the only one that waits 1.2 s between packets
                    // instead of 1 s.
                    int iByteWriteUSB = udtModemManager.Write(ByteRequestUSB);
                    System.Threading.Thread.Sleep(1200);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    iByteWriteUSB = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(100);
                }
                // Also reached for unlisted counts, where nothing was sent.
                return 0;
            }
            catch (Exception ex)
            {
                // An exception from any Write ends the sequence at once, so the packets after the
                // failing one are not sent.
                return -1;
            }
        }
        /// <summary>
        /// Splits a panel request into 256-byte modem packets held in byteForSerialWriteAddR..R12,
        /// and ends the data with a carriage return (13) in the last packet. iNumberOfPackets must
        /// match the data length: each full chunk is read at fixed offsets, so data shorter than
        /// those offsets throws, shows the message box and returns -1. Counts other than 1, 2, 3,
        /// 4, 5, 8, 11 and 12 build nothing and still return 0.
        /// </summary>
        internal int createPacketForModemAddressable(int iNumberOfPackets, byte[] byteResponseFromPack)
        {
            try
            {
                // A null input returns -1 without the message box that a length error raises
                // below.
                if (byteResponseFromPack == null)
                    return -1;
                if (iNumberOfPackets == 1)
                {
                    // Single packet: data of up to 255 bytes fits with its 13 at index Length,
                    // e.g. 15 bytes fill 0..14 and the 13 goes at 15; 256 or more bytes throw and
                    // end in the catch.
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < byteResponseFromPack.Length; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR[byteResponseFromPack.Length] = 13;
                }
                // This is a separate if, so a count of 1 goes on through the whole else-if chain
                // below without matching any branch.
                if (iNumberOfPackets == 2)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    int iIndex = 0;
                    // iIndex keeps the last index written, so the 13 goes right after the data;
                    // e.g. 300 bytes put 44 bytes in R1 at 0..43 and the 13 at 44. The remainder
                    // must be at most 255 bytes or the 13 falls outside R1.
                    for (int iCount = 256, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                    {
                        iIndex = iCount1;
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    iIndex = iIndex + 1;
                    byteForSerialWriteAddR1[iIndex] = 13;
                }
                else if (iNumberOfPackets == 3)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    // Middle packets are always full 256-byte slices at fixed offsets, so data
                    // shorter than 512 bytes throws here and nothing after R is rebuilt.
                    for (int iCount = 256, iCount1 = 0; iCount < 512; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    int iIndex = 0;
                    for (int iCount = 512, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                    {
                        iIndex = iCount1;
                        byteForSerialWriteAddR2[iCount1] = byteResponseFromPack[iCount];
                    }
                    iIndex = iIndex + 1;
                    byteForSerialWriteAddR2[iIndex] = 13;
                }
                else if (iNumberOfPackets == 4)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (int iCount = 256, iCount1 = 0; iCount < 512; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (int iCount = 512, iCount1 = 0; iCount < 768; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR2[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    int iIndex = 0;
                    // For 917 bytes of data (the 903-byte custom data framed): R3 gets 149 bytes
                    // at 0..148 and the 13 at 149.
                    for (int iCount = 768, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                    {
                        iIndex = iCount1;
                        byteForSerialWriteAddR3[iCount1] = byteResponseFromPack[iCount];
                    }
                    iIndex = iIndex + 1;
                    byteForSerialWriteAddR3[iIndex] = 13;
                }
                else if (iNumberOfPackets == 5)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (int iCount = 256, iCount1 = 0; iCount < 512; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (int iCount = 512, iCount1 = 0; iCount < 768; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR2[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (int iCount = 768, iCount1 = 0; iCount < 1024; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR3[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    int iIndex = 0;
                    // Example: 1100 bytes leave 76 for R4 at 0..75, with the 13 at 76.
                    for (int iCount = 1024, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                    {
                        iIndex = iCount1;
                        byteForSerialWriteAddR4[iCount1] = byteResponseFromPack[iCount];
                    }
                    iIndex = iIndex + 1;
                    byteForSerialWriteAddR4[iIndex] = 13;
                }
                else if (iNumberOfPackets == 8)
                {
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (int iCount = 256, iCount1 = 0; iCount < 512; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (int iCount = 512, iCount1 = 0; iCount < 768; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR2[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (int iCount = 768, iCount1 = 0; iCount < 1024; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR3[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    for (int iCount = 1024, iCount1 = 0; iCount < 1280; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR4[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR5 = new byte[256];
                    for (int iCount = 1280, iCount1 = 0; iCount < 1536; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR5[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR6 = new byte[256];
                    for (int iCount = 1536, iCount1 = 0; iCount < 1792; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR6[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR7 = new byte[256];
                    int iIndex = 0;
                    // Example: 1900 bytes leave 108 for R7 at 0..107, with the 13 at 108.
                    for (int iCount = 1792, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR7[iCount1] = byteResponseFromPack[iCount];
                        iIndex = iCount1;
                    }
                    iIndex = iIndex + 1;
                    byteForSerialWriteAddR7[iIndex] = 13;
                }
                else if (iNumberOfPackets == 12 || iNumberOfPackets == 11)
                {
                    // Eleven and twelve packets share the first ten full slices R..R9 (2560
                    // bytes); they differ only in how R10 onward is filled.
                    byteForSerialWriteAddR = new byte[256];
                    for (int iCount = 0; iCount < 256; iCount++)
                    {
                        byteForSerialWriteAddR[iCount] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    for (int iCount = 256, iCount1 = 0; iCount < 512; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR1[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR2 = new byte[256];
                    for (int iCount = 512, iCount1 = 0; iCount < 768; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR2[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR3 = new byte[256];
                    for (int iCount = 768, iCount1 = 0; iCount < 1024; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR3[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR4 = new byte[256];
                    for (int iCount = 1024, iCount1 = 0; iCount < 1280; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR4[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR5 = new byte[256];
                    for (int iCount = 1280, iCount1 = 0; iCount < 1536; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR5[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR6 = new byte[256];
                    for (int iCount = 1536, iCount1 = 0; iCount < 1792; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR6[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR7 = new byte[256];
                    for (int iCount = 1792, iCount1 = 0; iCount < 2048; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR7[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR8 = new byte[256];
                    for (int iCount = 2048, iCount1 = 0; iCount < 2304; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR8[iCount1] = byteResponseFromPack[iCount];
                    }
                    byteForSerialWriteAddR9 = new byte[256];
                    for (int iCount = 2304, iCount1 = 0; iCount < 2560; iCount++, iCount1++)
                    {
                        byteForSerialWriteAddR9[iCount1] = byteResponseFromPack[iCount];
                    }
                    // Twelve packets fill R10 with a full slice; eleven put the remainder there
                    // instead and stop.
                    if (iNumberOfPackets == 12)
                    {
                        byteForSerialWriteAddR10 = new byte[256];
                        for (int iCount = 2560, iCount1 = 0; iCount < 2816; iCount++, iCount1++)
                        {
                            byteForSerialWriteAddR10[iCount1] = byteResponseFromPack[iCount];
                        }
                    }
                    else
                    {
                        byteForSerialWriteAddR10 = new byte[256];
                        // Example for eleven: 2700 bytes give R10 140 bytes at 0..139, the 13 at
                        // 140 (Length - 2560), and the early return leaves R11 as it was.
                        for (int iCount = 2560, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                        {
                            byteForSerialWriteAddR10[iCount1] = byteResponseFromPack[iCount];
                        }
                        byteForSerialWriteAddR10[byteResponseFromPack.Length - 2560] = 13;
                        return 0;
                    }
                    if (iNumberOfPackets == 12)
                    {
                        byteForSerialWriteAddR11 = new byte[256];
                        // R11 takes the bytes from offset 2816 on, at most 256 of them.
                        for (int iCount = 2816, iCount1 = 0; iCount < byteResponseFromPack.Length; iCount++, iCount1++)
                        {
                            byteForSerialWriteAddR11[iCount1] = byteResponseFromPack[iCount];
                        }
                        // The 13 sits at the fixed index 161 (165 - 4), not after the data, so it
                        // follows the data directly only when exactly 2977 bytes are given (2816 +
                        // 161).
                        byteForSerialWriteAddR11[165 - 4] = 13;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                // Any index error lands here, e.g. data shorter than the fixed offsets or a
                // remainder over 255 bytes: the user is told and -1 returned, while buffers
                // already built keep their new contents.
                MessageBox.Show("Packet not created, please try again");
                return -1;
            }
        }
        /// <summary>
        /// Sends the strATTHREEPLUS string without the usual command prefix, waits 1.2 s and reads
        /// one reply. Only a decoded reply equal to strATERROR gives -1; any other reply is shown
        /// after strReceived, and no reply at all is shown as a fixed line and still counts as
        /// success.
        /// </summary>
        internal int intSendToPutInDataMode()
        {
            int statusSendString = 0;
            int writeStatus = 0;
            byte[] byteReceived = new byte[1];
            string strResponse = "";
            string strTempSendString = ModemManagerAddressable.strATTHREEPLUS;
            this.Refresh();
            // createSendPacketNoPrefix is used here, while the setup commands in
            // initModemForConnection go through createSendPacket.
            byte[] byteSendString = udtModemManager.createSendPacketNoPrefix(strTempSendString);
            statusSendString = 1200;
            writeStatus = udtModemManager.Write(byteSendString);
            System.Threading.Thread.Sleep(statusSendString);
            byteReceived = udtModemManager.Read();
            strResponse = "";
            // The decoded text is only looked at when the read returned bytes; the null case is
            // handled in the else branch.
            writeStatus = udtModemManager.decodeModemResponseForInitialization(byteReceived, ref strResponse);
            if (byteReceived != null)
            {
                if (strResponse == ModemManagerAddressable.strATERROR)
                {
                    return -1;
                }
                else
                {
                    setDisplayOnListBox(strReceived + strResponse);
                }
            }
            else
            {
                setDisplayOnListBox("Received    +++");
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Looks up the init string of the modem chosen in settings, splits it on ';' and sends
        /// each part as a command, counting missing replies and ERROR replies as failures. One
        /// failure is tolerated: fewer than two sets boolModemConnected and returns 0, two or more
        /// clear it and return -1. A failed settings lookup, an empty selected name or any
        /// exception also gives -1.
        /// </summary>
        internal int initModemForConnection()
        {
            try
            {
                string strSelectedModem = "";
                Manager objManager = new Manager();
                objManager.getSelectedModem(ref strSelectedModem);
                // getModemNames fills udtModemSettings, the table searched below; -1 from it stops
                // before anything is sent.
                int z = objManager.getModemNames(ref objManager.udtModemSettings);
                if (z == -1)
                    return -1;
                int ArrIndex = 0;
                int writeStatus = 0;
                int iFailedCount = 0; ;
                string EchoResponse = ModemManagerAddressable.strATOKR;
                setDisplayOnListBox(strInitModemDisplay);
                char[] arrTempSeperator = { ';' };
                // This check comes after the settings lookup, so an empty selection still costs
                // one getModemNames call.
                if (strSelectedModem.Length == 0)
                    return -1;
                string strInitString = "";
                // The first entry whose name equals the selection wins. If none matches,
                // strInitString stays empty, Split gives one empty element, the send loop runs
                // zero times and the init counts as passed.
                for (int i = 0; i < objManager.udtModemSettings.Length; i++)
                {
                    if (objManager.udtModemSettings[i].strModemName == strSelectedModem)
                    {
                        strInitString = objManager.udtModemSettings[i].strInitString;
                        break;
                    }
                }
                string[] strInitiStringArray = strInitString.Split(arrTempSeperator[0]);
                // Its result is not checked, so an ERROR reply to this step does not count toward
                // iFailedCount.
                writeStatus = intSendToPutInDataMode();
                iFailedCount = 0;
                // The last split element is never sent: for "A;B;" the parts are A, B and an empty
                // tail, so A and B go out; a string with no trailing ';' has its last part
                // skipped.
                for (int findex = 0; findex < strInitiStringArray.Length - 1; findex++)
                {
                    this.Refresh();
                    EchoResponse = "";
                    byte[] byteSendString = udtModemManager.createSendPacket(strInitiStringArray[findex]);
                    ArrIndex = 100;
                    writeStatus = udtModemManager.Write(byteSendString);
                    byte[] byteReceived = new byte[0];
                    // RTS is dropped and only 10 ms pass before the single Read; a reply that has
                    // not arrived yet counts as a failure, with no second read.
                    ModemManagerAddressable.objCom.RtsEnable = false;
                    System.Threading.Thread.Sleep(10);
                    byteReceived = udtModemManager.Read();
                    if (byteReceived == null)
                    {
                        iFailedCount++;
                        setDisplayOnListBox("No response from modem for AT string.");
                    }
                    else
                    {
                        writeStatus = udtModemManager.decodeModemResponseForInitialization(byteReceived, ref EchoResponse);
                        // An ERROR reply counts as a failure, but the command and the reply are
                        // still shown below.
                        if (EchoResponse == ModemManagerAddressable.strATERROR)
                        {
                            iFailedCount++;
                            setDisplayOnListBox(strModemInitFailed);
                        }
                        setDisplayOnListBox(strAT_Recieved + strInitiStringArray[findex]);
                        setDisplayOnListBox(EchoResponse);
                    }
                }
                // Example: with three commands, one timeout still passes; one timeout plus one
                // ERROR fails.
                if (iFailedCount < 2)
                {
                    setDisplayOnListBox(strModemInitPassed);
                    boolModemConnected = true;
                }
                else
                {
                    setDisplayOnListBox(strModemInitFailed);
                    boolModemConnected = false;
                    return -1;
                }
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Dials the trimmed tbxPhone text and waits for the modem's reply, then accepts the call
        /// only if at least 10 bytes came back, boolDecodeSuccessResponseConnect accepts them and
        /// the port is still open. On success it stores the number in
        /// CustomerDetail.strPhoneNumberForCommunication and sets boolCallConnected; on a rejected
        /// reply it shows whichever known modem result word it finds. Every failure returns -1.
        /// </summary>
        internal int callPhoneNumber()
        {
            try
            {
                int writeStatus = 0;
                string strPhoneNumber = tbxPhone.Text.Trim();
                if (strPhoneNumber == null || strPhoneNumber.Length < 1)
                {
                    setDisplayOnListBox(strInvalidPhoneDisplay);
                    return -1;
                }
                byte[] byteRequest = udtModemManager.createDialPhoneNumber(strPhoneNumber);
                setDisplayOnListBox(strCallingPhoneDisplay);
                System.Threading.Thread.Sleep(300);
                writeStatus = udtModemManager.Write(byteRequest);
                byte[] arrTemp = new byte[0];
                bool boolReturnValue = false;
                // The response list is cleared after the dial was written but before the fresh
                // timer from setModemFlags starts ticking, so older bytes are not taken as the
                // dial reply.
                ModemManagerAddressable.udtArrayResponse.Clear();
                setModemFlags();
                // The wait itself is done by readResponseFromModemPhoneCall, which needs the timer
                // setModemFlags just built.
                ModemManagerAddressable.intPacketLength = 20;
                boolReturnValue = readResponseFromModemPhoneCall(byteRequest);
                // Cleared whatever the wait returned, so later ticks go back to packet reading
                // instead of readPhoneCallResponse.
                boolPhoneCalling = false;
                if (!boolReturnValue)
                {
                    return -1;
                }
                // Fewer than 10 bytes is treated as no usable reply, even when the wait ended
                // normally.
                if (ModemManagerAddressable.udtArrayResponse.Count < 10)
                    return -1;
                byteResponseFromPanel = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                boolReturnValue = false;
                if (udtModemManager.boolDecodeSuccessResponseConnect(byteResponseFromPanel))
                {
                    boolReturnValue = true;
                }
                if (boolReturnValue)
                {
                    // An accepted reply still fails if the port closed during the wait.
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        CustomerDetail.strPhoneNumberForCommunication = tbxPhone.Text;
                        boolCallConnected = true;
                        setDisplayOnListBox(strConnected);
                        return 0;
                    }
                    setDisplayOnListBox("Invalid Response.");
                    return -1;
                }
                // A rejected reply is turned into ASCII text only so setMessage can find a known
                // result word in it.
                ASCIIEncoding asen = new ASCIIEncoding();
                string strTempResponse = string.Empty;
                strTempResponse = asen.GetString(byteResponseFromPanel);
                setMessage(strTempResponse);
                return -1;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Shows the first known modem result found in the text, checked in the order strATBUSY,
        /// strATERROR, strATNODIALTONE, strATNOCARRIER; text holding several gets only the first,
        /// and text holding none shows nothing.
        /// </summary>
        internal void setMessage(string strMessage)
        {
            if (strMessage.Contains(ModemManagerAddressable.strATBUSY))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATBUSY);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATERROR))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATERROR);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATNODIALTONE))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNODIALTONE);
            }
            else if (strMessage.Contains(ModemManagerAddressable.strATNOCARRIER))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNOCARRIER);
            }
        }
        /// <summary>
        /// Waits 1.2 s, writes the command-mode packet, waits another 1.2 s and polls for any
        /// reply, then sends H0 through createSendPacket and polls again before reporting. Each
        /// poll tries Read up to 10 times 100 ms apart, so the whole call takes roughly 4 to 5 s,
        /// and no reply is required for it to go on. Returns 0 unless an exception is thrown;
        /// readResponseFromModem also calls it when the carrier is lost.
        /// </summary>
        internal int hangingUp()
        {
            try
            {
                int writeStatus = 0;
                setDisplayOnListBox(strSendingCarrier);
                System.Threading.Thread.Sleep(1200);
                byte[] byteCommandSend = udtModemManager.createForCommandMode();
                writeStatus = udtModemManager.Write(byteCommandSend);
                this.Refresh();
                System.Threading.Thread.Sleep(1200);
                byte[] ReadCall1 = new byte[2];
                // The loop stops at the first non-null read; the bytes read here are not looked
                // at.
                for (int i = 0; i < 10; i++)
                {
                    this.Refresh();
                    ReadCall1 = udtModemManager.Read();
                    if (ReadCall1 != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                this.Refresh();
               
                string strTempStrings = "H0";
                byteCommandSend = udtModemManager.createSendPacket(strTempStrings);
                setDisplayOnListBox("Sending AT H0");
                setDisplayOnListBox("Please wait while hanging up...");
                writeStatus = udtModemManager.Write(byteCommandSend);
                this.Refresh();
                System.Threading.Thread.Sleep(200);
                // Same polling as above, up to about 1 s, for the reply to H0.
                for (int i = 0; i < 10; i++)
                {
                    ReadCall1 = udtModemManager.Read();
                    if (ReadCall1 != null)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                string result = "";
                writeStatus = udtModemManager.decodeModemResponseForInitialization(ReadCall1, ref result);
                result = "OK";
               
                if (result == "OK")
                {
                    setDisplayOnListBox(strReceived + result);
                    setDisplayOnListBox("Hung Up.");
                }
                else
                {
                    setDisplayOnListBox("Hang up failed.");
                }
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Runs on each Elapsed event of the System.Timers.Timer, so on a thread-pool thread rather
        /// than the form's thread, while the wait loops spin on the caller's thread. Each tick adds
        /// one to intTimeOut, the counter the wait loops compare with their budgets, pulses RTS
        /// while the port is open and hands one read to the modem manager. The read is chosen in
        /// priority order: buffer flush, phone call, point-data upload on the modem link (flag 2),
        /// otherwise ordinary packets.
        /// </summary>
        internal void timerModem_Tick(System.Object sender, System.EventArgs e)
        {
            // Counted before any early return, so even a tick that only stops the timer moves the
            // counter.
            ModemManagerAddressable.intTimeOut++;
            if (timerModem != null)
            {
                if (timerModem.Enabled == false)
                {
                    timerModem.Stop();
                    return;
                }
            }
            // With exitFlag set the timer is stopped and no read is made; if timerModem is already
            // null the tick falls through to the read below.
            if (ModemManagerAddressable.exitFlag == true)
            {
                if (this.timerModem != null)
                {
                    timerModem.Stop();
                    return;
                }
            }
            else
            {
                try
                {
                        // RTS is raised and dropped for 50 ms each, so a tick takes at least 100
                        // ms while the port is open.
                        if (ModemManagerAddressable.objCom.IsOpen)
                        {
                            ModemManagerAddressable.objCom.RtsEnable = true;
                            System.Threading.Thread.Sleep(50);
                        }
                        if (ModemManagerAddressable.objCom.IsOpen)
                        {
                            ModemManagerAddressable.objCom.RtsEnable = false;
                            System.Threading.Thread.Sleep(50);
                        }
                    
                }
                catch (ObjectDisposedException objException)
                {
                    // A port disposed between ticks ends the tick without any read.
                    return;
                }
                Trace.Write(ModemManagerAddressable.intTimeOut.ToString());
            }
            // Only one reader runs per tick; boolBufferFlushFlag outranks the phone-call and
            // upload states.
            if (boolBufferFlushFlag)
                udtModemManager.readGarbageData();
            else if (boolPhoneCalling)
                udtModemManager.readPhoneCallResponse();
            else if (isPointDataUpload && Connectionsettings.iFlagForAddressableCommunication == 2)
            {
                udtModemManager.ReadPointPackets();
            }
            else
                udtModemManager.ReadPackets();
        }
        /// <summary>
        /// Waits on the calling thread for the reply to the packets just sent, spinning until
        /// exitFlag becomes true. Time is counted in ticks: 100 ms each (500 ms for point data)
        /// against a budget of 70, or 140 for dynamic packets and event code uploads, so the first
        /// wait lasts about 7 s or 14 s, and 35 s or 70 s for point data. Each timeout ends the
        /// call on lost carrier or resends and starts over; returns false after too many retries or
        /// on lost carrier, true otherwise, including when the port is found closed.
        /// </summary>
        internal bool readResponseFromModem(byte[] byteRequest)
        {
            // setModemFlags attached timerModem_Tick to this timer.
            timerModem.Start();
            intTimerForModemRead = 100;
            if (isPointDataUpload)
            {
                intTimerForModemRead = 500;
            }
            timerModem.Interval = intTimerForModemRead;
            // An abort request or a closed port sets exitFlag before the loop, so the call returns
            // true at once without waiting.
            if (ChangeSecretCode.bFlagToAbort == true)
            {
                ModemManagerAddressable.exitFlag = true;
            }
            if (bIsPortClosed == true)
            {
                ModemManagerAddressable.exitFlag = true;
            }
            {
                // The budget is chosen once here and not recomputed on retries.
                if (ModemManagerAddressable.isDynamicPacket || isEventCodeUpload)
                    iTimeOuts = 140;
                else
                    iTimeOuts = 70;
            }
            // The loop has no sleep; it polls the shared flag and tick counter continuously until
            // exitFlag is set or a check below returns.
            while (ModemManagerAddressable.exitFlag == false)
            {
                if (ModemManagerAddressable.objCom.IsOpen)
                {
                    // Past five retries the tick counter is forced one past the tick budget (70
                    // or 140), so the next check ends the wait.
                    if (intRetryCount > 5)
                    {
                        ModemManagerAddressable.intTimeOut = iTimeOuts + 1;
                    }
                    if (ModemManagerAddressable.intTimeOut > iTimeOuts)
                    {
                        if (intRetryCount > 5)
                        {
                            try
                            {
                                timerModem.Stop();
                                setModemFlags();
                                timerModem = null;
                                return false;
                            }
                            catch (NullReferenceException ex)
                            {
                                return false;
                            }
                        }
                        ModemManagerAddressable.intTimeOut = 0;
                        // checkForNoCarrier looks at the bytes gathered so far; a 0 result is
                        // taken as a dropped line.
                        int iErrorNumber = udtModemManager.checkForNoCarrier(ModemManagerAddressable.udtArrayResponse);
                        if (iErrorNumber == 0)
                        {
                            // bNoCarrierFlag is set first so setModemFlags returns at once and
                            // keeps the current timer, which is stopped and dropped below; none of
                            // these methods clears the flag, so later setModemFlags calls do
                            // nothing either.
                            bNoCarrierFlag = true;
                            ModemManagerAddressable.exitFlag = true;
                            setModemFlags();
                            setDisplayOnListBox(strLostCarrier);
                            // hangingUp runs here with its own waits of several seconds before the
                            // port is closed and the connection controls are turned off.
                            hangingUp();
                            try
                            {
                                if (timerModem != null)
                                {
                                    timerModem.Stop();
                                    timerModem.Enabled = false;
                                    timerModem = null;
                                    udtModemManager.closePort();
                                    boolCallConnected = false;
                                    setDisplayOnListBox(strDisconnected);
                                    btnRestoralEvacuate.Enabled = false;
                                    setConnectionControls(false);
                                }
                            }
                            catch (Exception b)
                            { }
                            return false;
                        }
                        ModemManagerAddressable.udtArrayResponse.Clear();
                        if (timerModem != null)
                            timerModem.Stop();
                        // setModemFlags resets intRetryCount to 0 and replaces timerModem, so the
                        // count is saved before and restored plus one after; retries 1 to 6
                        // resend, and once the count passes 5 the next pass returns false.
                        int localVar1 = intRetryCount;
                        setModemFlags();
                        System.Threading.Thread.Sleep(500);
                        intRetryCount = localVar1 + 1;
                        if (boolUploadesFlagForDynamic)
                        {
                           // setModemFlags leaves isDynamicPacket alone; it is set again here when
                           // boolUploadesFlagForDynamic asks for it.
                           ModemManagerAddressable.isDynamicPacket = true;
                        }
                        if (boolTestChecker == false)
                        {
                            // The resend relies on intNumberofPackets as set for the first send,
                            // so the whole packet set goes out again; with boolTestChecker set
                            // nothing is resent and only the wait restarts.
                            modemWriteForSingleMessage(byteForSerialWriteAddR);
                        }
                        // Starts the timer setModemFlags just made; its Interval is the
                        // System.Timers.Timer default of 100 ms, since intTimerForModemRead is not
                        // applied to it.
                        timerModem.Start();
                    }
                    // A port closed while waiting ends the call with true, leaving the caller
                    // whatever bytes were gathered.
                    if (bIsPortClosed == true)
                    {
                        try
                        {
                            timerModem.Stop();
                        }
                        catch (NullReferenceException ex)
                        {
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    try
                    {
                        timerModem.Stop();
                    }
                    catch (NullReferenceException ex)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Normal end: exitFlag was set, so the gathered bytes are taken as the reply.
            timerModem.Stop();
            return true;
        }
        /// <summary>
        /// Waits for the dial reply: boolPhoneCalling makes each tick call readPhoneCallResponse,
        /// and with a 600 ms interval and a 600-tick budget the wait lasts up to 360 s. Returns
        /// true when exitFlag is set, or when the port is no longer open, in which case it sets
        /// exitFlag itself; returns false on timeout. setModemFlags must run first so timerModem
        /// exists with the tick handler attached and the counter starts at 0.
        /// </summary>
        internal bool readResponseFromModemPhoneCall(byte[] byteRequest)
        {
            boolPhoneCalling = true;
            ModemManagerAddressable.intTimeOut = 0;
            timerModem.Interval = 600;
            timerModem.Start();
            while (ModemManagerAddressable.exitFlag == false)
            {
                if (ModemManagerAddressable.objCom.IsOpen)
                {
                    if (ModemManagerAddressable.intTimeOut > 600)
                    {
                        timerModem.Stop();
                        // The loop only runs while exitFlag is false, so this leaves it clear for
                        // the next wait.
                        ModemManagerAddressable.exitFlag = false;
                        return false;
                    }
                }
                else
                {
                    ModemManagerAddressable.exitFlag = true;
                }
            }
            if (timerModem != null)
                timerModem.Stop();
            // A normal end returns only after a further 500 ms pause.
            System.Threading.Thread.Sleep(500);
            return true;
        }
        /// <summary>
        /// Prepares a new wait: builds a new timer with timerModem_Tick attached and clears the
        /// response list, exitFlag, retry count and tick counter. The old timer is only dropped,
        /// not stopped, so stop it before calling this. Does nothing once bNoCarrierFlag is set.
        /// intTimerForModemRead is set to 200 but never given to the timer; the wait methods set
        /// Interval themselves.
        /// </summary>
        internal void setModemFlags()
        {
            if (bNoCarrierFlag)
                return;
            timerModem = null;
            timerModem = new System.Timers.Timer();
            timerModem.Elapsed += new System.Timers.ElapsedEventHandler(timerModem_Tick);
            intTimerForModemRead = 200;
            ModemManagerAddressable.udtArrayResponse.Clear();
            ModemManagerAddressable.exitFlag = false;
            intRetryCount = 0;
            ModemManagerAddressable.intTimeOut = 0;
        }
        /// <summary>
        /// Puts this form's udtModemManager into the caller's variable through the ref parameter.
        /// </summary>
        internal void setModemManagerForTestClient(ref ModemManagerAddressable udtModemManagerTestClient)
        {
            udtModemManagerTestClient = this.udtModemManager;
        }
        /// <summary>
        /// Sends one request and collects its reply over the link chosen by
        /// Connectionsettings.iFlagForAddressableCommunication: 1 for the serial port through
        /// comMgr, 2 for the modem as a single packet. The reply is copied into byteResponse from
        /// the matching manager's shared response list, with intPacketLength set to 15. Whether the
        /// wait succeeded is not returned, so a short or empty byteResponse is the only sign of a
        /// failed read; other flag values do nothing and return 0, and only an exception returns
        /// -1.
        /// </summary>
        internal int changeSecretCode(ref byte[] byteResponse, ref byte[] byteResponseFromPack)
        {
            try
            {
                int writeStatus = 0;
                if (Connectionsettings.iFlagForAddressableCommunication == 1)
                {
                    comMgr.InitializeSerialPort();
                    writeStatus = comMgr.Write(byteResponseFromPack);
                    setCommFlags();
                    SerialCommunicationManager.intPacketLength = 15;
                    bool returnValue = readResponseFromCommPort(byteResponseFromPack);
                    byteResponse = new byte[SerialCommunicationManager.udtArrayResponse.Count];
                    SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponse, 0);
                }
                else if (Connectionsettings.iFlagForAddressableCommunication == 2)
                {
                    ModemManagerAddressable.intPacketLength = 15;
                    // setModemFlags runs before the write so the list and counters are clear when
                    // the reply arrives, and intNumberofPackets is set to 1 because
                    // modemWriteForSingleMessage reads that field.
                    setModemFlags();
                    intNumberofPackets = 1;
                    // A single packet holds the request plus its 13, so the request must be at
                    // most 255 bytes.
                    createPacketForModemAddressable(1, byteResponseFromPack);
                    int writeUSBStatus = modemWriteForSingleMessage(byteForSerialWriteAddR);
                    System.Threading.Thread.Sleep(100);
                    bool returnValue = readResponseFromModem(byteResponseFromPack);
                    byteResponse = new byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponse, 0);
                }
            }
            catch (Exception e)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Finds the first place where the bytes 16, 1, 1, 254 appear in a row and copies
        /// everything from there to the end into ByteCorrectPacket, returning 0. Example: 5, 7, 16,
        /// 1, 1, 254, 9 gives 16, 1, 1, 254, 9. With no such run the scan reaches the last byte and
        /// returns -1; a run cut off by the array's end reads past it and also gives -1 through the
        /// catch; an empty array returns 0 with an empty packet.
        /// </summary>
        private int getCorrectPointData(byte[] ByteResponsePoints, ref byte[] ByteCorrectPacket)
        {
            try
            {
                int rowIndex = 0;
                for (int iCount = 0; iCount < ByteResponsePoints.Length; iCount++)
                {
                    if (iCount == ByteResponsePoints.Length - 1)
                        return -1;
                    // int.Parse of the byte's decimal text yields the byte's own value, so this
                    // compares four consecutive bytes, and && stops at the first mismatch before
                    // reading further.
                    if ((int.Parse(ByteResponsePoints[iCount].ToString()) == 16)
                        && (int.Parse(ByteResponsePoints[iCount + 1].ToString()) == 01)
                        && (int.Parse(ByteResponsePoints[iCount + 2].ToString()) == 01)
                        && (int.Parse(ByteResponsePoints[iCount + 3].ToString()) == 254))
                    {
                        // Both branches record the same position; a marker at index 0 copies the
                        // whole array.
                        if (iCount > 0)
                        {
                            rowIndex = iCount;
                            break;
                        }
                        else if (iCount == 0)
                        {
                            rowIndex = iCount;
                            break;
                        }
                    }
                }
                ByteCorrectPacket = new byte[ByteResponsePoints.Length - rowIndex];
                for (int i = rowIndex, j = 0; i < ByteResponsePoints.Length; i++, j++)
                {
                    ByteCorrectPacket[j] = ByteResponsePoints[i];
                }
                return 0;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        #endregion
    }
}
