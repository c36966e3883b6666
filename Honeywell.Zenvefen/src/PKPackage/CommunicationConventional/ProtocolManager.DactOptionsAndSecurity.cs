using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        /// <summary>
        /// Builds the fixed 111-byte dialer block. Each field's offset depends on how many bytes
        /// the fields before it produced. The trailing comments assume each string has exactly its
        /// nominal length (IDs, test times and account codes 4, phone numbers 20).
        /// </summary>
        public byte[] FormDACT(ref FACP facp)
        {
            // The buffer is new and all zero. A string shorter than its nominal length therefore
            // leaves zeros at the end of the block and moves every later field forward. A longer
            // one overruns: it throws IndexOutOfRangeException, which the catch turns into a null
            // result.
            byte[] byDACT = new byte[111];
            byte[] bystrPanelIDNumber = new byte[4];    //Serv Term
            byte[] bystrPhone1HourTestTime = new byte[4]; //Pri Phone < Hour Test Time
            byte[] bystrPhone1AccountCode = new byte[4];    //Pri Phone < Account Code
            byte[] bystrPhone1PhoneNumber = new byte[20];  //Pri Phone < Phone Number
            byte[] bystrPhone2AccountCode = new byte[4];    //Sec Phone < Account Code
            byte[] bystrPhone2PhoneNumber = new byte[20];  //Sec Phone < Phone Number
            int i = 0;

            try
            {
                System.Text.ASCIIEncoding ascClient = new System.Text.ASCIIEncoding();
                DACT dact = new DACT();
                // This is a reference into facp, not a copy. The FFFF-to-0000 account-code rewrite
                // and the forced service terminal numbers below are written back into the caller's
                // configuration.
                dact = facp.ConfigData.optionModules.dact;

                /* Primary DACT Phone Profile */
                if (dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    // Convert.ToByte(string) parses base-10 text. A result above 255 or
                    // non-numeric text throws and is caught, so the whole block comes back as
                    // null.
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.phoneLineType.strFeatureValue));//[0] = 0
                }
                else
                {
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue));//[0] = 0
                }
                i = i + 1; //[1]

                /* Secondary DACT Phone Profile */
                if (dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                {
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue));//[1] = 1
                }
                else
                {
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue));//[1] = 1
                }
                i = i + 1;//[2]
                /* Reporting Enabled */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.ReportingEnabled.strFeatureValue));//[2] = 2
                i = i + 1;//[3]

                /* Backup Reporting */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.backupReporting.strFeatureValue));//[3] = 3
                i = i + 1;//[4]

                /* Trouble Call Limit */
                int iTroubleCallLimit = int.Parse(dact.centralStation.troubleCallLimit.strFeatureValue);
                // Values above 255 or below 0 throw OverflowException, so the limit must fit in a
                // single byte.
                byDACT[i] = Convert.ToByte(iTroubleCallLimit);//[4] = 4
                i = i + 1;//[5]

                /* Service Terminal > Panel idNumber  AscCode*/
                bystrPanelIDNumber = ascClient.GetBytes(dact.serviceTerminal.panelIDNumber.strFeatureValueDesc);
                // GetBytes on a null string throws rather than yielding an empty array. An empty
                // string writes nothing, so the ring count lands at [5] instead of [9].
                if (bystrPanelIDNumber.Length != 0)
                {
                    for (int j = 0; j < bystrPanelIDNumber.Length; j++)
                    {//assigned [5]~[8], count += 4
                        // ASCIIEncoding replaces any non-ASCII character with '?', one byte per
                        // character. The byte count therefore equals the string length.
                        byDACT[i] = bystrPanelIDNumber[j];
                        i = i + 1;
                    }
                }//after the array, i == 9

                /* Service Terminal Ring Count */
                int iRingCount = Convert.ToInt32(dact.serviceTerminal.ringCount.strFeatureValue);
                byDACT[i] = Convert.ToByte(iRingCount);//[9]
                i = i + 1; //[10]

                /* Primary Phone Test Time Interval */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue));//[10]
                i = i + 1;//[11]

                /* Primary Phone > Communication Format */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.communicationformat.strFeatureValue)); //[11]
                i = i + 1;//[12]

                /* Primary Phone > Hour Test Time */
                bystrPhone1HourTestTime = ascClient.GetBytes(dact.centralStation.primaryPhone.hourTestTime.strFeatureValue);
                if (bystrPhone1HourTestTime.Length != 0)
                {
                    for (int j = 0; j < bystrPhone1HourTestTime.Length; j++)
                    {//[12]~[15], count += 4
                        byDACT[i] = bystrPhone1HourTestTime[j];
                        i = i + 1;
                    }
                }//after the array, i == 16

                /* Primary Phone > Account Code */
                if (dact.centralStation.primaryPhone.accountCode.strFeatureValue == "FFFF")//Auto edit to 0000 if FFFF
                    dact.centralStation.primaryPhone.accountCode.strFeatureValue = "0000";
                // The edit to "0000" happens before encoding, so the panel never receives the FFFF
                // text.
                bystrPhone1AccountCode = ascClient.GetBytes(dact.centralStation.primaryPhone.accountCode.strFeatureValue);
                if (bystrPhone1AccountCode.Length != 0)
                {
                    for (int j = 0; j < bystrPhone1AccountCode.Length; j++)
                    {//[16]~[19], count += 4
                        byDACT[i] = bystrPhone1AccountCode[j];
                        i = i + 1;
                    }
                }//after the array, i == 20

                /* Primary Phone > Phone Number */
                bystrPhone1PhoneNumber = ascClient.GetBytes(dact.centralStation.primaryPhone.phoneNumber.strFeatureValue);
                if (bystrPhone1PhoneNumber.Length != 0)
                {
                    for (int j = 0; j < bystrPhone1PhoneNumber.Length; j++)
                    {//[20]~[39], count += 20
                        byDACT[i] = bystrPhone1PhoneNumber[j];
                        i = i + 1;
                    }
                }//after the array, i == 40

                /* Secondary Phone Test Time Interval */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue));//[40]
                i = i + 1;//[41]

                /*  Secondary Phone > Communication Format */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.communicationformat.strFeatureValue));//[41]
                i = i + 1;//[42]

                /* Secondary Phone > Hour Test Time */
                bystrPhone1HourTestTime = ascClient.GetBytes(dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue);
                if (bystrPhone1HourTestTime.Length != 0)
                {
                    for (int j = 0; j < bystrPhone1HourTestTime.Length; j++)
                    {//[42]~[45]
                        byDACT[i] = bystrPhone1HourTestTime[j];
                        i = i + 1;
                    }
                }//after the array, i == 46

                /* Secondary Phone > Account Code */
                if (dact.centralStation.secondaryPhone.accountCode.strFeatureValue == "FFFF")//Auto edit to 0000 if FFFF
                    dact.centralStation.secondaryPhone.accountCode.strFeatureValue = "0000";
                bystrPhone2AccountCode = ascClient.GetBytes(dact.centralStation.secondaryPhone.accountCode.strFeatureValue);
                if (bystrPhone2AccountCode.Length != 0)
                {
                    for (int j = 0; j < bystrPhone2AccountCode.Length; j++)
                    {//[46]~[49]
                        // += is the same as = here only because this slot is still zero in the
                        // fresh buffer. If this field ever moves after another write to the same
                        // slot, the bytes would be summed.
                        byDACT[i] += bystrPhone2AccountCode[j];
                        i = i + 1;
                    }
                }//after the array, i == 50

                /* Secondary Phone > Phone Number */
                bystrPhone2PhoneNumber = ascClient.GetBytes(dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue);
                if (bystrPhone2PhoneNumber.Length != 0)
                {
                    for (int j = 0; j < bystrPhone2PhoneNumber.Length; j++)
                    {//[50]~[69]
                        byDACT[i] += bystrPhone2PhoneNumber[j];
                        i = i + 1;
                    }
                }//after the array, i == 70

                /* Service Terminal > Telephone Number1*/
                dact.serviceTerminal.phoneNumber1.strFeatureValueDesc = "FFFFFFFFFFFFFFFFFFFF";//Send FF
                // The service terminal numbers are always sent as twenty ASCII 'F' characters,
                // whatever was configured. That fills exactly [70]~[89] and [90]~[109].
                bystrPhone1PhoneNumber = ascClient.GetBytes(dact.serviceTerminal.phoneNumber1.strFeatureValueDesc);
                //20 Bytes[70]~[89]
                if (bystrPhone1PhoneNumber.Length != 0)
                {
                    for (int j = 0; j < bystrPhone1PhoneNumber.Length; j++)
                    {//[70]~[89]
                        // j is always below Length inside this loop, so every byte comes from the
                        // string.
                        if (j < bystrPhone1PhoneNumber.Length)
                        {
                            byDACT[i] = bystrPhone1PhoneNumber[j];
                            i = i + 1;
                        }
                        else
                        {
                            byDACT[i] = Convert.ToByte(21);
                            i = i + 1;
                        }
                    }
                }//after the array, i == 90

                /* Service Terminal > Telephone Number2*/
                dact.serviceTerminal.phoneNumber2.strFeatureValueDesc = "FFFFFFFFFFFFFFFFFFFF";//Send FF
                bystrPhone2PhoneNumber = ascClient.GetBytes(dact.serviceTerminal.phoneNumber2.strFeatureValueDesc);
                //20 Bytes[90]~[109]
                if (bystrPhone2PhoneNumber.Length != 0)
                {
                    for (int j = 0; j < bystrPhone2PhoneNumber.Length; j++)
                    {//[90]~[109]
                        if (j < bystrPhone2PhoneNumber.Length)
                        {
                            byDACT[i] = bystrPhone2PhoneNumber[j];
                            i = i + 1;
                        }
                        else
                        {
                            byDACT[i] = Convert.ToByte(21);
                            i = i + 1;
                        }
                    }
                }//after the array, i == 110
                 //putting phone number data in the end as new attributes are added.
                byDACT[i] = Convert.ToByte(dact.centralStation.PhoneLineSupervision.strFeatureValue);//[110]

                // Byte [110] holds phone line supervision. It is converted without DecToHex and
                // sits last, so it keeps its offset only if every field above hits its nominal
                // length.
                return byDACT;
            }
            catch (Exception e)
            {
                // On any failure the caller gets null and the reason is kept in strErrorMessage.
                // Callers must check for null before sending.
                strErrorMessage = e.Message.ToString();
                return null;
            }
        }
        /// <summary>
        /// Builds the 59-byte options block: 7 printer bytes [0]~[6], 9 annunciator flags [7]~[15],
        /// zone call [16], 10 relay types [17]~[26] and 30 module types [27]~[56]. The last two
        /// bytes, [57] and [58], stay zero.
        /// </summary>
        public byte[] FormOptions(ref FACP facp)
        {
            byte[] byDACT = new byte[59];
            int i = 0;

            try
            {
                OptionModules opmodules = new OptionModules();
                opmodules = facp.ConfigData.optionModules;

                /* Printer Port > Port Type */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue));//[0] = 0
                i = i + 1;//[1]
                /* Printer Port > Port Supervision */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue));//[1] = 1
                i = i + 1;//[2]
                /* Printer Port > Baud Rate */
                int iBaudRate = int.Parse(opmodules.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue);
                // The stored baud rate is sent as a raw byte. It must be a code of 0..255, not a
                // rate such as 9600, or it throws and the block is null.
                byDACT[i] = Convert.ToByte(iBaudRate);//[2] = 2
                i = i + 1;//[3]
                /* Printer Port > Parity */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue));//[3] = 3
                i = i + 1;//[4]
                /* Printer Port > Databits */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue));//[4] = 4
                i = i + 1;//[5]
                /* Printer Port > Stopbits */
                byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue));//[5] = 5
                i = i + 1;//[6]
                /* Printer Port > Offline Timer */
                int iOfflineTimer = int.Parse(opmodules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue);
                byDACT[i] = Convert.ToByte(iOfflineTimer);//[6] = 6
                i = i + 1;//[7]
                /* Annunciator Bus > Enabled */

                if (opmodules.annBus.annBusEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBusEnabled.strFeatureValue));//[7] = 7
                // A null flag is sent as 0. An empty string also becomes 0, because
                // Convert.ToByte(string) returns 0 for null input while DecToHex sees the empty
                // value.
                i = i + 1;//[8]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > IO Piezo Enabled */

                if (opmodules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue));// [8] = 8
                i = i + 1;//[9]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > LED Piezo Enabled */

                if (opmodules.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue));//[9] = 9
                i = i + 1;//[10]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > LCD Piezo Enabled */

                if (opmodules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue));//[10] = 10
                i = i + 1; //[11]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > LCD Lock Enabled */

                if (opmodules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue));//[11] = 11
                i = i + 1;//[12]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > LCD Ack Enabled */

                if (opmodules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue));//[12] = 12
                i = i + 1;//[13]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > Silence Enabled */

                if (opmodules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue));//[13] = 13
                i = i + 1;//[14]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > Reset Enabled */

                if (opmodules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue));//[14] = 14
                i = i + 1;//[15]
                /* Annunciator Bus > Annunciator Bus Assigned Zones > Drill Enabled */

                if (opmodules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue is null)
                    byDACT[i] = Convert.ToByte(0);//Send Zero if Blank
                else
                    byDACT[i] = Convert.ToByte(Utility.DecToHex(opmodules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue));//[15] = 15
                i = i + 1;//[16]
                /* Annunciator Bus Assigned Zone */

                try
                {
                    // A missing or unparsable zone call is swallowed and [16] stays zero, as a
                    // blank flag above is sent as zero; i is advanced below all the same, so the
                    // relay and module bytes keep their places.
                    int iZPMZoneCall = int.Parse(opmodules.annBus.annBusZPMZoneCall.strFeatureValue);
                    // A parsed value above 255 throws inside this inner try and is swallowed the
                    // same way, so no byte is written.
                    byDACT[i] = Convert.ToByte(iZPMZoneCall);//[16] = ~
                }
                catch (Exception) { }
                i = i + 1;//[17]

                /* Annunciator Bus > Annunciator Bus Relay Assignments */
                /* Annunciator Bus > Annunciator Bus Relay Assignments > Relay Type */
                for (int j = 0; j < 10; j++)
                {
                    // annBusRelay must hold at least 10 entries, each with a non-null relayType.
                    // Otherwise the exception aborts the whole block.
                    if (opmodules.annBus.annBusRelay[j].relayType.strFeatureValue != null)
                    {
                        int iRelayType = int.Parse(opmodules.annBus.annBusRelay[j].relayType.strFeatureValue);
                        byDACT[i] = Convert.ToByte(iRelayType);
                    }
                    else
                    {
                        // An unset relay type defaults to 1, not 0.
                        byDACT[i] = Convert.ToByte(1);
                    }

                    i = i + 1;
                }//end for

                /* Annunciator Bus > Annunciator Bus Assigned Zones */
                for (int j = 0; j < 32; j++)
                {
                    // Addresses 30 and 31 write 0 without advancing i, so the next pass overwrites
                    // the same slot. Only 30 module bytes are emitted, and annBusAddr needs just
                    // 30 entries.
                    if (j == 30 || j == 31)
                        byDACT[i] = 0;
                    else
                    {
                        // Both null and empty module types are sent as 0.
                        if (opmodules.annBus.annBusAddr[j].moduleType.strFeatureValue != null && opmodules.annBus.annBusAddr[j].moduleType.strFeatureValue.Length > 0)
                        {
                            int iModuleType = int.Parse(opmodules.annBus.annBusAddr[j].moduleType.strFeatureValue);

                            byDACT[i] = Convert.ToByte(iModuleType);
                        }
                        else
                            byDACT[i] = Convert.ToByte(0);

                        i = i + 1;
                    }
                }//end for

                return byDACT;
            }

            catch (Exception e)
            {
                strErrorMessage = e.Message.ToString();
                return null;
            }
        } //end form byte stream for options.

        /// <summary>
        /// Builds the 10-byte security block: the programming password in [0]~[4], then the
        /// maintenance password in [5]~[9].
        /// </summary>
        public byte[] FormSecurity(ref FACP facp)
        {
            System.Text.ASCIIEncoding ascClient = new System.Text.ASCIIEncoding();
            byte[] bystrProgrammingPassword = new byte[5];
            byte[] bystrMaintenancePassword = new byte[5];
            byte[] byte1 = new byte[10];
            int i = 0;
            try
            {
                /* Program Password */
                if (facp.strProgrammingPassword is null)
                    facp.strProgrammingPassword = "FFFFF";
                // A null password becomes "FFFFF", and this is stored back on facp, so the
                // caller's object no longer holds null afterwards.
                if (facp.strMaintenancePassword is null)
                    facp.strMaintenancePassword = "FFFFF";
                /* Program Password */
                bystrProgrammingPassword = ascClient.GetBytes(facp.strProgrammingPassword);
                // An empty password writes nothing and shifts the maintenance password to [0]. A
                // 3-character one, for example, leaves [8] and [9] zero. Together the two
                // passwords may total at most 10 ASCII bytes, or the block is null.
                if (bystrProgrammingPassword.Length != 0)
                {
                    for (int j = 0; j < bystrProgrammingPassword.Length; j++)
                    {//incremented i upto 5
                        byte1[i] = bystrProgrammingPassword[j];
                        i = i + 1;
                    }
                }//after the array, i == 5
                /* Maintenance Password */
                bystrMaintenancePassword = ascClient.GetBytes(facp.strMaintenancePassword);
                if (bystrMaintenancePassword.Length != 0)
                {
                    for (int j = 0; j < bystrMaintenancePassword.Length; j++)
                    {//incremented i upto 10
                        byte1[i] = bystrMaintenancePassword[j];
                        i = i + 1;
                    }
                }//after the array, i == 10

                return byte1;
            }//end try
            catch (Exception e)
            {
                strErrorMessage = e.Message.ToString();
                return null;
            }
        }
    }
}
