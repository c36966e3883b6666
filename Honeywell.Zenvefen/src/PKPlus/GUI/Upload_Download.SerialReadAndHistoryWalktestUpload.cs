/*
 * Exchanges request and reply packets with a panel over a serial port, USB, TCP/IP or modem, on
 * behalf of the upload/download form. readResponseFromCommPort starts a timer whose tick handler
 * counts timeouts and pulls packets through comMgr until the communication manager raises its exit
 * flag, resending the request when the count runs out. uploadHistoryData_40 and
 * uploadWalktestData_40 request numbered packets one at a time over USB or TCP/IP, check each
 * reply, hand it to the package parser, keep a single progress line in the list box, and record
 * the upload once the panel signals the end. flushModemBuffer and the modem write methods send one
 * prepared request, or a series of prepared buffers with fixed pauses between them. These methods
 * share form fields such as byteRequest, byteResponseFromPanel, intRetryCount and the timer, plus
 * the static counters and flags of SerialCommunicationManager.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using Honeywell.Zenvefen.PKPlus;
using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage.GUI;
using static Honeywell.Zenvefen.PKPlus.GUI.UploadDownload;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class Upload_Download : System.Windows.Forms.Form
    {
        #region Public Data Members

        #endregion Public Data Members

        #region Serial communication Code

        /// <summary>
        /// The shared timeout counter goes up on every tick before any check, so
        /// readResponseFromCommPort can measure elapsed ticks. Because setCommFlags creates the
        /// timer without a synchronizing object, ticks arrive on thread-pool threads rather than
        /// the UI thread.
        /// </summary>
        internal void timerSerial_Tick(object sender, EventArgs e)
        {
            SerialCommunicationManager.intTimeOut++;
            // With a null timer the Enabled check is skipped and the tick carries on.
            if (timerSerial != null)
                if (!timerSerial.Enabled)
                    return;

            // Once the exit flag is set the timer is stopped and no more packets are read. If the
            // timer field is null at that point, control falls through to ReadPackets.
            if (SerialCommunicationManager.exitFlag)
            {
                if (timerSerial != null)
                {
                    timerSerial.Stop();
                    return;
                }
            }
            comMgr.ReadPackets();
        }
        /// <summary>
        /// Swaps in a fresh timer and resets all per-request state: the response buffer, exit flag,
        /// retry count and timeout counter. The new timer is not started and keeps the default
        /// System.Timers.Timer interval of 100 ms, so callers must set the interval if needed and
        /// call Start. Because intRetryCount is zeroed here, the retry path in
        /// readResponseFromCommPort saves the count before calling this and restores it afterwards.
        /// </summary>
        internal void setCommFlags()
        {
            // Dropping the old reference does not stop that timer; callers stop it before calling
            // this.
            timerSerial = null;
            timerSerial = new System.Timers.Timer();
            timerSerial.Elapsed += new System.Timers.ElapsedEventHandler(timerSerial_Tick);
            intTimerForCommRead = 500;
            SerialCommunicationManager.udtArrayResponse.Clear();
            SerialCommunicationManager.exitFlag = false;
            intRetryCount = 0;
            SerialCommunicationManager.intTimeOut = 0;
        }
        /// <summary>
        /// Blocks the calling thread, polling the shared exit flag until comMgr reports a complete
        /// reply, the port closes or the retries run out. Precondition: setCommFlags has run, so
        /// timerSerial is non-null, and the first copy of byteRequest has already been written;
        /// this method only resends it. Returns true when the exit flag is set or the port is not
        /// open, and false once the retries are used up.
        /// </summary>
        internal bool readResponseFromCommPort(byte[] byteRequest)
        {

            // setCommFlags attached timerSerial_Tick to this timer.
            timerSerial.Start();

            intTimerForCommRead = 800;

            // The interval is set only on this first timer. For example, with intTimerForModemRead
            // at 1000 ms, the first attempt times out after about 51 seconds.
            timerSerial.Interval = intTimerForModemRead;
            while (!SerialCommunicationManager.exitFlag)
            {
                if (comMgr.objCom.IsOpen)
                {
                    // Trace: timeouts with intRetryCount at 0, 1 and 2 each resend and raise it,
                    // to 1, 2 and 3. On the next pass 3 > 2 forces the counter past 50, so the
                    // give-up path runs immediately. That makes one original send plus three
                    // resends.
                    if (intRetryCount > 2)
                    {
                        SerialCommunicationManager.intTimeOut = 51;
                    }

                    // This branch fires after 51 ticks of the configured interval with no
                    // completed response.
                    if (SerialCommunicationManager.intTimeOut > 50)
                    {

                        if (intRetryCount > 2)
                        {
                            try
                            {
                                timerSerial.Stop();
                                // After this the field is set to null, so a caller must run
                                // setCommFlags again before calling this method, or Start throws.
                                setCommFlags();
                                timerSerial = null;
                                return false;
                            }
                            catch (NullReferenceException)
                            {
                                return false;
                            }

                        }
                        // Clearing the partial response keeps fragments of the abandoned attempt
                        // from mixing with the reply to the resend.
                        SerialCommunicationManager.intTimeOut = 0;
                        SerialCommunicationManager.udtArrayResponse.Clear();

                        if (timerSerial != null)
                            timerSerial.Stop();

                        // The count is saved because setCommFlags zeroes intRetryCount.
                        int tmp = intRetryCount;

                        setCommFlags();

                        // Waits 500 ms between abandoning the attempt and writing the request
                        // again.
                        System.Threading.Thread.Sleep(500);

                        intRetryCount = tmp + 1;

                        comMgr.Write(byteRequest);

                        System.Threading.Thread.Sleep(100);
                        //exception handling
                        try
                        {
                            // This is the fresh timer from setCommFlags, still on the default 100
                            // ms interval. A resend therefore times out after about 51 × 100 ms =
                            // 5.1 s, not the first attempt's interval.
                            timerSerial.Start();
                        }
                        catch (NullReferenceException)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // A closed port returns true, the same value as a completed read.
                    timerSerial.Stop();
                    return true;
                }
            }
            timerSerial.Stop();
            return true;
        }

        #endregion Serial Communication Code

        #region History Upload 

        /// <summary>
        /// Returns 0 when the upload completes, when there is no data, or when the panel denies the
        /// request or reports a verification timeout. Returns -1 on a transport failure, an empty
        /// reply or any exception, and -3 when a reply fails the correctness and CRC check. Packet
        /// numbers start at 1, and n++ passes the old value. After packet 101 is sent, n becomes
        /// 102, which clears the loop flag, so at most 101 packets are requested.
        /// </summary>
        private int uploadHistoryData_40()
        {
            int m = 0;
            int tmp = 0;
            bool boolCRC;
            try
            {
                int intPacketsCount = 0;
                CommunicationHelper.intRetries = 0;
                m = 0;
                int n = 1;
                // The loop runs while this flag is set. The end-of-data reply or the packet-number
                // cap clears it.
                bool likeIcare = true;

                this.Cursor = Cursors.WaitCursor;
                setDisplayOnListBox(strHistoryUploadInProgress);
                this.Refresh();

                intUploadProgCode = UploadProgramCode.HistoryEvents;

                // Clears events from any earlier upload before new packets are parsed into the
                // same list.
                if (pack.udtFACP.historyData.historyEvents != null)
                    pack.udtFACP.historyData.historyEvents.Clear();


                int tickcount;
                while (likeIcare)
                {
                    this.Refresh();
                    Owner.Refresh();

                    byte[] byteHistoryPacketNumber = new byte[1];

                    // Convert.ToByte throws above 255; the cap keeps packet numbers at 101 or
                    // less.
                    byteHistoryPacketNumber[0] = System.Convert.ToByte(n++);

                    if (n > 101)
                        likeIcare = false;

                    // The transaction code is rebuilt on every pass from the hex form of the
                    // program code, with leading pad characters trimmed.
                    strTransCode = ((int)UploadProgramCode.HistoryEvents).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteRequest = pack.createTxPacket("SOH", transactionCode, byteHistoryPacketNumber);

                    System.Threading.Thread.Sleep(300);

                    // Only USB and TCP/IP send a request. For any other setting, no exchange
                    // happens and the checks below run on whatever byteResponseFromPanel already
                    // holds.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    {
                        isDynamicUSBIntrface = true;

                        System.Threading.Thread.Sleep(200);
                        this.Refresh();

                        INT_PACKETS_TO_READ = 2;
                        // A helper result of -1 means failure and -100 means denial. They show
                        // different messages, but both make this method return -1.
                        int iReturnVal = USBProcessing(ref byteRequest, ref byteResponseFromPanel);
                        if (iReturnVal == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            return -1;
                        }

                        if (iReturnVal == -100)
                        {
                            setDisplayOnListBox(strHistoryDataRequestDenied);
                            return -1;
                        }
                    }

                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        isDynamicUSBIntrface = true;

                        System.Threading.Thread.Sleep(200);
                        this.Refresh();

                        INT_PACKETS_TO_READ = 2;
                        // The TCP/IP path sends polling messages before every exchange; the USB
                        // path does not.
                        CCP_Polling_Messages();
                        int iReturnVal = TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);
                        if (iReturnVal == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            return -1;
                        }

                        if (iReturnVal == -100)
                        {
                            setDisplayOnListBox(strHistoryDataRequestDenied);
                            return -1;
                        }
                    }


                    if (byteResponseFromPanel == null)
                        return -1;

                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }

                    // The buffer is passed by ref, so the check can replace it. The null and empty
                    // test is repeated below for that reason, and an empty result simply moves on
                    // to the next packet number.
                    boolCRC = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                    if (!boolCRC)
                    {
                        return -3;
                    }
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {

                    }
                    else
                    {
                        // Byte 11 equal to 0x03 with byte 14 equal to 0x00 ends the loop after
                        // this pass. If an earlier packet was already received, this final packet
                        // is still counted and parsed below.
                        if (byteResponseFromPanel[11] == 0x03 && byteResponseFromPanel[14] == 0x00)
                            likeIcare = false;

                        // Byte 11 equal to 0x01 with byte 12 equal to 0xAA is reported as a
                        // verification timeout. It returns 0, so the caller sees the same code as
                        // a success.
                        if (byteResponseFromPanel[11] == 0x01 && byteResponseFromPanel[12] == 0XAA)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            setDisplayOnListBox(strUploadFailed);
                            return 0;
                        }
                        if (byteResponseFromPanel[11] == 0x01 && byteResponseFromPanel[12] == 0X15)
                        {
                            likeIcare = false;
                            setDisplayOnListBox(strHistoryDataRequestDenied);
                            return 0;
                        }

                        // When the end marker arrives in the first reply (m still 0), nothing has
                        // been uploaded. Stored history upload files for the customer are deleted,
                        // and the method returns before any parsing.
                        if (byteResponseFromPanel[11] == 0x03 && byteResponseFromPanel[14] == 0x00 && m == 0)
                        {
                            setDisplayOnListBox(strNoHistoryDataPresent);
                            udtManager.DeleteUploadFiles(CustomerDetail.intCustId, (int)Upload.HISTORY);
                            this.Cursor = Cursors.Default;
                            return 0;
                        }

                        // m counts replies that reach this point, whether or not they parse, so it
                        // is the packet's position in the sequence.
                        m = m + 1;

                        // The comparison is against the length just stored, so this block runs for
                        // every reply that reaches it.
                        tickcount = byteResponseFromPanel.Length;

                        if (byteResponseFromPanel.Length >= tickcount)
                        {
                            if (byteResponseFromPanel[12] == 0X15 && byteResponseFromPanel[11] == 0x01)
                            {
                                setDisplayOnListBox(strHistoryDataRequestDenied);
                            }
                            if (m == 1)
                            {
                                // Only the first reply's byte 13 sets the total. For example, if
                                // it is 5, the progress runs "1 of 5" through "5 of 5", and the
                                // loop breaks after the fifth packet that parses.
                                intPacketsCount = Convert.ToInt32(byteResponseFromPanel[13]);
                            }

                            int iRetVal = pack.parseHistoryRecords(byteResponseFromPanel);
                            // A nonzero parse result adds no progress line and does not break, but
                            // m has already been advanced, and the loop moves on to the next
                            // packet.
                            if (iRetVal == 0)
                            {
                                try
                                {
                                    // tmp holds the item count just after the last progress line,
                                    // so tmp - 1 is that line's index. For example, at count 4,
                                    // item 3 is removed before the new line is added, which keeps
                                    // one updating line. If the list has shrunk in the meantime,
                                    // the removal error is ignored.
                                    if (tmp > 0)
                                        lstbx_OnUpDown.Items.RemoveAt(tmp - 1);
                                }
                                catch (ArgumentOutOfRangeException)
                                { }
                                setDisplayOnListBox(m + " of " + intPacketsCount + " history data packets uploaded.");
                                this.Refresh();
                                tmp = lstbx_OnUpDown.Items.Count;
                                if (m == intPacketsCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // The completion message is skipped while boolCallConnected is set.
                if (!boolCallConnected)
                    setDisplayOnListBox(strHistoryDataUploaded);

                // Looks up the type id for history uploads and records this upload against the
                // customer and the parsed panel data.
                int UploadTypeId = udtManager.getUploadTypeId(strHistoryForManagerCall);
                UploadTypeId = udtManager.insertUploadinfo(CustomerDetail.intCustId, UploadTypeId, pack.udtFACP);
                this.Cursor = Cursors.Default;
                return 0;
            }
            catch (Exception)
            {

                return -1;
            }
            finally
            {
                // The USB flag is cleared only when the connection setting is USB. The point-data
                // flag is cleared on every exit, including exceptions.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    isDynamicUSBIntrface = false;
                }
                isPointDataUpload = false;
            }

        }


        #endregion History Upload


        #region Walktest Upload

        /// <summary>
        /// Follows the same request, check and parse cycle and return codes as
        /// uploadHistoryData_40. This loop has no break on reaching the packet total: it stops only
        /// at the end marker, a return, or after packet 101. The total from the first reply is used
        /// only in the progress text, and the completion message is always shown.
        /// </summary>
        private int uploadWalktestData_40()
        {
            try
            {
                int intpacketscount = 0;
                int m = 0;
                // tmp is the next packet number to request. It starts at 1, and the loop flag
                // clears once it passes 101.
                int tmp = 1;
                // Holds the list box count just after the last progress line, so that line can be
                // replaced instead of adding a new one for every packet.
                int listBoxItemCount = 0;
                bool likeIcare = true;
                bool boolCRC;

                // Earlier walk-test events are cleared so parsing starts from an empty list.
                if (pack.udtFACP.walktestData.WalktestEvents != null)
                    pack.udtFACP.walktestData.WalktestEvents.Clear();

                this.Cursor = Cursors.WaitCursor;
                setDisplayOnListBox(strWalkTestDataIsInProgress);
                this.Refresh();
                intUploadProgCode = UploadProgramCode.WalkTestData;

                int tickcount;
                while (likeIcare)
                {
                    this.Refresh();

                    byte[] byteWTpacketnumber = new byte[1];

                    byteWTpacketnumber[0] = System.Convert.ToByte(tmp++);

                    if (tmp > 101)
                        likeIcare = false;

                    strTransCode = ((int)UploadProgramCode.WalkTestData).ToString("X").TrimStart(padchar);
                    CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
                    byteRequest = pack.createTxPacket("SOH", transactionCode, byteWTpacketnumber);

                    System.Threading.Thread.Sleep(300);
                    // The USB path here has no extra 200 ms pause, and the TCP/IP path sends no
                    // polling messages before the exchange.
                    if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                    {
                        isDynamicUSBIntrface = true;
                        INT_PACKETS_TO_READ = 2;
                        int iReturnVal = USBProcessing(ref byteRequest, ref byteResponseFromPanel);
                        if (iReturnVal == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            return -1;
                        }

                        if (iReturnVal == -100)
                        {
                            setDisplayOnListBox(strWalkTestDataRequestDenied);
                            return -1;
                        }
                    }

                    else if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.TCP_IP)
                    {
                        isDynamicUSBIntrface = true;
                        INT_PACKETS_TO_READ = 2;
                        int iReturnVal = TCP_IP_Processing(ref byteRequest, ref byteResponseFromPanel);
                        if (iReturnVal == -1)
                        {
                            setDisplayOnListBox(strUploadFailed);
                            return -1;
                        }

                        if (iReturnVal == -100)
                        {
                            setDisplayOnListBox(strWalkTestDataRequestDenied);
                            return -1;
                        }
                    }

                    if (byteResponseFromPanel == null)
                        return -1;

                    if (byteResponseFromPanel.Length == 0)
                    {
                        return -1;
                    }

                    // The ref call can replace the buffer, so it is tested again below before any
                    // byte is indexed.
                    boolCRC = checkPacketForCorrectnessAndCRC(ref byteResponseFromPanel);

                    if (!boolCRC)
                    {
                        return -3;
                    }
                    if (byteResponseFromPanel == null || byteResponseFromPanel.Length == 0)
                    {

                    }
                    else
                    {
                        if (byteResponseFromPanel[11] == 0x01 && byteResponseFromPanel[12] == 0XAA)
                        {
                            setDisplayOnListBox(strVerificationTimeOut);
                            setDisplayOnListBox(strUploadFailed);
                            return 0;
                        }
                        if (byteResponseFromPanel[11] == 0x03 && byteResponseFromPanel[14] == 0x00)
                            likeIcare = false;

                        if (byteResponseFromPanel[11] == 0x01 && byteResponseFromPanel[12] == 0X15)
                        {
                            likeIcare = false;
                            setDisplayOnListBox(strWalkTestDataRequestDenied);
                            return 0;
                        }

                        // An end marker in the first reply means there is no walk-test data:
                        // stored walk-test upload files for the customer are deleted and 0 is
                        // returned.
                        if (byteResponseFromPanel[11] == 0x03 && byteResponseFromPanel[14] == 0x00 && m == 0)
                        {
                            setDisplayOnListBox(strNoWalkTestDataPresent);
                            udtManager.DeleteUploadFiles(CustomerDetail.intCustId, (int)Upload.WALK_TEST);
                            this.Cursor = Cursors.Default;
                            return 0;
                        }

                        m = m + 1;

                        tickcount = byteResponseFromPanel.Length;

                        if (byteResponseFromPanel.Length >= tickcount)
                        {
                            if (m == 1)
                            {
                                // The packet total from the first reply feeds only the progress
                                // text.
                                intpacketscount = Convert.ToInt32(byteResponseFromPanel[13]);
                            }

                            int iRetVal = pack.parseWalktestRecords(byteResponseFromPanel);
                            if (iRetVal == 0)
                            {
                                try
                                {
                                    // Replaces the previous progress line. An index error from a
                                    // list changed elsewhere is ignored.
                                    if (listBoxItemCount > 0)
                                        lstbx_OnUpDown.Items.RemoveAt(listBoxItemCount - 1);
                                }
                                catch (ArgumentOutOfRangeException)
                                { }
                                setDisplayOnListBox(m + " of " + intpacketscount + " Walktest data packets uploaded.");
                                listBoxItemCount = lstbx_OnUpDown.Items.Count;
                            }
                        }
                    }
                }

                setDisplayOnListBox(strWalkTestDataUploaded);
                // Records the walk-test upload for the customer, using the type id looked up by
                // name.
                int UploadTypeId = udtManager.getUploadTypeId(strWalkTest);
                UploadTypeId = udtManager.insertUploadinfo(CustomerDetail.intCustId, UploadTypeId, pack.udtFACP);
                this.Cursor = Cursors.Default;
                return 0;
            }
            catch (Exception)
            {

                return -1;

            }
            finally
            {
                // Same cleanup as the history upload. The interface flag is cleared only for USB,
                // and the point-data flag is cleared always.
                if (Connectionsettings.iFlagForAddressableCommunication == (int)addressableComPort.USB)
                {
                    isDynamicUSBIntrface = false;
                }
                isPointDataUpload = false;
            }

        }

        #endregion Walktest Upload

        /// <summary>
        /// Builds a test-modem request with a single 0x01 byte and writes it as one packet. It then
        /// reads the reply with the buffer-flush flag set and clears that flag afterwards. It
        /// returns 0 whatever the write and read results were.
        /// </summary>
        private int flushModemBuffer()
        {

            ModemManagerAddressable.intPacketLength = 416;
            intUploadProgCode = UploadProgramCode.TestModem;
            byte[] byteTab = new byte[1];
            byteTab[0] = System.Convert.ToByte(0x01);

            strTransCode = ((int)UploadProgramCode.TestModem).ToString("X").TrimStart(padchar);
            CommunicationHelper.FormTransactionCode(strTransCode, ref transactionCode);
            // The built request is stored in byteResponseFromPack, which is also the buffer handed
            // to readResponseFromModem below.
            byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteTab);

            // Set before setModemFlags and the read, which come after it.
            intTimerForModemRead = 1000;
            boolBufferFlushFlag = true;
            System.Threading.Thread.Sleep(300);
            setModemFlags();

            // Reassigned after setModemFlags, so 416 is the value in effect when the modem packet
            // is built.
            ModemManagerAddressable.intPacketLength = 416;

            // A count of 1 selects the single-write branch of modemWriteForSingleMessage.
            intNumberofPackets = 1;

            createPacketForModemAddressable(1, byteResponseFromPack);
            // Writes the byteForSerialWriteAddR buffer; the write and read results are not used.
            int iRetValue = modemWriteForSingleMessage(byteForSerialWriteAddR);
            System.Threading.Thread.Sleep(100);
            bool iRetVal = readResponseFromModem(byteResponseFromPack);
            boolBufferFlushFlag = false;
            return 0;
        }

        /// <summary>
        /// When the modem name equals one specific model string, the manager's download flag is set
        /// before writing. Nothing here resets that flag, so it stays set for later writes. Write's
        /// -10 result is passed through; otherwise the method returns 0 after a 300 ms pause, or -1
        /// on any exception.
        /// </summary>
        internal int modemWriteForSingleMessage9050(byte[] ByteRequestUSB)
        {
            try
            {
                if (ModemManagerAddressable.modemName == "Radicom Modem (Model Number V92SAC4)")
                    udtModemManager.is9050Download = true;

                int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                if (iReturnCode == -10)
                {
                    return iReturnCode;
                }
                System.Threading.Thread.Sleep(300);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// intNumberofPackets decides how many buffers are written: the passed request first, then
        /// the form's prepared buffers R1, R2 and so on in order, with a fixed pause after each.
        /// Only the first write's -10 result is returned; later results are overwritten without
        /// being checked. Any exception returns -1.
        /// </summary>
        internal int modemWriteForSingleMessage(byte[] ByteRequestUSB)
        {
            try
            {
                if (intNumberofPackets == 1)
                {
                    // A single packet: one write and a 100 ms pause.
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 2)
                {
                    // Two packets: request, 1000 ms pause, R1, 100 ms pause, about 1.1 s in total.
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 3)
                {
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 8)
                {
                    // Eight packets: panel revision id 4 uses 120 ms pauses and any other revision
                    // uses 1000 ms. Each of the eight writes is followed by a pause, so the call
                    // blocks for about 960 ms or 8 s.
                    int iTime = 0;
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        iTime = 120;
                    }
                    else
                    {
                        iTime = 1000;
                    }
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(iTime);
                }
                else if (intNumberofPackets == 11 || intNumberofPackets == 12)
                {
                    // Eleven or twelve packets use 1000 ms gaps. Eleven stop after R11 with a 100
                    // ms pause, about 10.1 s in total; twelve go on to R12, about 11.1 s.
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR7);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR8);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR9);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR10);
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR11);
                    if (intNumberofPackets == 11)
                    {
                        System.Threading.Thread.Sleep(100);
                        return 0;
                    }
                    System.Threading.Thread.Sleep(1000);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR12);
                    System.Threading.Thread.Sleep(100);

                }
                else if (intNumberofPackets == 5)
                {
                    // Five packets with 1200 ms gaps: request plus R1 to R4, about 4.9 s in total.
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 6)
                {
                    // Six packets with 1200 ms gaps: request plus R1 to R5, about 6.1 s in total.
                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(1200);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(100);
                }
                else if (intNumberofPackets == 7 && CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                {
                    // This branch is entered only for panel revision id 4, so seven buffers are
                    // written with 120 ms pauses, about 840 ms in total. For other revisions a
                    // count of 7 writes nothing.
                    int iTime = 0;
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
                    {
                        iTime = 120;
                    }
                    else
                    {
                        iTime = 1000;
                    }

                    int iReturnCode = udtModemManager.Write(ByteRequestUSB);
                    if (iReturnCode == -10)
                    {
                        return iReturnCode;
                    }
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR1);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR2);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR3);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR4);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR5);
                    System.Threading.Thread.Sleep(iTime);
                    iReturnCode = udtModemManager.Write(byteForSerialWriteAddR6);
                    System.Threading.Thread.Sleep(iTime);
                }
                // Reached as well for counts with no branch, such as 4, 9 or 10, which write
                // nothing and still return 0.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
