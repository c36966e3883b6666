/*
 * Converts the panel's annunciator-bus settings held in udtFACP into a request byte array, and
 * reads the same layout back from a panel response. It also reads a second response layout that
 * carries general printer and optional-module settings. createAnnBusPacket and parseOptionData
 * mirror each other field for field: parseOptionData starts at response offset 12 and undoes the
 * encodings createAnnBusPacket applies, such as the +3 on relay status and the packed LED-option
 * bits. When optionACS is set, parseOptionData clears it and hands the response to
 * parseOptionMessage. All three methods report failure through return codes rather than exceptions
 * and update the shared udtFACP state in place.
 */
using System;
using Honeywell.Zenvefen.PSTools.Globals;
using static Honeywell.Zenvefen.PKPlus.Communication.Utility;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Derived class from ProtocolManager. This class meant for implementation of panel related functions.
    /// </summary>
    public class ProtocolManager9200_50 : ProtocolManager9200UD_40
    {
        #region Public Method
        /// <summary>
        /// Create packet for AnnunciatorBus.
        /// </summary>
        /// <returns>Result -1 or >0</returns>
        public override int createAnnBusPacket(ref byte[] byteRequest)
        {
            // Write cursor into byteRequest, starting at 0. The caller's array must hold the 16
            // fixed bytes plus every per-address section below. If it is too short, the
            // IndexOutOfRangeException ends in the -1 path with the array partly filled.
            int iDataIndex = 0;
            try
            {
                int iBits = 0;
                string strBitString = "";

                // Bytes 0 to 13 are fixed settings, each feature value parsed as a decimal number
                // from 0 to 255. A non-numeric or out-of-range value throws, and the method
                // returns -1. parseOptionData reads these back in the same order starting at
                // offset 12.
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // Byte 14 is always 0 on a serial connection, instead of the secondary bus enable.
                // parseOptionData still stores whatever the panel returns in this position.
                if (bIsSerialConnect)
                    byteRequest[iDataIndex++] = 0;
                else
                {
                    byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);

                }
                // Byte 15 packs three flags, each feature value expected as a single "0" or "1"
                // character. Read in base 2, the first character is the 0x04 bit, the second 0x02
                // and the third 0x01, matching the masks in parseOptionData. For example, silence
                // "1", lamp test "0" and piezo "1" give "101", which is 5.
                strBitString += udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;//First Bit
                strBitString += udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;//Second Bit
                strBitString += udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;//Third Bit
                iBits = BaseToDecimal(strBitString, 2);
                byteRequest[iDataIndex++] = Convert.ToByte(iBits);

                // For Primary annunciator
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Each per-address section holds annAddress.Length / 4 entries, one per
                    // address index; with 32 annAddress entries that is 8. A null value is sent as
                    // 0.
                    if (udtFACP.systemConfigData.annBus.annAddress[ii].annIO.annIO.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[ii].annIO.annIO.strFeatureValue);
                }
                // For Secondary annunciator
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // This loop is bounded by annAddress.Length rather than
                    // secondaryaAnnAddress.Length, so secondaryaAnnAddress must have at least as
                    // many entries as that count.
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annIO.annIO.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annIO.annIO.strFeatureValue);
                }

                //LED Address
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Primary and then secondary LED bytes follow the IO bytes, in the same
                    // null-as-0 form.
                    if (udtFACP.systemConfigData.annBus.annAddress[ii].annLED.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[ii].annLED.strFeatureValue);
                }

                //Secondary LED Address
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annLED.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annLED.strFeatureValue);
                }
                // Annunciator Relay Address 
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Every address uses the relay count of annAddress[0], so each annAddress
                    // entry must have at least that many relays. Each relay takes two bytes, so
                    // this section is the address count times the relay count times 2 bytes.
                    for (int relayCount = 0; relayCount < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; relayCount++)
                    {
                        // The first byte of each relay pair is always 0; parseOptionData skips it
                        // without reading it.
                        byteRequest[iDataIndex++] = 0;
                        // A null status gives 0 in the status byte, which parseOptionData reads
                        // back as "-3".
                        if (udtFACP.systemConfigData.annBus.annAddress[ii].annRelay[relayCount].annStatus.strFeatureValue == null)
                            byteRequest[iDataIndex++] = 0;
                        else
                        {
                            try
                            {
                                // Status is sent offset by 3, so "2" goes out as 5, and
                                // parseOptionData subtracts 3 to get "2" back.
                                int iStatus = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[ii].annRelay[relayCount].annStatus.strFeatureValue);
                                iStatus = iStatus + 3;
                                byteRequest[iDataIndex++] = Convert.ToByte(iStatus);
                            }
                            catch (Exception)
                            {
                                // A status that is not an integer throws and is replaced by 0x13,
                                // so the packet is still built. So does a status whose offset
                                // value falls outside 0 to 255; for example "253" becomes 256.
                                byteRequest[iDataIndex++] = 0x13;
                            }
                        }
                    }
                }

                //Secondary Annunciator Relay Address
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Uses the same two-byte relay encoding for the secondary addresses, with the
                    // relay count taken from secondaryaAnnAddress[0].
                    for (int relayCount = 0; relayCount < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; relayCount++)
                    {
                        byteRequest[iDataIndex++] = 0;
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annRelay[relayCount].annStatus.strFeatureValue == null)
                            byteRequest[iDataIndex++] = 0;
                        else
                        {
                            try
                            {
                                int iStatus = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annRelay[relayCount].annStatus.strFeatureValue);
                                iStatus = iStatus + 3;
                                byteRequest[iDataIndex++] = Convert.ToByte(iStatus);
                            }
                            catch (Exception)
                            {
                                byteRequest[iDataIndex++] = 0x13;
                            }
                        }
                    }
                }

                //Primary Annunciator Type
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // A type of "7" is sent as 0, the same as null, so after parseOptionData it
                    // comes back as "0", not "7".
                    if (udtFACP.systemConfigData.annBus.annAddress[ii].annAddresstype.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else if (udtFACP.systemConfigData.annBus.annAddress[ii].annAddresstype.strFeatureValue == "7")
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[ii].annAddresstype.strFeatureValue);
                }
                //Secondary Annunciator Type
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Besides null and "7", the secondary section also maps "8" to 0.
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annAddresstype.strFeatureValue == null)
                        byteRequest[iDataIndex++] = 0;
                    else if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annAddresstype.strFeatureValue == "7")
                        byteRequest[iDataIndex++] = 0;
                    else if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annAddresstype.strFeatureValue == "8")
                        byteRequest[iDataIndex++] = 0;
                    else
                        byteRequest[iDataIndex++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annAddresstype.strFeatureValue);
                }
                // Success returns 0, not the number of bytes written, so the packet length cannot
                // be learned from this value.
                return 0;
            }
            catch (Exception)
            {
                // Any failure above lands here, including a short byteRequest or an unparsable
                // feature value. Bytes already written stay in byteRequest.
                return -1;
            }
        }

        /// <summary>
        /// parse ack after updating optionfeatures.
        /// </summary>
        /// <param name="byteResponse">ack response</param>
        /// <returns>0 or -1</returns>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // optionACS works as a one-shot switch. It is cleared before delegating, so only
                // the next response after it is set is parsed with the option-message layout;
                // later calls use the annunciator-bus layout below.
                if (optionACS == true)
                {
                    optionACS = false;
                    return parseOptionMessage(byteResponse);
                }
                // Bytes before offset 12 are not read. The annunciator fields start there, in the
                // order createAnnBusPacket writes them from index 0.
                int iBytePos = 12;
                // A null response returns -2, distinct from -1 for a parse failure. This check
                // comes after the optionACS branch; parseOptionMessage makes its own.
                if (byteResponse == null)
                {
                    return -2;
                }
                int iValue = 0;
                string strBin = "";
                byte[] byChar = new byte[1];

                // Fields are written into udtFACP as they are read. If the response is too short,
                // the exception leaves the earlier fields already overwritten and the method
                // returns -1.
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[iBytePos++].ToString();
                // The timer byte passes through int, so the stored text is the same decimal number
                // as the byte; for example 30 becomes "30".
                iValue = int.Parse(byteResponse[iBytePos++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = iValue.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                // This value is always taken from the response, even though createAnnBusPacket
                // sends 0 in this position on a serial connection.
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[iBytePos++].ToString();
                // The LED-option byte goes through the hex-string helpers into iValue, which the
                // masks below test.
                byChar[0] = byteResponse[iBytePos++];
                strBin = Utility.GetHexStringFromBytes(byChar);
                strBin = Utility.HexToDec(strBin);
                iValue = System.Convert.ToInt32(strBin);
                // The masks undo the packing in createAnnBusPacket: 0x01 is piezo, 0x02 is lamp
                // test and 0x04 is silence button. A value of 5 sets piezo and silence button to
                // "1" and lamp test to "0".
                if ((iValue & 0x01) > 0)//First Bit
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }
                if ((iValue & 0x02) > 0)//Second Bit
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }
                if ((iValue & 0x04) > 0)//Third Bit
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }

                //Primary Annunciator address.
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[ii].annIO.annIO.strFeatureValue = byteResponse[iBytePos++].ToString();
                }
                //Secondary Annunciator address.
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4); ii++)
                {
                    // The secondary IO and LED loops here are bounded by
                    // secondaryaAnnAddress.Length / 4, while createAnnBusPacket uses
                    // annAddress.Length / 4. The offsets match the request layout only when both
                    // arrays have the same length.
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annIO.annIO.strFeatureValue = byteResponse[iBytePos++].ToString();
                }

                //Primary LED address.
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[ii].annLED.strFeatureValue = byteResponse[iBytePos++].ToString();
                }
                //Secondary  LED address.
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4); ii++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annLED.strFeatureValue = byteResponse[iBytePos++].ToString();
                }

                //Primary Annunciator Relay Address
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    for (int relayCount = 0; relayCount < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; relayCount++)
                    {
                        // Skips the zero pad byte before each relay status, then removes the +3
                        // offset. A status byte of 5 is stored as "2", and 0 as "-3".
                        iBytePos++;
                        int iStatus = Convert.ToInt32(byteResponse[iBytePos++].ToString());
                        iStatus = iStatus - 3;
                        udtFACP.systemConfigData.annBus.annAddress[ii].annRelay[relayCount].annStatus.strFeatureValue = iStatus.ToString();

                    }
                }

                //Secondary Annunciator Relay Address
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // As in createAnnBusPacket, the address count comes from annAddress.Length / 4
                    // and the relay count from secondaryaAnnAddress[0].
                    for (int relayCount = 0; relayCount < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; relayCount++)
                    {
                        iBytePos++;
                        int iStatus = Convert.ToInt32(byteResponse[iBytePos++].ToString());
                        iStatus = iStatus - 3;
                        udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annRelay[relayCount].annStatus.strFeatureValue = iStatus.ToString();

                    }
                }

                //Primary Annunciator type
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.annAddress.Length / 4); ii++)
                {
                    // Types are stored as raw byte values, so an address sent as 0 for "7" or null
                    // reads back as "0".
                    udtFACP.systemConfigData.annBus.annAddress[ii].annAddresstype.strFeatureValue = byteResponse[iBytePos++].ToString();
                }
                //Secondary Annunciator type
                for (int ii = 0; ii < (udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length / 4); ii++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[ii].annAddresstype.strFeatureValue = byteResponse[iBytePos++].ToString();
                }
                // A return of 0 means every field was read. Any bytes after the last secondary
                // type byte are ignored.
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion End Of Public Method

        #region Public
        /// <summary>
        /// Parse Option Firmware V5.0 Message
        /// </summary>
        /// <param name="byteResponse">Byte Respone</param>
        /// <returns>0 For success, -1 For Failure</returns>
        public override int parseOptionMessage(byte[] byteResponse)
        {
            try
            {
                // This layout also starts at offset 12, but it carries general printer and
                // optional-module settings instead of annunciator-bus fields.
                int iBytePos = 12;
                if (byteResponse == null)
                {
                    // A null response returns -2 here too. parseOptionData depends on this,
                    // because it delegates before reaching its own null check.
                    return -2;
                }
                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[iBytePos++].ToString();
                // Byte 14 is skipped without being stored; the three module flags follow at bytes
                // 15 to 17.
                iBytePos++;
                //Optional Module
                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[iBytePos++].ToString();
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[iBytePos++].ToString();
                // Bytes 18 through 49 are the installed flags of 32 annunciators. The response
                // needs at least 50 bytes and annunciators at least 32 entries; otherwise the
                // exception returns -1 with the earlier fields already stored.
                for (int j = 0; j < 32; j++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue = byteResponse[iBytePos++].ToString();
                }
                iBytePos++;
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
    }
}
