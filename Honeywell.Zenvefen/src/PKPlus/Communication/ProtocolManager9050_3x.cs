/*
 * Extends ProtocolManager9050 with an ANN bus layout that carries an extra LED options byte
 * packing the piezo, lamp test and silence button flags. createAnnBusPacket writes udtFACP's
 * annBus settings into a 400-byte request using a running index, and parseOptionData reads the
 * panel's reply back into the same fields. The two methods must agree on the bit positions of that
 * byte. createANNBusDataPacket and FormOptionPacket route option packets through this class's own
 * builder instead of PacketConstruction9050.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    public class ProtocolManager9050_3x : ProtocolManager9050
    {
        public override byte[] createANNBusDataPacket()
        {
            byte[] byteRequest = new byte[400];
            // Calls the static builder below, not the PacketConstruction9050 one used by the base
            // class; 0 returns the buffer, and -1 gives null.
            int iRetVal = createAnnBusPacket(ref byteRequest, ref udtFACP);
            if (iRetVal == 0)
                return byteRequest;
            return null;
        }// End of createANNBusPacket

        /// <summary>
        /// Most values are decimal strings converted with Convert.ToByte. A null scalar field
        /// becomes 0, while text outside 0-255 or non-numeric text aborts the build with -1, except
        /// in the relay loop, which has its own catch.
        /// </summary>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            int iIndex = 0;
            // An eight-character bit string later read as binary: index 7 is the lowest bit (value
            // 1), index 6 has value 2 and index 5 value 4.
            string strConvert = "00000000";
            try
            {

                // No IO configuration byte is written between the drill enable and the secondary
                // enable. The request therefore puts the LED options byte at index 15, while the
                // reply parsed below has it at offset 28.
                int intArrayIncrement = 0;
                // put Ann Bus Enable/Disable
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                // put AnnSGP Printer Polling Option            
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                // put Communication Baud
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
                // put no of data bits used for ann data transmission
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                // put Ann bus data Parity bits
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                // put Ann bus  Data Stop bit
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                // put Ann bus Data Timer
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                // put AnnSpg printer
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
                // put Piezo 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                //put Lock Enable/Disable 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                //put ACK Enable/Disable 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                //put Silence Enable/Disable 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                //put Reset Enable/Disable 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                //put Drill Enable/Disable 
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);
                // put Second Annunciator  Bus Enable /Disable
                byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                // Piezo Enable / Disable at LED bit 7
                if (udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    strConvert = strConvert.Remove(7, 1);
                    strConvert = strConvert.Insert(7, "1");
                }
                // Lamp test Enable / Disable at LED bit 6
                if (udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    strConvert = strConvert.Remove(6, 1);
                    strConvert = strConvert.Insert(6, "1");
                }
                // Silence button Enable / Disable at LED bit 5
                if (udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    strConvert = strConvert.Remove(5, 1);
                    strConvert = strConvert.Insert(5, "1");
                }
                // put Ann Led Option 
                byteRequest[iIndex++] = System.Convert.ToByte(strConvert, 2);
                // IO and LED bytes cover only the first half of annAddress; a null value is sent
                // as 0.
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[iIndex++] = 0x0;
                    else
                        byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }// End Ann IO Enable/Disable Data
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[iIndex++] = 0x0;
                    else
                        byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                } //End Led Address Data
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length) / 2; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        // Each relay is two bytes, a zero and then the status, matching the two
                        // bytes per relay that parseOptionData steps through.
                        byteRequest[iIndex++] = 0x0;
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                            byteRequest[iIndex++] = 0x0;
                        else
                        {
                            try
                            {
                                if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == "")
                                {
                                    // An empty status is written back into the model as "28"
                                    // before it is sent, so building the packet also changes the
                                    // model.
                                    udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = "28";
                                }
                                // The index advances only after a successful conversion, so when
                                // ToByte throws, the catch writes 0x13 into the same slot and the
                                // layout stays aligned.
                                byteRequest[iIndex] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);
                                iIndex++;
                            }
                            catch (Exception)
                            {
                                byteRequest[iIndex++] = 0x13;
                            }
                        }
                    }
                } // for annRelay
                for (int i = 0; i < (udtFACP.systemConfigData.annBus.annAddress.Length); i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[iIndex++] = 0x0;
                    else
                    {
                        // An address type of "7" is sent as 0, as is null; other values are sent
                        // as their byte value.
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "7")
                            byteRequest[iIndex++] = 0x00;
                        else
                        {
                            byteRequest[iIndex++] = System.Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                        }
                    }
                }// End Annunciator Address type ie. LED80 or LDM32 or LCD

                return 0;
            }
            catch (Exception)
            {
                // A failure outside the relay conversion, including writing past the 400-byte
                // buffer, returns -1, and createANNBusDataPacket then returns null.
                return -1;
            }
        }// End of createAnnBusPacket

        /// <summary>
        /// Parses the option data after recieving from the panel
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public override int parseOptionData(byte[] byteResponse)
        {
            try
            {
                // Same reply layout as the base parser, except that one LED options byte follows
                // the secondary ANN bus enable, at offset 28, before the per-address data.
                int intRefIndex = 12;
                if (byteResponse == null)
                    return -2;
                int intConvert = 0;
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[intRefIndex++].ToString();
                intConvert = int.Parse(byteResponse[intRefIndex++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = intConvert.ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();
                intRefIndex++; // IO Configuration ()
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[intRefIndex++].ToString();

                //Bit Mask conversion of Piezo, Lamptest and Silence buttons 
                string strBinStr = byteResponse[intRefIndex++].ToString();
                int inttmpvariableofficecode = System.Convert.ToInt32(strBinStr);
                // The byte becomes a binary string whose lowest bit lands at index 7, matching the
                // positions createAnnBusPacket sets. A value of 6 becomes "00000110", giving piezo
                // "0", lamp test "1" and silence button "1".
                strBinStr = Utility.DecimalToBase(inttmpvariableofficecode, 2);
                // Padding to eight digits keeps the indexes fixed; unpadded, a value of 1 would be
                // "1" and index 7 would be out of range.
                strBinStr = strBinStr.PadLeft(8, '0');
                if (strBinStr[7] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }

                if (strBinStr[6] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }

                if (strBinStr[5] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }


                // From here on the per-address data follows the base layout: IO and LED bytes for
                // half the array, two bytes per relay with the first skipped, and a type byte for
                // every address.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length / 2; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        intRefIndex++;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = byteResponse[intRefIndex++].ToString();
                    }
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[intRefIndex++].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                // Any failure, such as a short reply, gives -1; fields and LED flags already set
                // keep their new values.
                return -1;
            }
        }// End of parseOptionData   

        /// <summary>
        /// Forms the Option Packet from the data model
        /// </summary>
        /// <returns></returns>
        public override byte[] FormOptionPacket()
        {
            // createANNBusDataPacket is virtual, so this call resolves to the override above that
            // uses this class's builder.
            return createANNBusDataPacket();
        }
    }
}
