/*
 * Saves the legacy I/O and LED annunciator choices when the form closes, and enables the loop and
 * device choices only while a point range is selected. The closing handler reads bIsPrimary,
 * intFeatureType and intAnnAddressNumber, which it shares with the other part of this class. It
 * writes a code string into annAddress or secondaryaAnnAddress, then copies the matching
 * description from that address's udtDefault table. Version 4 types go to the fill methods
 * instead. The CheckedChanged handlers drive the same radio buttons that setANNIO checks when it
 * loads a stored code, so a load fires these handlers before setANNIO sets the final enabled state
 * itself.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {
        /// <summary>
        /// Runs when the dialog closes and writes the checked option into the panel configuration.
        /// Primary annunciators are written under annAddress and secondary ones under
        /// secondaryaAnnAddress, both indexed by intAnnAddressNumber. intFeatureType picks the
        /// table: 2 is I/O, 3 is LED, and 4 and 5 hand off to the version 4.0 fill methods. Any
        /// other type writes nothing, and so does a type 2 or 3 with none of its options checked;
        /// the stored values then stay as they were.
        /// </summary>
        private void frmANNRelay_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Commits any cell still being edited in the grid, so a value typed but not yet
            // accepted is not lost when the form closes.
            GridAnnRelay.EndEdit();
            // The primary and secondary branches below have the same layout and the same value
            // codes. A change to one branch must be copied to the other, or primary and secondary
            // annunciators will save differently.
            if (bIsPrimary)
            {
                // I/O feature codes are "0" for zones 0-19, "1" for points 1-30 and "2" for points
                // 31-50. Codes are stored as strings, so they are compared against
                // udtDefault[].strVal by string equality.
                if (intFeatureType == (int)FeatureType.AnnIo) //IO
                {
                    // Options are tested in a fixed else-if order, so if more than one were
                    // checked only the first in that order would be saved. Nothing in this handler
                    // reads e or sets e.Cancel, so every way of closing the form, including the
                    // window's close button, stores the selection.
                    if (radZone0_19.Checked)
                    {
                        // The description is not held by the form. It is looked up in the
                        // address's udtDefault table by matching strVal. If nothing matches,
                        // strFeatureValueDesc keeps its old text while strFeatureValue changes. If
                        // several entries match, the last one wins.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0";
                        // The loop bound comes from the udtDefault table of address 0, but the
                        // entries read belong to intAnnAddressNumber. Each address's table must
                        // therefore be at least as long as address 0's, or indexing throws.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            // The strings are compared with ==, which is ordinal and
                            // case-sensitive, so an entry of "00" or " 0" does not match "0". The
                            // value is read back from the model, so this comparison must come
                            // after the assignment above.
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                // Worked case: if the udtDefault strVal entries are "0", "1" and
                                // "2", storing "0" matches only i = 0, and strFeatureValueDesc
                                // becomes udtDefault[0].strDesc.
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30.Checked)
                    {
                        // Points 1-30 store "1": the three I/O options take "0", "1" and "2" in
                        // the order they are tested.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1";
                        // If address 0's table is empty, the loop does not run and the description
                        // stays unchanged for every address. If that table is null, reading Length
                        // throws after strFeatureValue has already been set, so the value and the
                        // description no longer match.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "2";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (int)FeatureType.AnnLed) //LED
                {
                    // LED feature codes run "0" to "9" in the order the options are tested: zones
                    // 0-10, zones 11-19, points 1-10, 11-20, 21-30, 31-40 and 41-50, then zone in
                    // alarm, points 1-30 in alarm and points 31-50 in alarm. For example,
                    // radPoint21_30 saves "4".
                    if (radZone0_10.Checked)
                    {
                        // Same lookup as the I/O case, but against annLED.udtDefault rather than
                        // annIO.annIO.udtDefault.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "0";
                        // The LED loops take their bound from address 0's annLED table. Every
                        // address's annLED table must be at least that long, separately from the
                        // I/O tables.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radZone11_19.Checked)
                    {
                        // Zones 11-19 store "1", the same string the I/O page uses for points
                        // 1-30. The two udtDefault tables are separate, so the same code can carry
                        // a different description in each.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "1";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_10.Checked)
                    {
                        // Points 1-10 store "2". The five ten-point ranges take consecutive codes
                        // "2" to "6", so a range's code is 2 plus the number of tens below its
                        // start; for points 41-50 that is 2 + 4 = 6.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "2";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint11_20.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "3";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint21_30.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "4";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_40.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "5";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint41_50.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "6";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radZoneInAlarm.Checked)
                    {
                        // Zone in alarm stores "7". The three in-alarm options take "7" to "9" and
                        // come after all the plain ranges.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "7";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30InAlarm.Checked)
                    {
                        // Points 1-30 in alarm store "8" here, whereas points 1-30 on the I/O page
                        // store "1", because the LED coding counts the alarm options after the
                        // seven plain ranges.
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "8";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50InAlarm.Checked)
                    { 
                        SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "9";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (int)FeatureType.AnnIov4) //ANNIO
                {
                    // Types 4 and 5 have no option-to-code mapping here. Both branches call the
                    // same fill methods, so those methods decide for themselves whether a primary
                    // or secondary address is written.
                    fillANNIOVersion4_0();
                }
                else if (intFeatureType == (int)FeatureType.AnnLedV4) //ANNLED
                {
                    // fillANNLEDVersion4_0 stores a zone-group code through setAnnLedValue, which
                    // reads bIsPrimary again. Unlike the type 3 branch, no description lookup
                    // follows, so strFeatureValueDesc keeps its old text for a zone group.
                    fillANNLEDVersion4_0();
                }
            }
            else
            {
                // Secondary annunciator. It uses the same codes and lookup as the primary branch
                // above, applied to secondaryaAnnAddress.
                if (intFeatureType == (int)FeatureType.AnnIo) //IO
                {
                    // Tested in the same order as the primary I/O options, so the first checked
                    // option wins here too.
                    if (radZone0_19.Checked)
                    {
                        // Same "0" to "2" I/O coding as the primary branch.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0";
                        // The bound comes from secondaryaAnnAddress[0], so each secondary table
                        // must be at least as long as the secondary table at index 0. The primary
                        // tables play no part here.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            // Reads back the value just stored on the secondary address, so the
                            // description always comes from the secondary table and never from the
                            // primary one.
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "2";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (int)FeatureType.AnnLed) //LED
                {
                    // Zones 0-10 store "0" here as well, so a secondary annunciator with the same
                    // option checked as a primary one saves an identical value.
                    if (radZone0_10.Checked)
                    {
                        // Same "0" to "9" LED coding as the primary branch.
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "0";
                        // The LED bound comes from secondaryaAnnAddress[0].annLED and does not
                        // depend on the I/O table's length, so the two tables may differ in
                        // length.
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radZone11_19.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "1";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_10.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "2";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint11_20.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "3";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint21_30.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "4";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_40.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "5";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint41_50.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "6";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radZoneInAlarm.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "7";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = 
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint1_30InAlarm.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "8";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                    else if (radPoint31_50InAlarm.Checked)
                    {
                        SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "9";
                        for (int i = 0; i < SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length; i++)
                        {
                            if (SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
                            {
                                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc =
                                    SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
                            }
                        }
                    }
                }
                else if (intFeatureType == (int)FeatureType.AnnIov4) //ANNIO
                {
                    fillANNIOVersion4_0();
                }
                else if (intFeatureType == (int)FeatureType.AnnLedV4) //ANNLED
                {
                    // With bIsPrimary false, setAnnLedValue writes the zone-group code into
                    // secondaryaAnnAddress. As on the primary side, only the value is written and
                    // no description.
                    fillANNLEDVersion4_0();
                }
            }
        }

        /// <summary>
        /// With a DataError handler attached, DataGridView no longer shows its own error dialog for
        /// a bad cell value. An empty body therefore drops such errors without any message.
        /// </summary>
        private void GridAnnRelay_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Sets the loop and device-type choices of the LED page together, so they are always
        /// enabled or disabled as a group.
        /// </summary>
        private void enableDisablePointSLCControlANNLED(bool boolFlag)
        {
            // radSLC3 is not touched, so wherever it is shown it keeps its previous Enabled state.
            // enableDisablePointSLCControlANNLED_ES1000 is the variant that also switches it.
            if (boolFlag == true)
            {
                radSLC1.Enabled = true;
                radSLC2.Enabled = true;
                radDetector.Enabled = true;
                radModule.Enabled = true;
            }
            else
            {
                radSLC1.Enabled = false;
                radSLC2.Enabled = false;
                radDetector.Enabled = false;
                radModule.Enabled = false;
            }
        }

        /// <summary>
        /// Like enableDisablePointSLCControlANNLED, but also switches radSLC3 when intRevisionID is
        /// 7. On any other revision radSLC3 is left in whatever state it already had.
        /// </summary>
        private void enableDisablePointSLCControlANNLED_ES1000(bool boolFlag)
        {
            if (boolFlag == true)
            {
                radSLC1.Enabled = true;
                radSLC2.Enabled = true;
                // Only revision 7 is tested here, while setANNLedDisplay also shows radSLC3 for
                // revision 10. On revision 10 this method therefore leaves radSLC3's Enabled state
                // as it was.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    radSLC3.Enabled = true;
                }
                radDetector.Enabled = true;
                radModule.Enabled = true;
            }
            else
            {
                radSLC1.Enabled = false;
                radSLC2.Enabled = false;
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    radSLC3.Enabled = false;
                }
                radDetector.Enabled = false;
                radModule.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the three loop choices and the detector/module choices of the I/O page together.
        /// </summary>
        private void enableDisablePointSLCControl(bool boolFlag)
        {
            // radSLC3ANNIO is switched on every revision, including those where setAnnIoDisplay
            // hides it. Visible and Enabled are separate properties, so a hidden control can still
            // be enabled.
            if (boolFlag == true)
            {
                radSLC1ANNIO.Enabled = true;
                radSLC2ANNIO.Enabled = true;
                radSLC3ANNIO.Enabled = true;
                radDetectorAnnIO.Enabled = true;
                radModuleAnnIO.Enabled = true;
            }
            else
            {
                radSLC1ANNIO.Enabled = false;
                radSLC2ANNIO.Enabled = false;
                radSLC3ANNIO.Enabled = false;
                radDetectorAnnIO.Enabled = false;
                radModuleAnnIO.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the same five controls as enableDisablePointSLCControl, so calling either one gives
        /// the same result.
        /// </summary>
        private void enableDisablePointSLCControl_ES1000(bool boolFlag)
        {
            if (boolFlag == true)
            {
                radSLC1ANNIO.Enabled = true;
                radSLC2ANNIO.Enabled = true;
                radSLC3ANNIO.Enabled = true;
                radDetectorAnnIO.Enabled = true;
                radModuleAnnIO.Enabled = true;
            }
            else
            {
                radSLC1ANNIO.Enabled = false;
                radSLC2ANNIO.Enabled = false;
                radSLC3ANNIO.Enabled = false;
                radDetectorAnnIO.Enabled = false;
                radModuleAnnIO.Enabled = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when this option becomes checked and when it is cleared. The
        /// loop and device choices therefore follow whichever point-range option ends up checked.
        /// </summary>
        private void radANNIoPoint1_30v4_CheckedChanged(object sender, EventArgs e)
        {
            // setANNIO checks this radio, index 0 of annIoPointRadios, for codes 7, 12, 17, 22, 27
            // and 32. Checking it enables the loop and device choices, and clearing it disables
            // them.
            if (radANNIoPoint1_30v4.Checked == true)
            {                
                // The revision only selects which helper runs. Both helpers set the same controls.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(true);
                }
                else
                {
                    enableDisablePointSLCControl(true);
                }                
            }
            else
            {                
                // When this option is cleared because another range was checked, that range's
                // handler also runs. If that range is a point range it enables the controls again,
                // so the final state depends on which handler runs last.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
                else
                {
                    enableDisablePointSLCControl(false);
                }                
            }
        }

        /// <summary>
        /// Same logic as radANNIoPoint1_30v4_CheckedChanged. setANNIO checks this radio for codes
        /// 8, 13, 18, 23, 28 and 33.
        /// </summary>
        private void radANNIoPoint31_70v4_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNIoPoint31_70v4.Checked == true)
            {
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(true);
                }
                else
                {
                    enableDisablePointSLCControl(true);
                }                
            }
            else
            {
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
                else
                {
                    enableDisablePointSLCControl(false);
                }                
            }
        }

        /// <summary>
        /// On revision 7 both helpers run with the same flag. The second call repeats the first, so
        /// the end state equals a single call.
        /// </summary>
        private void radANNIoPoint71_110v4_CheckedChanged(object sender, EventArgs e)
        {
            // setANNIO checks this radio, index 2 of annIoPointRadios, for codes 9, 14, 19, 24, 29
            // and 34.
            if (radANNIoPoint71_110v4.Checked == true)
            {
                // enableDisablePointSLCControl runs on every revision, so the later revision-7
                // call sets nothing the controls do not already have.
                enableDisablePointSLCControl(true);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(true);
                }
            }
            else
            {
                enableDisablePointSLCControl(false);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// Same logic as radANNIoPoint71_110v4_CheckedChanged, for the radio that setANNIO checks
        /// on codes 10, 15, 20, 25, 30 and 35.
        /// </summary>
        private void radANNIoPoint111_150v4_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNIoPoint111_150v4.Checked == true)
            {
                enableDisablePointSLCControl(true);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(true);
                }
            }
            else
            {
                enableDisablePointSLCControl(false);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// Same logic again, for the last point range, which setANNIO checks on codes 11, 16, 21,
        /// 26, 31 and 36. Code 36 is the largest code setANNIO accepts.
        /// </summary>
        private void radANNIoPoint151_159v4_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNIoPoint151_159v4.Checked == true)
            {
                enableDisablePointSLCControl(true);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(true);
                }
            }
            else
            {
                enableDisablePointSLCControl(false);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// Zone ranges only disable the loop and device choices, and only when checked. Clearing a
        /// zone option leaves the controls alone, and a point-range handler re-enables them when a
        /// point option is checked.
        /// </summary>
        private void radANNIoZone0_29v4_CheckedChanged(object sender, EventArgs e)
        {
            // setANNIO checks this radio for code 0 and then disables the same controls itself
            // after this handler has run.
            if (radANNIoZone0_29v4.Checked == true)
            {
                enableDisablePointSLCControl(false);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// setANNIO checks this radio for code 1. It also disables the controls there, so loading a
        /// code and clicking the option end in the same state.
        /// </summary>
        private void radANNIoZone30_69v4_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNIoZone30_69v4.Checked == true)
            {
                enableDisablePointSLCControl(false);
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// setANNIO checks this radio for code 2.
        /// </summary>
        private void radANNIoZone70_99v4_CheckedChanged(object sender, EventArgs e)
        {
            if (radANNIoZone70_99v4.Checked == true)
            {
                // A zone range has no loop or device type to pick, so those choices stay disabled
                // while it is selected.
                enableDisablePointSLCControl(false);
                // This repeats the disable just done, so the end state is the same as after the
                // single call.
                if (SystemInformation.objFacp.intRevisionID == 7)
                {
                    enableDisablePointSLCControl_ES1000(false);
                }
            }
        }

        /// <summary>
        /// The body is empty, so checking or clearing this option changes no other control.
        /// </summary>
        private void radAlarmLEDV4_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
