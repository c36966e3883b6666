/*
 * Handles the modem link to addressable panels. It slices an outgoing message into 256-byte
 * buffers ending in a carriage return (13), configures the modem from its stored
 * semicolon-separated init string, dials the number typed in txtIP, hangs up, and waits for panel
 * replies. Waiting is split between timerModem_Tick and readResponseFromModem. On each tick,
 * timerModem_Tick raises ModemManagerAddressable.intTimeOut, pulses RTS and calls one reader
 * chosen by the form's mode flags. readResponseFromModem spins on
 * ModemManagerAddressable.exitFlag, compares that counter with a threshold and resends the
 * buffered message on timeout. Both rely on the static ModemManagerAddressable state and the
 * form's flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Communication;

using System.Threading;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// This class mainly deals in uploading and downloading the panel data.
    /// </summary>
    /// <description>
    /// the form {Upload_Download} has definations all required fuctions
    /// definations for called from main form are documented in signatures
    ///
    /// functions starting with prefix {upload} are called by upload section
    /// or used in upload loop
    ///
    /// functions starting with prefix {download} are called by download section
    /// or used in download loop
    /// </description>
    public partial class Upload_Download : Form
    {
        #region Fixed Message Structure Creation Method for Addressable Panels
        /// <summary>
        /// Copies byteResponseFromPack into consecutive 256-byte buffers (byteForSerialWriteAddR,
        /// byteForSerialWriteAddR1 and so on), one per packet, and writes a carriage return (13)
        /// just after the last data byte in the final buffer. Full chunk i takes source bytes 256*i
        /// to 256*i+255, and only the last chunk copies up to the array's end. Returns 0, or -1 for
        /// a null input or when any copy throws, for example when the message is shorter than the
        /// packet count implies or the remainder leaves no room for the carriage return.
        /// </summary>
        internal int createPacketForModemAddressable(int iNumberOfPackets, byte[] byteResponseFromPack)
        {
            try
            {
                // A null message is rejected before any buffer is replaced, so the previous
                // buffers keep their contents.
                if (byteResponseFromPack == null) return -1;

                // This test stands apart from the else-if chain below, so a count of 1 is handled
                // here and then passes through the chain without matching any branch.
                if (iNumberOfPackets == 1)
                {
                    // The single buffer takes the whole message. A message over 256 bytes, or
                    // exactly 256 bytes when a carriage return is due, throws and ends in the
                    // catch.
                    byteForSerialWriteAddR = new byte[256];
                    for (int i = 0; i < byteResponseFromPack.Length; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }
                    // Connect packets go without the trailing carriage return. Every other single
                    // packet gets 13 right after its last byte, so a 20-byte message has the
                    // carriage return at index 20.
                    if (!ModemManagerAddressable.bIsConnectPacket)
                    {
                        byteForSerialWriteAddR[byteResponseFromPack.Length] = (byte)13;
                    }
                }

                // Two packets: source bytes 0-255 fill the first buffer and everything after them
                // goes to the second.
                if (iNumberOfPackets == 2)
                {
                    byteForSerialWriteAddR = new byte[256];
                    
                    for (int i = 0; i < 256; i++)
                    {
                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                    }
                    byteForSerialWriteAddR1 = new byte[256];
                    int count = 0;
                    // count tracks the destination index of the last byte copied, so it ends
                    // pointing at the final data byte of the remainder.
                    for (int i = 256, j = 0; i < byteResponseFromPack.Length; i++, j++)
                    {
                        count = j;
                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                    }
                    // Adding one puts the carriage return straight after the data. For a 300-byte
                    // message, source 256-299 lands at indices 0-43, count becomes 43, and 13 is
                    // written at index 44.
                    count = count + 1;
                    byteForSerialWriteAddR1[count] = 13;
                }
                else
                    if (iNumberOfPackets == 3)
                    {
                        // Three packets: two full chunks, then the remainder plus carriage return
                        // in byteForSerialWriteAddR2, built the same way as the two-packet case.
                        byteForSerialWriteAddR = new byte[256];
                        for (int i = 0; i < 256; i++)
                        {
                            byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                        }
                        byteForSerialWriteAddR1 = new byte[256];
                        for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                        {
                            byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                        }
                        byteForSerialWriteAddR2 = new byte[256];
                        int count = 0;
                        for (int i = (256 * 2), j = 0; i < byteResponseFromPack.Length; i++, j++)
                        {
                            count = j;
                            byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                        }
                        count = count + 1;
                        byteForSerialWriteAddR2[count] = 13;
                    }
                    else
                        if (iNumberOfPackets == 5)
                        {
                            // Five packets: four full chunks and a terminated remainder in
                            // byteForSerialWriteAddR4. A count other than 1, 2, 3, 5, 6, 7, 8, 11
                            // or 12 matches no branch, so no buffer is rebuilt and the method
                            // still returns 0.
                            byteForSerialWriteAddR = new byte[256];
                            for (int i = 0; i < 256; i++)
                            {
                                byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                            }
                            byteForSerialWriteAddR1 = new byte[256];
                            for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                            {
                                byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                            }
                            byteForSerialWriteAddR2 = new byte[256];
                            for (int i = (256 * 2), j = 0; i < (256 * 3); i++, j++)
                            {
                                byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                            }
                            byteForSerialWriteAddR3 = new byte[256];
                            for (int i = (256 * 3), j = 0; i < (256 * 4); i++, j++)
                            {
                                byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                            }
                            byteForSerialWriteAddR4 = new byte[256];
                            int count = 0;
                            for (int i = (256 * 4), j = 0; i < byteResponseFromPack.Length; i++, j++)
                            {
                                count = j;
                                byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                            }
                            count = count + 1;
                            byteForSerialWriteAddR4[count] = 13;
                        }
                        else
                            if (iNumberOfPackets == 6)
                            {
                                // Six packets: five full chunks, and byteForSerialWriteAddR5
                                // receives the remainder starting at source index 1280 (256 * 5).
                                byteForSerialWriteAddR = new byte[256];
                                for (int i = 0; i < 256; i++)
                                {
                                    byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                                }
                                byteForSerialWriteAddR1 = new byte[256];
                                for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                                {
                                    byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                                }
                                byteForSerialWriteAddR2 = new byte[256];
                                for (int i = (256 * 2), j = 0; i < (256 * 3); i++, j++)
                                {
                                    byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                                }
                                byteForSerialWriteAddR3 = new byte[256];
                                for (int i = (256 * 3), j = 0; i < (256 * 4); i++, j++)
                                {
                                    byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                                }
                                byteForSerialWriteAddR4 = new byte[256];
                                for (int i = (256 * 4), j = 0; i < (256 * 5); i++, j++)
                                {
                                    byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                                }
                                byteForSerialWriteAddR5 = new byte[256];
                                int count = 0;
                                for (int i = (256 * 5), j = 0; i < byteResponseFromPack.Length; i++, j++)
                                {
                                    count = j;
                                    byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                                }
                                count = count + 1;
                                byteForSerialWriteAddR5[count] = 13;
                            }
                            else
                                if (iNumberOfPackets == 7)
                                {
                                    // Seven packets: the remainder starts at source index 1536
                                    // (256 * 6) and goes to byteForSerialWriteAddR6 with its
                                    // carriage return.
                                    byteForSerialWriteAddR = new byte[256];
                                    for (int i = 0; i < 256; i++)
                                    {
                                        byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR1 = new byte[256];
                                    for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                                    {
                                        byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR2 = new byte[256];
                                    for (int i = (256 * 2), j = 0; i < (256 * 3); i++, j++)
                                    {
                                        byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR3 = new byte[256];
                                    for (int i = (256 * 3), j = 0; i < (256 * 4); i++, j++)
                                    {
                                        byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR4 = new byte[256];
                                    for (int i = (256 * 4), j = 0; i < (256 * 5); i++, j++)
                                    {
                                        byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR5 = new byte[256];
                                    for (int i = (256 * 5), j = 0; i < (256 * 6); i++, j++)
                                    {
                                        byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                                    }
                                    byteForSerialWriteAddR6 = new byte[256];
                                    int count = 0;
                                    for (int i = (256 * 6), j = 0; i < byteResponseFromPack.Length; i++, j++)
                                    {
                                        byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
                                        count = j;
                                    }
                                    count = count + 1;
                                    byteForSerialWriteAddR6[count] = 13;
                                }
                                else
                                    if (iNumberOfPackets == 8)
                                    {
                                        // Eight packets: seven full chunks, then the remainder
                                        // from source index 1792 (256 * 7) in
                                        // byteForSerialWriteAddR7.
                                        byteForSerialWriteAddR = new byte[256];
                                        for (int i = 0; i < 256; i++)
                                        {
                                            byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR1 = new byte[256];
                                        for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                                        {
                                            byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR2 = new byte[256];
                                        for (int i = (256 * 2), j = 0; i < (256 * 3); i++, j++)
                                        {
                                            byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR3 = new byte[256];
                                        for (int i = (256 * 3), j = 0; i < (256 * 4); i++, j++)
                                        {
                                            byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR4 = new byte[256];
                                        for (int i = (256 * 4), j = 0; i < (256 * 5); i++, j++)
                                        {
                                            byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR5 = new byte[256];
                                        for (int i = (256 * 5), j = 0; i < (256 * 6); i++, j++)
                                        {
                                            byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR6 = new byte[256];
                                        for (int i = (256 * 6), j = 0; i < (256 * 7); i++, j++)
                                        {
                                            byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR7 = new byte[256];
                                        int count = 0;
                                        for (int i = (256 * 7), j = 0; i < byteResponseFromPack.Length; i++, j++)
                                        {
                                            byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
                                            count = j;
                                        }
                                        count = count + 1;
                                        byteForSerialWriteAddR7[count] = 13;
                                    }
                                    else if (iNumberOfPackets == 12 || iNumberOfPackets == 11)
                                    {
                                        // Eleven and twelve packets share the first ten full
                                        // chunks, source bytes 0-2559; only the buffers after
                                        // those differ.
                                        byteForSerialWriteAddR = new byte[256];
                                        for (int i = 0; i < 256; i++)
                                        {
                                            byteForSerialWriteAddR[i] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR1 = new byte[256];
                                        for (int i = 256, j = 0; i < (256 * 2); i++, j++)
                                        {
                                            byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR2 = new byte[256];
                                        for (int i = (256 * 2), j = 0; i < (256 * 3); i++, j++)
                                        {
                                            byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR3 = new byte[256];
                                        for (int i = (256 * 3), j = 0; i < (256 * 4); i++, j++)
                                        {
                                            byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR4 = new byte[256];
                                        for (int i = (256 * 4), j = 0; i < (256 * 5); i++, j++)
                                        {
                                            byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR5 = new byte[256];
                                        for (int i = (256 * 5), j = 0; i < (256 * 6); i++, j++)
                                        {
                                            byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR6 = new byte[256];
                                        for (int i = (256 * 6), j = 0; i < (256 * 7); i++, j++)
                                        {
                                            byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR7 = new byte[256];
                                        for (int i = (256 * 7), j = 0; i < (256 * 8); i++, j++)
                                        {
                                            byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR8 = new byte[256];
                                        for (int i = (256 * 8), j = 0; i < (256 * 9); i++, j++)
                                        {
                                            byteForSerialWriteAddR8[j] = byteResponseFromPack[i];
                                        }
                                        byteForSerialWriteAddR9 = new byte[256];
                                        for (int i = (256 * 9), j = 0; i < (256 * 10); i++, j++)
                                        {
                                            byteForSerialWriteAddR9[j] = byteResponseFromPack[i];
                                        }
                                        // With twelve packets byteForSerialWriteAddR10 is another
                                        // full chunk (source 2560-2815); with eleven it holds the
                                        // terminated remainder instead.
                                        if (iNumberOfPackets == 12)
                                        {
                                            byteForSerialWriteAddR10 = new byte[256];
                                            for (int i = (256 * 10), j = 0; i < (256 * 11); i++, j++)
                                            {
                                                byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
                                            }
                                        }
                                        else
                                        {
                                            // Eleven packets: the remainder from source index 2560
                                            // goes here.
                                            byteForSerialWriteAddR10 = new byte[256];
                                            for (int i = (256 * 10), j = 0; i < byteResponseFromPack.Length; i++, j++)
                                            {
                                                byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
                                            }
                                            // The carriage return follows the remainder at Length
                                            // - 2560. A 2600-byte message puts 40 bytes at indices
                                            // 0-39 and 13 at index 40. The early return skips the
                                            // twelve-packet step below.
                                            byteForSerialWriteAddR10[byteResponseFromPack.Length - (256 * 10)] = (byte)13;
                                            return 0;
                                        }
                                        if (iNumberOfPackets == 12)
                                        {
                                            // Twelve packets: byteForSerialWriteAddR11 takes every
                                            // byte from source index 2816 onward.
                                            byteForSerialWriteAddR11 = new byte[256];
                                            for (int i = (256 * 11), j = 0; i < byteResponseFromPack.Length; i++, j++)
                                            {
                                                byteForSerialWriteAddR11[j] = byteResponseFromPack[i];
                                            }
                                            // Unlike the other branches, the carriage return is
                                            // written at the fixed index 161 rather than after the
                                            // copied data. It directly follows the data when the
                                            // message is 2816 + 161 = 2977 bytes long.
                                            byteForSerialWriteAddR11[161] = (byte)13;    
                                        }

                                    }

                return 0;
            }
            catch (Exception)
            {
                // Any exception while slicing, such as an index past the message or past a
                // 256-byte buffer, shows this box and reports -1. Buffers replaced before the
                // failure keep their new contents.
                MessageBox.Show("Packet not created, please try again");
                return -1;
            }
        }
        #endregion Fixed Message Structure Creation Method for Addressable Panels

        #region AT Command For Data Mode
        /// <summary>
        /// Sends the command held in ModemManagerAddressable.strATTHREEPLUS, waits 1.2 seconds,
        /// reads once and lists the modem's reply. Returns -1 only when the decoded reply equals
        /// the ERROR string; no reply or any other reply returns 0.
        /// </summary>
        internal int intSendToPutInDataMode()
        {
            int iResult = 0;
            int iNoOfPackets = 0;
            Byte[] byteResponseFromModem = new Byte[1];
            String strResponseFromModem = "";
            string strATTHREEPLUS = ModemManagerAddressable.strATTHREEPLUS;
            Refresh();
            // The NoPrefix builder is used here, while the init commands and H0 elsewhere in this
            // class go through createSendPacket.
            Byte[] byteModemCommand = udtModemManager.createSendPacketNoPrefix(strATTHREEPLUS);
            iResult = 1200;
            iNoOfPackets = udtModemManager.Write(byteModemCommand);
            // iResult serves only as the 1200 ms pause between the write and the single read. No
            // polling follows, so a reply arriving after that read is not seen by this method.
            Thread.Sleep(iResult);
            byteResponseFromModem = udtModemManager.Read();
            strResponseFromModem = "";
            // The decoded reply text comes back through the ref string, which the checks below
            // compare and display.
            iNoOfPackets = udtModemManager.decodeModemResponseForInitialization(byteResponseFromModem, ref strResponseFromModem);
            // With no bytes read, only the received label is listed and the step counts as
            // success.
            if (byteResponseFromModem == null)
            {
                setDisplayOnListBox(strReceived);
                return 0;
            }
            else
            {
                // The comparison is exact equality, so a reply that merely contains the ERROR text
                // among other characters is listed and treated as success.
                if (strResponseFromModem == ModemManagerAddressable.strATERROR)
                {
                    return -1;
                }
                else
                {
                    setDisplayOnListBox(strReceived + strResponseFromModem);
                }
            }

            return 0;
        }
        #endregion AT Command For Data Mode

        #region Connecting Modem With PC For Addressable Panels
        /// <summary>
        /// Configures the selected modem. It looks up the modem's stored init string, sends the
        /// data-mode command, then sends each semicolon-separated part as its own AT command and
        /// counts failures. It sets boolModemConnected true when at least one command succeeds.
        /// When every command fails, it shows failure messages, calls setControlForConnectionFails
        /// and returns -1. It also returns -1, without those calls, when the modem list cannot be
        /// loaded, no modem is selected, or anything throws.
        /// </summary>
        internal int initModemForConnection()
        {
            try
            {
                String strSelectedModemName = "";
                Manager mToStoreSelectedModemName = new Manager();
                // The selected name is published to ModemManagerAddressable.modemName before any
                // check, so it is set even when the method then fails.
                mToStoreSelectedModemName.getSelectedModem(ref strSelectedModemName);

                ModemManagerAddressable.modemName = strSelectedModemName;

                // Fills udtModemSettings with the known modems; a result of -1 means no list, and
                // the method stops here.
                int iNoOfModem = mToStoreSelectedModemName.getModemNames(ref mToStoreSelectedModemName.udtModemSettings);
                if (iNoOfModem == -1)
                    return -1;

                int iNoOfFailModemCommands = 0;
                int iResult = 0;
                string strResponseFromModem = ModemManagerAddressable.strATOKR;

                setDisplayOnListBox(strInitModemDisplay);
                char[] delimiter = new char[] { ';' };
                // An empty selection is rejected only after the list is loaded and the init
                // message has been listed.
                if (strSelectedModemName.Length == 0)
                    return -1;
                string ModemName = "";
                // Linear search by exact name, keeping the first match's init string. With no
                // match ModemName stays empty, and Split then yields one empty entry, so a single
                // empty command is still sent.
                for (int i = 0; i < mToStoreSelectedModemName.udtModemSettings.Length; i++)
                {
                    if (mToStoreSelectedModemName.udtModemSettings[i].strModemName == strSelectedModemName)
                    {
                        ModemName = mToStoreSelectedModemName.udtModemSettings[i].strInitString;
                        break;
                    }
                }
                // An init string of the form "A;B;C" becomes three commands, so the pass, partial
                // or fail verdict below is judged over three results.
                String[] arrModemCommands = ModemName.Split(delimiter[0]);
                // The data-mode command goes first, and its outcome does not count toward the
                // failure total kept below.
                iResult = intSendToPutInDataMode();
                iNoOfFailModemCommands = 0;
                for (int iStrCnt = 0; iStrCnt < arrModemCommands.Length; iStrCnt++)
                {
                    Refresh();
                    strResponseFromModem = "";
                    Byte[] byteModemCommand = udtModemManager.createSendPacket(arrModemCommands[iStrCnt]);
                    iResult = udtModemManager.Write(byteModemCommand);
                    Byte[] byteResponseFromModem = new Byte[0];
                    // RTS is dropped after each write, before the wait and read; timerModem_Tick
                    // later pulses it high and low on every tick.
                    ModemManagerAddressable.objCom.RtsEnable = false;
                    // One specific modem name gets a 100 ms wait before reading; every other modem
                    // gets 10 ms.
                    if (strSelectedModemName == "USRobotics 56k (Model Number 5637)")
                    {
                        Thread.Sleep(100);
                    }
                    else
                    {
                        Thread.Sleep(10); // Per design review 03/10/09, our modem codes require less then 10ms to complete.
                    }
                    // Only a single read follows the wait, and a null result counts as a failed
                    // command.
                    byteResponseFromModem = udtModemManager.Read();
                    if (byteResponseFromModem == null)
                    {
                        iNoOfFailModemCommands++;
                        setDisplayOnListBox("No response from modem for AT string.");
                    }

                    else
                    {
                        // A decoder result of -1 counts as a failure. Any other value is treated
                        // as decoded, and only 0 lists the command and reply.
                        iResult = udtModemManager.decodeModemResponseForOKString(byteResponseFromModem, ref strResponseFromModem);

                        if (iResult == -1)
                        {
                            iNoOfFailModemCommands++;
                            setDisplayOnListBox(strModemInitFailed);
                        }
                        else
                        {
                            // A decoded reply equal to the ERROR string is also a failure. When
                            // the decoder returned 0 as well, the command and the ERROR reply are
                            // still listed afterwards.
                            if (strResponseFromModem == ModemManagerAddressable.strATERROR)
                            {
                                iNoOfFailModemCommands++;
                                setDisplayOnListBox(strModemInitFailed);
                            }

                            if (iResult == 0)
                            {
                                setDisplayOnListBox(strAT_Recieved + arrModemCommands[iStrCnt]);
                                setDisplayOnListBox(strResponseFromModem);
                            }
                        }
                    }

                }

                // Verdict with three commands: 0 failures is a full pass; 1 or 2 failures is a
                // partial pass that still marks the modem connected; 3 failures is a failure.
                if (iNoOfFailModemCommands == 0)
                {
                    setDisplayOnListBox(strModemInitPassed);
                    boolModemConnected = true;
                }
                else
                    if (iNoOfFailModemCommands > 0 && iNoOfFailModemCommands < arrModemCommands.Length)
                    {
                        setDisplayOnListBox(strModemInitPassedPartial);
                        boolModemConnected = true;
                    }
                    else
                    {
                        // Only the all-failed case disables the connection controls and returns -1
                        // from this verdict.
                        setDisplayOnListBox(strModemInitFailed);
                        setDisplayOnListBox(strConnectionSettingsConfigure);
                        boolModemConnected = false;
                        setControlForConnectionFails();
                        return -1;
                    }

                return 0;
            }
            catch (Exception)
            {
                // Any exception, including one from the settings lookup, returns -1 without
                // touching boolModemConnected or the controls.
                return -1;
            }
            finally
            {
            }

        }
        /// <summary>
        /// Checks that the trimmed text in txtIP is not empty. When it is empty, it lists the
        /// invalid-number message and returns -1; otherwise it returns 0.
        /// </summary>
        private int validatePhoneNumber()
        {
            try
            {
                string phoneNumber = txtIP.Text.Trim();
                if (phoneNumber == null || phoneNumber.Length < 1)
                {
                    setDisplayOnListBox(strInvalidPhoneDisplay);
                    return -1;
                }
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Dials the number in txtIP and reads the modem's reply from
        /// ModemManagerAddressable.udtArrayResponse, which is cleared before the read. Returns 0
        /// only when readResponseFromModemPhoneCall reports success, at least 9 bytes arrived,
        /// boolDecodeSuccessResponseConnect accepts them and the port is still open. In that case
        /// it saves the number for later communication and sets boolCallConnected. Every other
        /// outcome returns -1, mostly after listing the modem's status text through setMessage.
        /// </summary>
        internal int callPhoneNumber()
        {
            try
            {
                int iNoOfPackets = 0;

                string strPhoneNumber = txtIP.Text.Trim();
                // The same empty-number check as validatePhoneNumber, repeated inline.
                if (strPhoneNumber == null || strPhoneNumber.Length < 1)
                {
                    setDisplayOnListBox(strInvalidPhoneDisplay);
                    return -1;
                }
                // The fixed 4-second pause here plus 300 ms after the calling message delay every
                // call by over 4.3 seconds before the dial string is written.
                Thread.Sleep(4000);
                Byte[] byteResponseFromModem = udtModemManager.createDialPhoneNumber(strPhoneNumber);
                setDisplayOnListBox(strCallingPhoneDisplay);
                Thread.Sleep(300);
                iNoOfPackets = udtModemManager.Write(byteResponseFromModem);
                bool boolResponseStatus = false;
                // The shared reply buffer is emptied and setModemFlags runs before reading, so
                // bytes from an earlier exchange are not mixed into this call's reply.
                ModemManagerAddressable.udtArrayResponse.Clear();
                setModemFlags();
                // A packet length of 20 is set for the call reply before reading starts.
                ModemManagerAddressable.intPacketLength = 20;
                // The dial command bytes are what is passed here, not a modem reply.
                boolResponseStatus = readResponseFromModemPhoneCall(byteResponseFromModem);
                // Clearing boolPhoneCalling sends later timer ticks back to the packet readers
                // instead of readPhoneCallResponse, unless boolBufferFlushFlag is set.
                boolPhoneCalling = false;
                if (!boolResponseStatus)
                {
                    // gets unsuccessful response
                    System.Text.ASCIIEncoding objEncoding = new System.Text.ASCIIEncoding();
                    // Whatever bytes did arrive are decoded as ASCII, so setMessage can match them
                    // against the modem status strings.
                    byteResponseFromPanel = new Byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    String strMessage = objEncoding.GetString(byteResponseFromPanel);
                    setMessage(strMessage);
                    setDisplayOnListBox("No Response, please try again.");
                    return -1;
                }
                else
                {
                    // gets successful response
                    if (ModemManagerAddressable.udtArrayResponse.Count < 9)
                        return -1;
                    // A reply under 9 bytes has already returned -1 without any message. Longer
                    // replies are copied into byteResponseFromPanel for the connect decode and for
                    // setMessage below.
                    byteResponseFromPanel = new Byte[ModemManagerAddressable.udtArrayResponse.Count];
                    ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponseFromPanel, 0);
                    boolResponseStatus = false;
                    // boolResponseStatus is reset first, so the read's success alone is not
                    // enough; only this decode decides.
                    if (udtModemManager.boolDecodeSuccessResponseConnect(byteResponseFromPanel))
                    {
                        boolResponseStatus = true;
                    }
                }
                if (boolResponseStatus)
                {
                    // Even a decoded connect reply is rejected if the serial port has closed in
                    // the meantime.
                    if (ModemManagerAddressable.objCom.IsOpen)
                    {
                        // The number is saved as typed, untrimmed, while dialing used the trimmed
                        // text.
                        CustomerDetail.strPhoneNumberForCommunication = txtIP.Text;
                        boolCallConnected = true;
                        setDisplayOnListBox(strConnected);
                        return 0;
                    }
                    else
                    {
                        setDisplayOnListBox("Invalid Response.");
                        return -1;
                    }
                }
                else
                {
                    // Bytes that fail the connect check are shown through setMessage. If none of
                    // its strings match, nothing is listed and the method still returns -1.
                    System.Text.ASCIIEncoding objEncoding = new System.Text.ASCIIEncoding();
                    String strMessage = objEncoding.GetString(byteResponseFromPanel);
                    setMessage(strMessage);
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;
            }



        }
        /// <summary>
        /// Lists at most one status line: the first match found anywhere in strMessage, testing
        /// strATBUSY, strATERROR, strATNODIALTONE, strATNOCARRIER, strRINGING and strNO_ANSWER in
        /// that order. Text containing both the strRINGING and strNO_ANSWER values lists only the
        /// strRINGING one. A message with none of them lists nothing, and a null message throws.
        /// </summary>
        internal void setMessage(String strMessage)
        {
            if (strMessage.Contains(ModemManagerAddressable.strATBUSY))
            {
                setDisplayOnListBox(strReceived + ModemManagerAddressable.strATBUSY);
            }
            else
                if (strMessage.Contains(ModemManagerAddressable.strATERROR))
                {
                    setDisplayOnListBox(strReceived + ModemManagerAddressable.strATERROR);
                }
                else
                    if (strMessage.Contains(ModemManagerAddressable.strATNODIALTONE))
                    {
                        setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNODIALTONE);
                    }
                    else
                        if (strMessage.Contains(ModemManagerAddressable.strATNOCARRIER))
                        {
                            setDisplayOnListBox(strReceived + ModemManagerAddressable.strATNOCARRIER);
                        }
                        else
                            if (strMessage.Contains(ModemManagerAddressable.strRINGING))
                            {
                                setDisplayOnListBox(strReceived + ModemManagerAddressable.strRINGING);
                            }
                            else
                                if (strMessage.Contains(ModemManagerAddressable.strNO_ANSWER))
                                {
                                    setDisplayOnListBox(strReceived + ModemManagerAddressable.strNO_ANSWER);
                                }
        }
        /// <summary>
        /// Returns the modem to command mode and hangs up. It waits 1.2 s, writes the command-mode
        /// bytes, waits another 1.2 s and polls for a reply, then sends H0 through createSendPacket
        /// and polls again. Returns 0 whenever no exception occurs, and -1 otherwise.
        /// </summary>
        internal int hangingUp()
        {
            try
            {
                int iRetValue = 0;

                setDisplayOnListBox(strSendingCarrier);
                Thread.Sleep(1200);

                Byte[] byteModemReponce = udtModemManager.createForCommandMode();
                iRetValue = udtModemManager.Write(byteModemReponce);
                Refresh();
                Thread.Sleep(1200);
                Byte[] byteResponseFromModem = new Byte[2];

                // Up to 10 reads, 100 ms apart, stopping at the first non-null result. The reply
                // itself is not checked, so a silent modem still moves on to H0 after about one
                // second.
                for (int i = 0; i < 10; i++)
                {
                    Refresh();
                    byteResponseFromModem = udtModemManager.Read();
                    if (byteResponseFromModem != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                Refresh();
                // Only the H0 text is given; the packet around it comes from createSendPacket, the
                // same builder used for the init commands.
                String strATH0 = "H0";
                byteModemReponce = udtModemManager.createSendPacket(strATH0);
                setDisplayOnListBox("Sending AT H0");
                setDisplayOnListBox("Please wait while hanging up...");
                iRetValue = udtModemManager.Write(byteModemReponce);
                Refresh();
                Thread.Sleep(200);
                // The same bounded poll for the H0 reply; byteResponseFromModem is null after the
                // loop if all ten reads return null.
                for (int i = 0; i < 10; i++)
                {
                    byteResponseFromModem = udtModemManager.Read();
                    if (byteResponseFromModem != null)
                    {
                        break;
                    }
                    Thread.Sleep(100);
                }
                string strResponseFromModem = "";
                iRetValue = udtModemManager.decodeModemResponseForInitialization(byteResponseFromModem, ref strResponseFromModem);
                strResponseFromModem = "OK";
                if (strResponseFromModem == "OK")
                {
                    setDisplayOnListBox("Received    " + strResponseFromModem);
                    setDisplayOnListBox("Hung Up.");
                }
                else
                {
                    setDisplayOnListBox("Hang up failed.");
                }
                return 0;
            }
            catch (Exception)
            {

                return -1;
            }
        }
        #endregion Connecting Modem With PC For Addressable Panels

        #region Reading AT Commands Sequences From Modem
        /// <summary>
        /// Timer handler that drives modem reads. Each tick adds one to
        /// ModemManagerAddressable.intTimeOut, the counter readResponseFromModem compares with its
        /// threshold, and stops the timer when it is disabled or exitFlag is set. While the port is
        /// open it pulses RTS high then low for 50 ms each. It then calls one reader: buffer flush,
        /// phone-call reply, point packets over the modem link, or normal packets. Exceptions
        /// outside the RTS pulse are swallowed.
        /// </summary>
        internal void timerModem_Tick(Object sender, EventArgs e)
        {
            try
            {
                // Incremented before any early return, so even a tick that stops the timer counts
                // toward the timeout.
                ModemManagerAddressable.intTimeOut = ModemManagerAddressable.intTimeOut + 1;

                if (timerModem != null)
                {
                    if (!timerModem.Enabled)
                    {
                        timerModem.Stop();
                        return;
                    }
                }

                // When exitFlag is set but timerModem is null, nothing returns here and the tick
                // goes on to the reader dispatch below.
                if (ModemManagerAddressable.exitFlag)
                {
                    if (timerModem != null)
                    {
                        timerModem.Stop();
                        return;
                    }
                }
                else
                {
                    try
                    {
                        try
                        {
                            // The two RTS edges add 100 ms of sleep to every tick on the thread
                            // running this handler.
                            if (ModemManagerAddressable.objCom.IsOpen)
                            {
                                ModemManagerAddressable.objCom.RtsEnable = true;
                                System.Threading.Thread.Sleep(50);
                            }
                            if (ModemManagerAddressable.objCom.IsOpen)
                            {
                                ModemManagerAddressable.objCom.RtsEnable = false;
                                Thread.Sleep(50);
                            }
                        }
                        catch (IOException)
                        {
                            // An IOException while toggling RTS is treated as a lost line. The
                            // timer stops, and bNoCarrierFlag and exitFlag are set so
                            // readResponseFromModem's loop ends, and the user is told the
                            // connection was lost.
                            if (timerModem != null)
                            {
                                timerModem.Stop();
                                timerModem.Enabled = false;
                            }
                            bNoCarrierFlag = true;
                            ModemManagerAddressable.exitFlag = true;
                            MessageBox.Show(strConnectionLost, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        // A disposed port object ends this tick quietly, without setting exitFlag.
                        return;
                    }
                }
                // Priority order: a pending buffer flush wins over a phone call, which wins over
                // point uploads. Point packets need both isPointDataUpload and the addressable
                // port set to MODEM; otherwise ReadPackets runs.
                if (boolBufferFlushFlag)
                    udtModemManager.readGarbageData();
                else
                    if (boolPhoneCalling)
                        udtModemManager.readPhoneCallResponse();
                    else
                        if (isPointDataUpload && Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.MODEM)
                        {
                            udtModemManager.ReadPointPackets();
                        }
                        else
                        {
                            udtModemManager.ReadPackets();
                        }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loops until a reply exchange ends and reports how it ended. It starts timerModem and
        /// picks a tick interval and a timeout threshold from the upload kind, panel revision and
        /// firmware, then loops until ModemManagerAddressable.exitFlag is set. When the tick
        /// counter passes the threshold, it gives up after more than five retries, tears down the
        /// call on a detected lost carrier, or resends the current message and restarts the timer.
        /// Returns false on give-up, lost carrier or a -10 from the writer; true otherwise.
        /// </summary>
        internal bool readResponseFromModem(Byte[] byteRequest)
        {
            // setModemFlags attached timerModem_Tick to this timer.
            timerModem.Start();
            // Tick interval in ms: 200 by default and 500 for point data uploads. Panel revision 4
            // uses 800, which overrides the point-upload value when both apply.
            intTimerForModemRead = 200;
            if (isPointDataUpload)
            {
                intTimerForModemRead = 500;
            }
            if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4) // XLS 
            {
                intTimerForModemRead = 800;
            }
            timerModem.Interval = intTimerForModemRead;
            // Either abort condition sets exitFlag before the loop, so the loop body never runs
            // and the method returns true at once.
            if (ChangeSecretCode.bFlagToAbort)
            {
                ModemManagerAddressable.exitFlag = true;
            }
            if (bIsPortClosed)
            {
                ModemManagerAddressable.exitFlag = true;
            }
            // Threshold in ticks: 140 for dynamic, event-code or point uploads, else 70. With 200
            // ms ticks and a counter starting at zero, 70 means a resend after 71 ticks, at least
            // 14.2 seconds.
            if (ModemManagerAddressable.isDynamicPacket || isEventCodeUpload || isPointDataUpload) iTimeOuts = 140; else iTimeOuts = 70;
            // && binds tighter than ||, so this reads as a pre-V4 point download on firmware 1 or
            // on firmware 3; that case waits for 400 ticks instead.
            if (ProtocolManager.iFirmwareVer_For_Panels == 1 && bIS_PreV4_0PointDownload == true || ProtocolManager.iFirmwareVer_For_Panels == 3 && bIS_PreV4_0PointDownload == true)
            {
                iTimeOuts = 400;
            }
            // The loop has no sleep of its own; it keeps re-reading exitFlag and the tick counter
            // that timerModem_Tick advances.
            while (!ModemManagerAddressable.exitFlag)
            {
                if (ModemManagerAddressable.objCom.IsOpen)
                {
                    // After more than five retries the timeout is forced: intTimeOut becomes 141,
                    // above both the 70 and 140 thresholds, so the next comparison gives up at
                    // once. In the pre-V4 case the threshold is raised to 401 instead, so giving
                    // up waits until the counter passes 401.
                    if (intRetryCount > 5)
                    {
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && bIS_PreV4_0PointDownload == true || ProtocolManager.iFirmwareVer_For_Panels == 3 && bIS_PreV4_0PointDownload == true)
                        {
                            iTimeOuts = 401;
                        }
                        else
                        {
                            ModemManagerAddressable.intTimeOut = 141;
                        }
                    }
                    if (ModemManagerAddressable.intTimeOut > iTimeOuts)
                    {
                        // Give-up path: timerModem is left null after stopping, and a
                        // NullReferenceException from a timer that was already null also returns
                        // false.
                        if (intRetryCount > 5)
                        {
                            try
                            {
                                timerModem.Stop();
                                setModemFlags();
                                timerModem = null;
                                return false;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }
                        }
                        // The counter restarts from zero before the carrier check and any resend,
                        // so each wait gets the full threshold.
                        ModemManagerAddressable.intTimeOut = 0;
                        // checkForNoCarrier scans the reply bytes gathered so far. A result of 0
                        // is handled as a lost carrier: the modem is hung up, the port closed,
                        // boolCallConnected cleared and the connection buttons disabled before
                        // returning false.
                        int iCheckForNoCarrier = udtModemManager.checkForNoCarrier(ModemManagerAddressable.udtArrayResponse);
                        if (iCheckForNoCarrier == 0)
                        {
                            bNoCarrierFlag = true;
                            ModemManagerAddressable.exitFlag = true;
                            setModemFlags();
                            setDisplayOnListBox(strLostCarrier);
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
                                    setDisplayOnListBox("Panel disconnected.");
                                    btnRestoralEvacuate.Enabled = false;
                                    setConnectionControls(false);
                                    btnManual.Enabled = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            return false;
                        }
                        // Otherwise the partial reply is discarded and the timer stopped, so the
                        // resend starts from an empty buffer.
                        ModemManagerAddressable.udtArrayResponse.Clear();
                        if (timerModem != null) timerModem.Stop();
                        // intRetryCount is copied before setModemFlags and written back plus one
                        // after it, so the count keeps rising across retries whatever
                        // setModemFlags does to it. Starting from 0, the sixth retry stores 6, and
                        // the next loop pass sees it above 5.
                        int iRetryPacket = intRetryCount;
                        setModemFlags();

                        // A 500 ms pause precedes the resend.
                        Thread.Sleep(500);
                        intRetryCount = iRetryPacket + 1;
                        // isDynamicPacket is set again here, after setModemFlags has run, for
                        // dynamic uploads and for pre-V4 point downloads.
                        if (boolUploadesFlagForDynamic)
                        {
                            ModemManagerAddressable.isDynamicPacket = true;
                        }
                        if (ProtocolManager.iFirmwareVer_For_Panels == 1 && bIS_PreV4_0PointDownload == true || ProtocolManager.iFirmwareVer_For_Panels == 3 && bIS_PreV4_0PointDownload == true)
                        {
                            ModemManagerAddressable.isDynamicPacket = true;
                        }
                        // With boolTestChecker set, nothing is resent and the timer just restarts
                        // for another wait.
                        if (!boolTestChecker)
                        {
                            int iRetValue = 0;
                            // Writer choice: with bIsBaudFix on firmware 1, upload requests resend
                            // byteForSerialWriteAddR and other requests resend
                            // byteResponseFromPack through the 9050 writer. Otherwise, panel
                            // revision 4 or bIsMS_9050 uses the 9050 writer, unless
                            // bIs_History_Uplaod_MS9200_3x is set, which resends
                            // byteForSerialWriteAddR and waits 300 ms. Every remaining case
                            // resends only the first sliced buffer, byteForSerialWriteAddR.
                            if (ModemManagerAddressable.bIsBaudFix && ProtocolManager.iFirmwareVer_For_Panels == 1)
                            {
                                if (bIsUploadRequest)
                                {
                                    iRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                }
                                else
                                {
                                    iRetValue = modemWriteForSingleMessage9050(byteResponseFromPack);
                                }
                            }
                            else
                            {
                                if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4 || ModemManagerAddressable.bIsMS_9050) // XLS 
                                {
                                    if (bIs_History_Uplaod_MS9200_3x)
                                    {
                                        iRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                        Thread.Sleep(300);
                                    }
                                    else
                                    {
                                        iRetValue = modemWriteForSingleMessage9050(byteResponseFromPack);
                                    }
                                }
                                else
                                {
                                    iRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
                                }
                            }

                            // A -10 from either writer is handled as a lost carrier with the same
                            // teardown as above, except that hangingUp is not called.
                            if (iRetValue == -10)
                            {
                                bNoCarrierFlag = true;
                                ModemManagerAddressable.exitFlag = true;
                                setModemFlags();
                                setDisplayOnListBox(strLostCarrier);
                                try
                                {
                                    if (timerModem != null)
                                    {
                                        timerModem.Stop();
                                        timerModem.Enabled = false;
                                        timerModem = null;
                                        udtModemManager.closePort();
                                        boolCallConnected = false;
                                        setDisplayOnListBox("Panel disconnected.");
                                        btnRestoralEvacuate.Enabled = false;
                                        setConnectionControls(false);
                                        btnManual.Enabled = false;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                return false;
                            }
                        }
                        // The timer restarts after every non-fatal timeout, so ticks resume
                        // counting toward the next threshold.
                        timerModem.Start();
                    }
                    // bIsPortClosed ends the wait with true, not false, unless stopping a null
                    // timer throws.
                    if (bIsPortClosed)
                    {
                        try
                        {
                            timerModem.Stop();
                        }
                        catch (NullReferenceException)
                        {
                            return false;
                        }
                        return true;
                    }
                }
                else
                {
                    // A port that is not open also ends the wait with true; a
                    // NullReferenceException from a null timer returns false.
                    try
                    {
                        timerModem.Stop();
                    }
                    catch (NullReferenceException)
                    {
                        return false;
                    }
                    return true;
                }
            }
            // Reached when exitFlag ends the loop, including when it was set before the loop
            // started; the timer is stopped only if it still exists.
            if (timerModem != null)
                timerModem.Stop();
            return true;
        }
        #endregion Reading AT Commands Sequences From Modem
    }
}
