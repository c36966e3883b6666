/*
 * Packs the event-code settings of a panel's primary and secondary phone into one fixed 306-byte
 * parameter block. Two format bytes come first. Then come a 152-byte section for the primary phone
 * and one for the secondary phone, each made of 76 two-byte entries in one fixed order. A section
 * holds the configured codes themselves (the code form) when that phone's format value is exactly
 * "2". Otherwise it holds pairs of 0/1 flags that say whether the restoral code and the event code
 * differ from "00000" (the flag form). One running index places every byte, so the order of the
 * statements is the layout, and any failure sets strErrorMessage and yields null.
 */
using System;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    #region ProtocolManager
   
    public partial class ProtocolManager
    {
        #region FormEventCode
        /// <summary>
        /// Reads from facp without assigning to it, and returns the packed block, or null with
        /// strErrorMessage set. There are two failure paths. An exception while converting the two
        /// format bytes reaches the outer catch and stores that exception's own message. An
        /// exception in either section reaches the inner catch and stores a fixed text. Nothing
        /// here sets strErrorMessage on success, so a caller has to test the returned array for
        /// null rather than read the message.
        /// </summary>
        public byte[] FormEventCode(ref PKPackage.Panel.FACP facp)
        {
            // Outer guard: it covers the setup and the two format bytes, which sit before the
            // inner try. A failure there returns null carrying the exception's message instead of
            // the fixed section text.
            try
            {
                byte[] Converted_Data = new byte[1];
                Int32 DeciValue = 0;
                string strFirstDigit = null;
                string strLastDigits = null;
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                // 306 is 2 format bytes, plus 152 for the primary section, plus 152 for the
                // secondary section, at 76 entries of two bytes each. The last entry of the
                // secondary section lands on index 305. Adding an entry without enlarging the
                // array throws IndexOutOfRangeException at the final writes, and the inner catch
                // turns that into a null result.
                byte[] parameterData = new byte[306];
                // i is the single write cursor shared by every block in the method. The position
                // of each value in the output comes only from the order of the statements, never
                // from an explicit offset, so moving, adding or removing a block shifts every
                // later byte.
                int i = 0;
                PKPackage.Panel.EventCode eventCodesPrimaryNumber = new PKPackage.Panel.EventCode();
                PKPackage.Panel.EventCode eventCodesSecondaryNumber = new PKPackage.Panel.EventCode();
                // The two event-code sets come from the central-station configuration of the
                // primary and the secondary phone. Each section reads only its own set, while the
                // format values that pick each section's form are read again from facp further
                // down.
                eventCodesPrimaryNumber = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                eventCodesSecondaryNumber = facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;
                string communicationMode = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;
                // Byte 0 is the primary phone's format value, passed through Utility.DecToHex and
                // then Convert.ToByte. A result that Convert.ToByte cannot turn into a value from
                // 0 to 255 throws here, outside the inner try, so the outer catch returns null
                // with that exception's message.
                parameterData[i] = System.Convert.ToByte(Utility.DecToHex(facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue));
                i++;
                string secPhoneCommunicationMode = facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;
                // Byte 1 is the secondary phone's format, converted the same way. After this i is
                // 2, the first index of the primary section.
                parameterData[i] = System.Convert.ToByte(Utility.DecToHex(facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue));
                i++;
                // Inner guard for both sections. A null object on the path to a value, an empty
                // code, a first character that is not a digit, a remainder that
                // Utility.GetBytesFromHexString cannot convert, or a write past index 305 abandons
                // the whole block. Only the two reset entries of the code form have a catch of
                // their own.
                try
                {
                // The form is chosen by exact string equality, so only "2" selects the code form.
                // Any other value, including "02", " 2" or an empty string, takes the flag form
                // below. Both forms write 76 two-byte pairs in the same entry order, so the
                // secondary section starts at the same index whichever form the primary section
                // used.
                if ((facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2"))
                {
                    // Code form, bytes 2-21: the alarm codes of zones 0-9, with zone a at 2 + 2a.
                    // Each code string is split in two. Its first character becomes one byte read
                    // as a decimal digit. The rest goes through Utility.GetBytesFromHexString, and
                    // only element 0 of its result is stored, so any further bytes that call
                    // returns are not written.
                    for (int a = 0; a < 10; a++)  // Zone Alarm Codes for primary number
                    {
                        // Substring(0, 1) throws on an empty string, and a null strFeatureValue
                        // throws on the Substring call itself. Either case ends the packing
                        // through the inner catch, so every zone needs a code of at least one
                        // character.
                        strFirstDigit = eventCodesPrimaryNumber.zones[a].alarmCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.zones[a].alarmCode.strFeatureValue.Substring(1);
                        // Int32.Parse on a single character gives 0-9 or throws, so Convert.ToByte
                        // cannot overflow here. Example: for a code "31A", the first character "3"
                        // becomes the byte 0x03, while a code starting with "A" throws
                        // FormatException.
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        // For "31A", the remainder "1A" is handed to
                        // Utility.GetBytesFromHexString. If that call returns an empty array,
                        // reading element 0 throws and the whole packing fails, so the remainder
                        // must yield at least one byte.
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    #region PrimaryNumber
                    // Bytes 22-23: the drill code, split like the zone codes, with the first
                    // character as a decimal digit and the remainder through
                    // GetBytesFromHexString, keeping its first byte. It is read from the faults
                    // group. The restoral groups are not read anywhere in the code form.
                    strFirstDigit = eventCodesPrimaryNumber.faults.drill.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.drill.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 24-25: the aCFault code, in the same two-byte split. A code like "0"
                    // with nothing after the first character gives an empty remainder, which still
                    // goes to GetBytesFromHexString, and success then depends on that call
                    // returning at least one byte.
                    strFirstDigit = eventCodesPrimaryNumber.faults.aCFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.aCFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 26-45: the fault codes of zones 0-9, zone a at 26 + 2a, so zone 3
                    // lands on bytes 32-33. The loop bound of 10 means zones must hold at least
                    // ten elements, or the indexer throws and the result is null.
                    for (int a = 0; a < 10; a++)  // Zone Fault Codes for primary number
                    {
                        // Same split as the alarm loop. The first character is always taken as a
                        // decimal digit, even when the remainder is read as hex text.
                        strFirstDigit = eventCodesPrimaryNumber.zones[a].faultCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.zones[a].faultCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 46-65: the maintenance codes of zones 0-9, zone a at 46 + 2a, so zone
                    // 9 ends the run at bytes 64-65. They come from zoneMaintenance, one per zone,
                    // in zone order.
                    for (int a = 0; a < 10; a++)  // Zone Maintenance Codes for primary number
                    {
                        strFirstDigit = eventCodesPrimaryNumber.zones[a].zoneMaintenance.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.zones[a].zoneMaintenance.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 66-67: the earth code from faults. It opens a run of eight single
                    // fault entries, which must stay in this order because the receiver of the
                    // block can only tell them apart by position.
                    strFirstDigit = eventCodesPrimaryNumber.faults.earth.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.earth.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 68-69: the lowBattery code, first character as a decimal digit and
                    // then the first byte converted from the rest.
                    strFirstDigit = eventCodesPrimaryNumber.faults.lowBattery.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.lowBattery.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 70-71: the noBattery code. A value like "7" alone gives 0x07 followed
                    // by whatever GetBytesFromHexString yields first for an empty remainder, or an
                    // exception if it yields nothing.
                    strFirstDigit = eventCodesPrimaryNumber.faults.noBattery.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.noBattery.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 72-73: the charger code, packed like every other code-form entry.
                    strFirstDigit = eventCodesPrimaryNumber.faults.charger.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.charger.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 74-75: telcoPrimaryLine, which is still part of the primary phone's
                    // event-code set. It names a fault line, not the phone this section belongs
                    // to.
                    strFirstDigit = eventCodesPrimaryNumber.faults.telcoPrimaryLine.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.telcoPrimaryLine.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 76-77: telcoSecondaryLine, read from the same primary event-code set
                    // as the entry before it.
                    strFirstDigit = eventCodesPrimaryNumber.faults.telcoSecondaryLine.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.telcoSecondaryLine.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 78-79: commFault1. Together with commFault2 it closes the eight single
                    // fault entries that began with earth.
                    strFirstDigit = eventCodesPrimaryNumber.faults.commFault1.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.commFault1.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 80-81: commFault2. After this i is 82 when every entry so far wrote
                    // two bytes.
                    strFirstDigit = eventCodesPrimaryNumber.faults.commFault2.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.commFault2.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 82-89: the fault codes of the four NACs, NAC j at 82 + 2j, so NAC 2
                    // sits at bytes 86-87. nACs must hold at least four elements. Fewer throws at
                    // the indexer and makes the method return null.
                    for (int j = 0; j < 4; j++) // NAC Fault Codes for primary number
                    {
                        strFirstDigit = eventCodesPrimaryNumber.nACs[j].faultCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.nACs[j].faultCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 90-91: the voiceEvac code, which follows the NAC fault block directly.
                    strFirstDigit = eventCodesPrimaryNumber.faults.voiceEvac.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.voiceEvac.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;
                    
                    // Bytes 92-93: the totalCommFault code, which sits apart from commFault1 and
                    // commFault2 in the layout and comes after voiceEvac.
                    strFirstDigit = eventCodesPrimaryNumber.faults.totalCommFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.totalCommFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;                    

                    // Bytes 94-95: the annBus code, the last single entry before the disable-code
                    // runs.
                    strFirstDigit = eventCodesPrimaryNumber.faults.annBus.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.annBus.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 96-103: the disable codes of NACs 0-3, in NAC order. They come from
                    // the same nACs elements as the fault codes, but from disableCode.
                    for (int j = 0; j < 4; j++) // NAC Disable Codes for primary number
                    {
                        strFirstDigit = eventCodesPrimaryNumber.nACs[j].disableCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.nACs[j].disableCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }
                    // Bytes 104-123: the disable codes of zones 0-9, zone a at 104 + 2a. This is
                    // the fourth pass over the same ten zones. The zone entries are grouped by
                    // kind of code, not by zone.
                    for (int a = 0; a < 10; a++)  // Zone Disable Codes for primary number
                    {
                        strFirstDigit = eventCodesPrimaryNumber.zones[a].disableCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.zones[a].disableCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 124-125: the memoryFault code. It starts the closing run of eleven
                    // single fault entries that ends with systemOffNormalRestoral.
                    strFirstDigit = eventCodesPrimaryNumber.faults.memoryFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.memoryFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 126-127: the powerSupplyFault code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.powerSupplyFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.powerSupplyFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 128-129: the optionCard code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.optionCard.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.optionCard.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 130-131: the printer code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.printer.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.printer.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 132-133: the entry held in faults.future. It is packed like any other
                    // code, so it too must have a digit as its first character, or the whole block
                    // fails.
                    strFirstDigit = eventCodesPrimaryNumber.faults.future.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.future.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 134-135: the systemOffNormal code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.systemOffNormal.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.systemOffNormal.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 136-137: the twentyFourHrTest code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.twentyFourHrTest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.twentyFourHrTest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 138-139: the twentyFourHrAbnormalTest code.
                    strFirstDigit = eventCodesPrimaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 140-141: the ack code. It is the last entry before reset that can
                    // still abort the whole packing.
                    strFirstDigit = eventCodesPrimaryNumber.faults.ack.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.ack.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 142-143: the reset code, the one entry of the code form with its own
                    // catch. A failure here is handled locally and the packing goes on with
                    // systemOffNormalRestoral, instead of returning null as for every other entry.
                    try
                    {
                        strFirstDigit = eventCodesPrimaryNumber.faults.reset.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesPrimaryNumber.faults.reset.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }
                    catch (Exception)
                    {
                        // The catch writes two zero bytes at the current index and advances i past
                        // them. When Substring or Int32.Parse throws, nothing has been written for
                        // reset yet, and the two zeros fill bytes 142-143.
                        parameterData[i++] = 0;
                        parameterData[i++] = 0;
                    }
                    
                    // Bytes 144-145: systemOffNormalRestoral, read from faults like the entries
                    // before it even though its name says restoral. The flag form takes its
                    // restoral flag from faultsRestoral.systemOffNormalRestoral.
                    strFirstDigit = eventCodesPrimaryNumber.faults.systemOffNormalRestoral.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.faults.systemOffNormalRestoral.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 146-147: the uploadDownloadRequest code from the uploadDownload group.
                    // It begins the four upload/download entries that close the section.
                    strFirstDigit = eventCodesPrimaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 148-149: the uploadSuccessful code.
                    strFirstDigit = eventCodesPrimaryNumber.uploadDownload.uploadSuccessful.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.uploadDownload.uploadSuccessful.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 150-151: the downloadSuccessful code.
                    strFirstDigit = eventCodesPrimaryNumber.uploadDownload.downloadSuccessful.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.uploadDownload.downloadSuccessful.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 152-153: uploadDownloadFailed, the 76th entry of the primary section.
                    // When every entry wrote two bytes, i is 154 afterwards, the first byte of the
                    // secondary section.
                    strFirstDigit = eventCodesPrimaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesPrimaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;
                    #endregion

              }
              else
              {
                  int ii = i + 152;
                  int idx = i;
                    
                    #region RestorationCode
                    // Flag form of the primary section, taken for any format other than "2". Each
                    // entry keeps the two-byte slot it has in the code form. The first byte is 1
                    // unless the restoral code is exactly "00000", and the second is 1 unless the
                    // event code is exactly "00000". No text is parsed, so only a null object on
                    // the path can throw. Zone alarm flags fill bytes 2-21.
                    for (int a = 0; a < 10; a++)  // Zone Alarm Restoration Codes for primary number
                    {
                        // Ordinal string equality with "00000": only that exact text gives 0.
                        // "0000", "000000", an empty string and a null strFeatureValue all give 1,
                        // and the null case does not throw. Example: restoral "00000" with alarm
                        // code "31A" gives the pair 0, 1.
                        if (eventCodesPrimaryNumber.zonesRestoral[a].alarmCode.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            // The literal "0" is parsed and converted only to produce the byte 0.
                            // The value written does not depend on the code text beyond the
                            // equality test.
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                            
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        // The second byte of the pair is taken from the event code in zones, not
                        // zonesRestoral, so each pair reads restoral flag first and event flag
                        // second.
                        if (eventCodesPrimaryNumber.zones[a].alarmCode.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        
                    }

                    // Bytes 22-23: drill flags. The restoral flag comes from faultsRestoral.drill
                    // and the event flag from faults.drill. Both "00000" gives 0, 0, and both set
                    // gives 1, 1.
                    if (eventCodesPrimaryNumber.faultsRestoral.drill.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    // The event flag for drill reads the same faults.drill value that the code
                    // form would pack.
                    if (eventCodesPrimaryNumber.faults.drill.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 24-25: aCFault flags, in restoral, event order like every pair of this
                    // form.
                    if (eventCodesPrimaryNumber.faultsRestoral.aCFault.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.aCFault.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);

                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 26-45: zone fault flags, zone a at 26 + 2a. The restoral flag comes
                    // from zonesRestoral[a].faultCode and the event flag from zones[a].faultCode,
                    // so both collections need at least ten elements.
                    for (int a = 0; a < 10; a++)  // Zone Fault Restoration Code for primary number
                    {
                        if (eventCodesPrimaryNumber.zonesRestoral[a].faultCode.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        if (eventCodesPrimaryNumber.zones[a].faultCode.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                    }

                    // Bytes 46-65: zone maintenance flags from zonesRestoral[a] and zones[a].
                    // Example: zone 0 with restoral "00000" and event code "00000" gives 0, 0 at
                    // bytes 46-47.
                    for (int a = 0; a < 10; a++)  // Zone Maintenance Restoration Code for primary number
                    {
                        if (eventCodesPrimaryNumber.zonesRestoral[a].zoneMaintenance.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        if (eventCodesPrimaryNumber.zones[a].zoneMaintenance.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                    }

                    // Bytes 66-67: earth flags from faultsRestoral.earth and faults.earth.
                    if (eventCodesPrimaryNumber.faultsRestoral.earth.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.earth.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 68-69: lowBattery flags. A restoral value of "0" rather than "00000"
                    // still counts as set and gives 1.
                    if (eventCodesPrimaryNumber.faultsRestoral.lowBattery.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.lowBattery.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 70-71: noBattery flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.noBattery.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.noBattery.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 72-73: charger flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.charger.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.charger.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 74-75: telcoPrimaryLine flags, restoral flag from faultsRestoral and
                    // event flag from faults.
                    if (eventCodesPrimaryNumber.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.telcoPrimaryLine.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 76-77: telcoSecondaryLine flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.telcoSecondaryLine.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 78-79: commFault1 flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.commFault1.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.commFault1.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 80-81: commFault2 flags. After this pair i is 82, matching the code
                    // form at the same point.
                    if (eventCodesPrimaryNumber.faultsRestoral.commFault2.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.commFault2.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    
                    // Bytes 82-89: NAC fault flags from nACsRestoral[j] and nACs[j], NAC j at 82 +
                    // 2j. Both lists need at least four elements, or the indexer throws and the
                    // method returns null.
                    for (int j = 0; j < 4; j++) // NAC Fault Code Restoration for primary number
                    {
                        if (eventCodesPrimaryNumber.nACsRestoral[j].faultCode.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        if (eventCodesPrimaryNumber.nACs[j].faultCode.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                    }

                    // Bytes 90-91: voiceEvac flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.voiceEvac.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 92-93: totalCommFault flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.totalCommFault.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 94-95: annBus flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.annBus.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.annBus.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 96-103: NAC disable flags, taken from the disableCode of
                    // nACsRestoral[j] for the first byte and of nACs[j] for the second.
                    for (int j = 0; j < 4; j++) // NAC Disabke Code Restoration for primary number
                    {
                        if (eventCodesPrimaryNumber.nACsRestoral[j].disableCode.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        if (eventCodesPrimaryNumber.nACs[j].disableCode.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                    }

                    // Bytes 104-123: zone disable flags for zones 0-9, zone a at 104 + 2a. This is
                    // the last of the four per-zone runs.
                    for (int a = 0; a < 10; a++)  // Zone Disabke Code Restoration for primary number
                    {
                        if (eventCodesPrimaryNumber.zonesRestoral[a].disableCode.strFeatureValue == "00000")
                        {
                            strFirstDigit = "0";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strFirstDigit = "1";
                            DeciValue = Int32.Parse(strFirstDigit);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        if (eventCodesPrimaryNumber.zones[a].disableCode.strFeatureValue == "00000")
                        {
                            strLastDigits = "0";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                        else
                        {
                            strLastDigits = "1";
                            DeciValue = Int32.Parse(strLastDigits);
                            parameterData[i++] = System.Convert.ToByte(DeciValue);
                        }
                    }

                    // Bytes 124-125: memoryFault flags. They begin the eleven single entries that
                    // mirror the code form's closing run.
                    if (eventCodesPrimaryNumber.faultsRestoral.memoryFault.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.memoryFault.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 126-127: powerSupplyFault flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.powerSupplyFault.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 128-129: optionCard flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.optionCard.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.optionCard.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 130-131: printer flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.printer.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.printer.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 132-133: flags for the future entry, tested against "00000" like every
                    // other entry.
                    if (eventCodesPrimaryNumber.faultsRestoral.future.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.future.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 134-135: systemOffNormal flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.systemOffNormal.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 136-137: twentyFourHrTest flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.twentyFourHrTest.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 138-139: twentyFourHrAbnormalTest flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 140-141: ack flags.
                    if (eventCodesPrimaryNumber.faultsRestoral.ack.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.ack.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                    // Bytes 142-143: reset flags. Unlike in the code form there is no local catch,
                    // because nothing here parses text. The first byte is 0 for "00000" and 1 for
                    // anything else.
                    if (eventCodesPrimaryNumber.faultsRestoral.reset.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.reset.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }


                    // Bytes 144-145: systemOffNormalRestoral flags. The first flag comes from
                    // faultsRestoral.systemOffNormalRestoral and the second from
                    // faults.systemOffNormalRestoral, the value the code form packs at the same
                    // position.
                    if (eventCodesPrimaryNumber.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);

                    }

                    // Bytes 146-147: upload/download request flags. The restoral flag comes from
                    // the uploadDownloadRestoral group and the event flag from uploadDownload.
                    if (eventCodesPrimaryNumber.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }


                    // Bytes 148-149: uploadSuccessful flags.
                    if (eventCodesPrimaryNumber.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }


                    // Bytes 150-151: downloadSuccessful flags.
                    if (eventCodesPrimaryNumber.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }


                    // Bytes 152-153: uploadDownloadFailed flags, the 76th pair. i then stands at
                    // 154, the same index the code form reaches.
                    if (eventCodesPrimaryNumber.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesPrimaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    #endregion
                }

                // Secondary section. Its form is chosen independently of the primary's, from the
                // secondary phone's own format value and again by exact equality with "2". When
                // every primary entry wrote two bytes, i is 154 here, and this section fills bytes
                // 154-305 in the same 76-entry order.
                if (facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                {
                    // Code form, bytes 154-173: secondary zone alarm codes, zone a at 154 + 2a.
                    for (int a = 0; a < 10; a++)  // Zone Alarm Codes for secondary number
                    {
                        // The variable names are swapped compared with the other loops.
                        // strLastDigits holds the first character and strFirstDigit holds the
                        // remainder, but the bytes come out in the same order: the first character
                        // as a decimal digit, then element 0 from GetBytesFromHexString.
                        strLastDigits = eventCodesSecondaryNumber.zones[a].alarmCode.strFeatureValue.Substring(0, 1);
                        strFirstDigit = eventCodesSecondaryNumber.zones[a].alarmCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strFirstDigit);
                        parameterData[i] = Converted_Data[0];
                        i++;

                    }

                    #region SecondaryNumber
                    // Bytes 174-175: the secondary drill code, read from
                    // eventCodesSecondaryNumber.faults.
                    strFirstDigit = eventCodesSecondaryNumber.faults.drill.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.drill.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 176-177: the secondary aCFault code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.aCFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.aCFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 178-197: secondary zone fault codes, zone a at 178 + 2a. Zone 3 lands
                    // on bytes 184-185.
                    for (int a = 0; a < 10; a++)  // Zone Fault Codes for secondary number
                    {
                        strFirstDigit = eventCodesSecondaryNumber.zones[a].faultCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.zones[a].faultCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 198-217: secondary zone maintenance codes.
                    for (int a = 0; a < 10; a++)  // Zone Maintenance Codes for secondary number
                    {
                        strFirstDigit = eventCodesSecondaryNumber.zones[a].zoneMaintenance.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.zones[a].zoneMaintenance.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 218-219: secondary earth code. It starts the eight single fault
                    // entries.
                    strFirstDigit = eventCodesSecondaryNumber.faults.earth.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.earth.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 220-221: secondary lowBattery code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.lowBattery.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.lowBattery.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 222-223: secondary noBattery code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.noBattery.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.noBattery.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 224-225: secondary charger code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.charger.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.charger.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 226-227: telcoPrimaryLine from the secondary phone's event-code set.
                    strFirstDigit = eventCodesSecondaryNumber.faults.telcoPrimaryLine.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.telcoPrimaryLine.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 228-229: telcoSecondaryLine from the secondary set.
                    strFirstDigit = eventCodesSecondaryNumber.faults.telcoSecondaryLine.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.telcoSecondaryLine.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 230-231: secondary commFault1 code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.commFault1.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.commFault1.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 232-233: secondary commFault2 code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.commFault2.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.commFault2.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 234-241: secondary NAC fault codes, NAC j at 234 + 2j. The secondary
                    // nACs also need four elements.
                    for (int j = 0; j < 4; j++) // NAC Fault Codes for secondary number
                    {
                        strFirstDigit = eventCodesSecondaryNumber.nACs[j].faultCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.nACs[j].faultCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 242-243: secondary voiceEvac code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.voiceEvac.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.voiceEvac.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 244-245: secondary totalCommFault code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.totalCommFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.totalCommFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 246-247: secondary annBus code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.annBus.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.annBus.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 248-255: secondary NAC disable codes.
                    for (int j = 0; j < 4; j++) // NAC Disable Codes for secondary number
                    {
                        strFirstDigit = eventCodesSecondaryNumber.nACs[j].disableCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.nACs[j].disableCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }
                    // Bytes 256-275: secondary zone disable codes, zone a at 256 + 2a.
                    for (int a = 0; a < 10; a++)  // Zone Disable Codes for secondary number
                    {
                        strFirstDigit = eventCodesSecondaryNumber.zones[a].disableCode.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.zones[a].disableCode.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }

                    // Bytes 276-277: secondary memoryFault code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.memoryFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.memoryFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 278-279: secondary powerSupplyFault code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.powerSupplyFault.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.powerSupplyFault.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 280-281: secondary optionCard code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.optionCard.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.optionCard.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 282-283: secondary printer code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.printer.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.printer.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 284-285: the secondary future entry.
                    strFirstDigit = eventCodesSecondaryNumber.faults.future.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.future.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 286-287: secondary systemOffNormal code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.systemOffNormal.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.systemOffNormal.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 288-289: secondary twentyFourHrTest code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.twentyFourHrTest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.twentyFourHrTest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 290-291: secondary twentyFourHrAbnormalTest code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 292-293: secondary ack code.
                    strFirstDigit = eventCodesSecondaryNumber.faults.ack.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.ack.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 294-295: the secondary reset code, which again has a local catch so
                    // that a bad reset value does not make the method return null.
                    try
                    {
                        strFirstDigit = eventCodesSecondaryNumber.faults.reset.strFeatureValue.Substring(0, 1);
                        strLastDigits = eventCodesSecondaryNumber.faults.reset.strFeatureValue.Substring(1);
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i] = System.Convert.ToByte(DeciValue);
                        i++;
                        Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                        parameterData[i] = Converted_Data[0];
                        i++;
                    }
                    catch (Exception)
                    {
                        // Two zero bytes are written at the current index, and packing continues
                        // with systemOffNormalRestoral.
                        parameterData[i++] = 0;
                        parameterData[i++] = 0;
                    }


                    // Bytes 296-297: secondary systemOffNormalRestoral, read from faults as in the
                    // primary code form.
                    strFirstDigit = eventCodesSecondaryNumber.faults.systemOffNormalRestoral.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.faults.systemOffNormalRestoral.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 298-299: secondary uploadDownloadRequest code.
                    strFirstDigit = eventCodesSecondaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 300-301: secondary uploadSuccessful code.
                    strFirstDigit = eventCodesSecondaryNumber.uploadDownload.uploadSuccessful.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.uploadDownload.uploadSuccessful.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 302-303: secondary downloadSuccessful code.
                    strFirstDigit = eventCodesSecondaryNumber.uploadDownload.downloadSuccessful.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.uploadDownload.downloadSuccessful.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;

                    // Bytes 304-305: secondary uploadDownloadFailed, the last two bytes of the
                    // array. i ends at 306, so any further write would throw and turn the result
                    // into null.
                    strFirstDigit = eventCodesSecondaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(0, 1);
                    strLastDigits = eventCodesSecondaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(1);
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i] = System.Convert.ToByte(DeciValue);
                    i++;
                    Converted_Data = Utility.GetBytesFromHexString(strLastDigits);
                    parameterData[i] = Converted_Data[0];
                    i++;
                    #endregion
                }
                else
                {
                    int id = i + 152;
                    int idx = i;
                    #region RestorationCode SecondaryNumber
                // Flag form of the secondary section, bytes 154-173 for the zone alarm flags. The
                // rule is the same as in the primary flag form: restoral flag first, event flag
                // second, each 0 only for exactly "00000".
                for (int a = 0; a < 10; a++)  // Zone Alarm Restoration Codes for secondary number
                {
                    if (eventCodesSecondaryNumber.zonesRestoral[a].alarmCode.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);

                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    // Event flag from zones[a].alarmCode of the secondary set. Example: restoral
                    // "12B" with event "00000" gives 1, 0.
                    if (eventCodesSecondaryNumber.zones[a].alarmCode.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }

                }

                // Bytes 174-175: secondary drill flags from faultsRestoral.drill and faults.drill.
                if (eventCodesSecondaryNumber.faultsRestoral.drill.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.drill.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 176-177: secondary aCFault flags.
                if (eventCodesSecondaryNumber.faultsRestoral.aCFault.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.aCFault.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 178-197: secondary zone fault flags, zone a at 178 + 2a. Both
                // zonesRestoral and zones of the secondary set need ten elements.
                for (int a = 0; a < 10; a++)  // Zone Fault Restoration Code for secondary number
                {
                    if (eventCodesSecondaryNumber.zonesRestoral[a].faultCode.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesSecondaryNumber.zones[a].faultCode.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                }

                // Bytes 198-217: secondary zone maintenance flags.
                for (int a = 0; a < 10; a++)  // Zone Maintenance Restoration Code for secondary number
                {
                    if (eventCodesSecondaryNumber.zonesRestoral[a].zoneMaintenance.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesSecondaryNumber.zones[a].zoneMaintenance.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                }

                // Bytes 218-219: secondary earth flags.
                if (eventCodesSecondaryNumber.faultsRestoral.earth.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.earth.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 220-221: secondary lowBattery flags.
                if (eventCodesSecondaryNumber.faultsRestoral.lowBattery.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.lowBattery.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 222-223: secondary noBattery flags.
                if (eventCodesSecondaryNumber.faultsRestoral.noBattery.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.noBattery.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 224-225: secondary charger flags.
                if (eventCodesSecondaryNumber.faultsRestoral.charger.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.charger.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 226-227: secondary telcoPrimaryLine flags.
                if (eventCodesSecondaryNumber.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.telcoPrimaryLine.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 228-229: secondary telcoSecondaryLine flags.
                if (eventCodesSecondaryNumber.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.telcoSecondaryLine.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 230-231: secondary commFault1 flags.
                if (eventCodesSecondaryNumber.faultsRestoral.commFault1.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.commFault1.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 232-233: secondary commFault2 flags.
                if (eventCodesSecondaryNumber.faultsRestoral.commFault2.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.commFault2.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 234-241: secondary NAC fault flags from nACsRestoral[j] and nACs[j].
                for (int j = 0; j < 4; j++) // NAC Fault Code Restoration for secondary number
                {
                    if (eventCodesSecondaryNumber.nACsRestoral[j].faultCode.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesSecondaryNumber.nACs[j].faultCode.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                }

                // Bytes 242-243: secondary voiceEvac flags.
                if (eventCodesSecondaryNumber.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.voiceEvac.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 244-245: secondary totalCommFault flags.
                if (eventCodesSecondaryNumber.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.totalCommFault.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 246-247: secondary annBus flags.
                if (eventCodesSecondaryNumber.faultsRestoral.annBus.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.annBus.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 248-255: secondary NAC disable flags.
                for (int j = 0; j < 4; j++) // NAC Disabke Code Restoration for secondary number
                {
                    if (eventCodesSecondaryNumber.nACsRestoral[j].disableCode.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesSecondaryNumber.nACs[j].disableCode.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                }

                // Bytes 256-275: secondary zone disable flags.
                for (int a = 0; a < 10; a++)  // Zone Disabke Code Restoration for secondary number
                {
                    if (eventCodesSecondaryNumber.zonesRestoral[a].disableCode.strFeatureValue == "00000")
                    {
                        strFirstDigit = "0";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strFirstDigit = "1";
                        DeciValue = Int32.Parse(strFirstDigit);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    if (eventCodesSecondaryNumber.zones[a].disableCode.strFeatureValue == "00000")
                    {
                        strLastDigits = "0";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                    else
                    {
                        strLastDigits = "1";
                        DeciValue = Int32.Parse(strLastDigits);
                        parameterData[i++] = System.Convert.ToByte(DeciValue);
                    }
                }

                // Bytes 276-277: secondary memoryFault flags.
                if (eventCodesSecondaryNumber.faultsRestoral.memoryFault.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.memoryFault.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 278-279: secondary powerSupplyFault flags.
                if (eventCodesSecondaryNumber.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.powerSupplyFault.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 280-281: secondary optionCard flags.
                if (eventCodesSecondaryNumber.faultsRestoral.optionCard.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.optionCard.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 282-283: secondary printer flags.
                if (eventCodesSecondaryNumber.faultsRestoral.printer.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.printer.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 284-285: secondary flags for the future entry.
                if (eventCodesSecondaryNumber.faultsRestoral.future.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.future.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 286-287: secondary systemOffNormal flags.
                if (eventCodesSecondaryNumber.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.systemOffNormal.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 288-289: secondary twentyFourHrTest flags.
                if (eventCodesSecondaryNumber.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.twentyFourHrTest.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 290-291: secondary twentyFourHrAbnormalTest flags.
                if (eventCodesSecondaryNumber.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 292-293: secondary ack flags.
                if (eventCodesSecondaryNumber.faultsRestoral.ack.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.ack.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);

                }

                // Bytes 294-295: secondary reset flags, written without a local catch because no
                // text is parsed.
                if (eventCodesSecondaryNumber.faultsRestoral.reset.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);

                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.reset.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);

                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }


                // Bytes 296-297: secondary systemOffNormalRestoral flags, first from
                // faultsRestoral, then from faults.
                if (eventCodesSecondaryNumber.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 298-299: secondary upload/download request flags from
                // uploadDownloadRestoral and uploadDownload.
                if (eventCodesSecondaryNumber.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 300-301: secondary uploadSuccessful flags.
                if (eventCodesSecondaryNumber.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 302-303: secondary downloadSuccessful flags.
                if (eventCodesSecondaryNumber.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                // Bytes 304-305: secondary uploadDownloadFailed flags, the final pair of the
                // block, after which i is 306.
                if (eventCodesSecondaryNumber.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                {
                    strFirstDigit = "0";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strFirstDigit = "1";
                    DeciValue = Int32.Parse(strFirstDigit);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                if (eventCodesSecondaryNumber.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                {
                    strLastDigits = "0";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }
                else
                {
                    strLastDigits = "1";
                    DeciValue = Int32.Parse(strLastDigits);
                    parameterData[i++] = System.Convert.ToByte(DeciValue);
                }

                }

                    #endregion
                }

                catch (Exception ex)
                {
                    // A failure anywhere in either section discards the partly filled block. The
                    // caller gets null and a fixed message rather than the exception's text, so
                    // the message does not say which entry failed.
                    strErrorMessage = "Unable to pack Event Code data;";
                    return null;
                }
                // Reached only when both sections finished without an uncaught exception. Each
                // byte holds what its block wrote there, and this array is what the method
                // returns.
                return parameterData;

            }
            catch (Exception abCatch)
            {
                // Only failures outside the inner try end up here, which in practice means the two
                // format-byte conversions. These report the exception's own message.
                strErrorMessage = abCatch.Message.ToString();
                return null;
            }
        }
        #endregion
    }
    #endregion
}
