/*
 * Turns the annunciator page's radio-button choices into stored feature codes, turns stored codes
 * back into choices, and saves the relay grid's chosen options. Every write goes to annAddress or
 * secondaryaAnnAddress at index intAnnAddressNumber, and the static bIsPrimary flag picks between
 * them, so that flag must be set before any fill or save method runs. fillANNLEDVersion4_0 pairs
 * annLedZoneRadios with arrAnnLedZoneCodes by position and passes point ranges on to
 * fillPointForANNLED. setANNIO works in the other direction, decoding a stored I/O code into
 * checked radio buttons. The enum and constants at the end hold the feature types and revision ids
 * that the display methods and the closing handler compare against.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every instance shares it; it starts as true.
        /// </summary>
        public static bool bIsPrimary = true;

        /// <summary>
        /// The ANN LED zone-group radio buttons and the codes setANNLED reads back for them.
        /// </summary>
        private RadioButton[] annLedZoneRadios()
        {
            // A new array is built on each call, and its order is the only link to
            // arrAnnLedZoneCodes: the radio at index i stores the code at index i. For example,
            // radZone10_19ATS sits at index 11 and stores ADDRESSABLE_GRP_ZONE_11_20. Moving,
            // adding or removing a radio without the same change in the code array pairs radios
            // with the wrong codes. A radio beyond the end of that array makes
            // fillANNLEDVersion4_0 throw.
            return new RadioButton[] {
                radZone0_29AV4,
                radZone30_59AV4,
                radZone60_89AV4,
                radZone90_119AV4,
                radZone90_99AV4,
                radZone120_149AV4,
                radZone150_179AV4,
                radZone180_209AV4,
                radZone210_239AV4,
                radZone240_255AV4,
                radZone1_9ATS,
                radZone10_19ATS,
                radZone20_29ATS,
                radZone30_39ATS,
                radZone40_49ATS,
                radZone50_59ATS,
                radZone60_69ATS,
                radZone70_79ATS,
                radZone80_89ATS,
                radZone90_99ATS,
                radZone100_109ATS,
                radZone110_119ATS,
                radZone120_129ATS,
                radZone130_139ATS,
                radZone140_149ATS,
                radZone150_159ATS,
                radZone160_169ATS,
                radZone170_179ATS,
                radZone180_189ATS,
                radZone190_199ATS,
                radZone200_209ATS,
                radZone210_219ATS,
                radZone220_229ATS,
                radZone230_239ATS,
                radZone240_249ATS,
                radZone250_255ATS };
        }

        /// <summary>
        /// Holds 36 entries in the same order as annLedZoneRadios. Indexes 3 and 4 hold the same
        /// value, so radZone90_119AV4 and radZone90_99AV4 store the same code.
        /// </summary>
        private static readonly int[] arrAnnLedZoneCodes = {
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_1_10,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_11_20,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_21_30,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_31_40,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_31_40,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_41_50,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_51_60,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_61_70,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_71_80,
                clsAnnLedBo.ADDRESSABLE_GRP_ANN_81_90,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_1_10,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_11_20,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_21_30,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_31_40,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_41_50,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_51_60,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_61_70,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_71_80,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_81_90,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_91_100,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_101_110,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_111_120,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_121_130,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_131_140,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_141_150,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_151_160,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_161_170,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_171_180,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_181_190,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_191_200,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_201_210,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_211_220,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_221_230,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_231_240,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_241_250,
                clsAnnLedBo.ADDRESSABLE_GRP_ZONE_251_255 };

        /// <summary>
        /// ANN-I/O range radio buttons in code order: zone groups give codes 0-6, the point ranges
        /// of a loop follow from 7 in steps of 5 (detectors SLC 1, modules SLC 1, detectors SLC 2 ...).
        /// </summary>
        private RadioButton[] annIoZoneRadios()
        {
            // The index is the stored code. setANNIO checks radANNIoZone130_159v4 for code 3 and
            // radANNIoZone220_249v4 for code 6, so reordering this array changes what saved codes
            // mean.
            return new RadioButton[] { radANNIoZone0_29v4, radANNIoZone30_69v4, radANNIoZone70_99v4, radANNIoZone130_159v4, radANNIoZone160_189v4, radANNIoZone190_219v4, radANNIoZone220_249v4 };
        }

        /// <summary>
        /// setANNIO indexes this array by (code - 7) % 5, so the five entries repeat for each of
        /// the six device-and-loop groups. For example, code 19 gives index 2, which is
        /// radANNIoPoint71_110v4.
        /// </summary>
        private RadioButton[] annIoPointRadios()
        {
            return new RadioButton[] { radANNIoPoint1_30v4, radANNIoPoint31_70v4, radANNIoPoint71_110v4, radANNIoPoint111_150v4, radANNIoPoint151_159v4 };
        }

        /// <summary>
        /// Stores the code as its decimal string in annLED.strFeatureValue and does not touch
        /// strFeatureValueDesc, so the description keeps its previous text.
        /// </summary>
        private void setAnnLedValue(int iValue)
        {
            // bIsPrimary is read at the moment of the call, so the target is whatever the shared
            // static holds then.
            if (bIsPrimary)
                SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = iValue.ToString();
            else
                SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = iValue.ToString();
        }

        /// <summary>
        /// Stores the checked ANN LED (version 4.0) selection: a zone group, or a point range of the
        /// checked device kind and loop.
        /// </summary>
        private void fillANNLEDVersion4_0()
        {
            RadioButton[] arrRadios = annLedZoneRadios();
            // The first checked radio in array order wins and the method returns at once.
            // fillPointForANNLED therefore runs only when no zone-group radio is checked.
            for (int i = 0; i < arrRadios.Length; i++)
            {
                if (arrRadios[i].Checked)
                {
                    setAnnLedValue(arrAnnLedZoneCodes[i]);
                    return;
                }
            }
            // No zone group is checked, so the choice is a point range. The device and loop radios
            // are passed as they currently stand.
            fillPointForANNLED(radDetector.Checked, radSLC1.Checked, radSLC2.Checked, radSLC3.Checked);
        }

        /// <summary>
        /// Checks the ANN-I/O range radio button of a stored code.
        /// </summary>
        private void setANNIO(string strValue)
        {
            int iValue;
            // Text that is not an integer, and any negative number, leave every control as it was.
            if (!int.TryParse(strValue, out iValue) || iValue < 0)
                return;
            if (iValue < 7)
            {
                annIoZoneRadios()[iValue].Checked = true;
                // This is set after Checked so that it holds whatever the CheckedChanged handlers
                // did while the radio changed.
                enableDisablePointSLCControl(false);
                return;
            }
            // Codes from 7 upward come in groups of five: group = (code - 7) / 5 and point index =
            // (code - 7) % 5. Code 7 gives group 0, index 0 (points 1-30, detector, loop 1). Code
            // 36 gives group 5, index 4 (points 151-159, module, loop 3).
            int iGroup = (iValue - 7) / 5;
            // Code 37 or higher gives group 6 or more, which lies outside the six groups, so
            // nothing changes.
            if (iGroup > 5)
                return;
            annIoPointRadios()[(iValue - 7) % 5].Checked = true;
            // Even groups are detectors and odd groups are modules. Both radios are written, so
            // exactly one of them ends up checked.
            radDetectorAnnIO.Checked = (iGroup % 2 == 0);
            radModuleAnnIO.Checked = (iGroup % 2 == 1);
            // group / 2 picks the loop: groups 0-1 are loop 1, groups 2-3 loop 2, and groups 4-5
            // loop 3.
            radSLC1ANNIO.Checked = (iGroup / 2 == 0);
            radSLC2ANNIO.Checked = (iGroup / 2 == 1);
            radSLC3ANNIO.Checked = (iGroup / 2 == 2);
            enableDisablePointSLCControl(true);
        }

        /// <summary>
        /// Loop 3 exists only on the three-loop panels (revision 7 and the ES1000).
        /// </summary>
        private void setAnnIoDisplay(int iRevisionId)
        {
            // ES1000Fire4004B is 10, so loop 3 is shown for revision ids 7 and 10 and hidden for
            // all others. Hiding the control does not clear its Checked state.
            radSLC3ANNIO.Visible = (iRevisionId == 7 || iRevisionId == FireAlarmPanel.ES1000Fire4004B);
        }

        private void setANNLedDisplay(int iRevisionId)
        {
            // Uses the same revision test as setAnnIoDisplay, here for the LED page's loop 3
            // choice, so the two tests must change together.
            radSLC3.Visible = (iRevisionId == 7 || iRevisionId == FireAlarmPanel.ES1000Fire4004B);
        }

        /// <summary>
        /// Stores each relay's option from the grid into the primary or secondary annunciator.
        /// </summary>
        private void saveANNRelayInformation()
        {
            // The array is chosen once, and every relay below is written into it.
            ANNAddress[] arrAddresses = bIsPrimary ? SystemInformation.objFacp.systemConfigData.annBus.annAddress : SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress;
            // The loop stops at the smaller of the grid's row count and the address's relay count.
            // Row k always pairs with relay k, and any extra rows or relays are skipped.
            for (int k = 0; k < GridAnnRelay.Rows.Count && k < arrAddresses[intAnnAddressNumber].annRelay.Length; k++)
            {
                // Column 1 holds the option's description text, which is matched below against the
                // relay's udtDefault descriptions.
                string strDesc = Convert.ToString(GridAnnRelay[1, k].Value);
                Default[] arrDefaults = arrAddresses[intAnnAddressNumber].annRelay[k].annStatus.udtDefault;
                // A null udtDefault skips the match, and the relay stays as it was.
                for (int i = 0; arrDefaults != null && i < arrDefaults.Length; i++)
                {
                    // This is an exact, case-sensitive match, and the break makes the first
                    // matching entry win. A description that matches nothing leaves the relay's
                    // value and text unchanged.
                    if (arrDefaults[i].strDesc == strDesc)
                    {
                        // The value and the description are written from the same entry, so they
                        // stay consistent.
                        arrAddresses[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValue = arrDefaults[i].strVal;
                        arrAddresses[intAnnAddressNumber].annRelay[k].annStatus.strFeatureValueDesc = strDesc;
                        break;
                    }
                }
            }
        }

        private void ResolutionHelper()
        {
            // With both scroll bars, rows and columns that do not fit the grid's size can still be
            // reached.
            GridAnnRelay.ScrollBars = ScrollBars.Both;
        }

        private void CheckDPI()
        {
            // Subtracts 10 pixels from the current width, so each further call narrows the grid
            // again.
            GridAnnRelay.Width = GridAnnRelay.Width - 10;
        }
    }
}

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// ANN module kinds, the values of frmANNRelay.intFeatureType.
    /// </summary>
    public enum FeatureType
    {
        /// <summary>
        /// These values are compared as ints against intFeatureType, and the closing handler in
        /// this class acts only on values 2 to 5.
        /// </summary>
        AnnRelay = 1,
        AnnIo = 2,
        AnnLed = 3,
        AnnIov4 = 4,
        AnnLedV4 = 5,
        AnnRelayFireFighter = 10,
        AnnIoZoomedInCabinet = 40,
        AnnLedZoomedInCabinet = 50,
    }

    /// <summary>
    /// Panel revision ids (PanelRevisionInfo.PanelRevisionId) the ANN pages tell apart.
    /// </summary>
    public class FireAlarmPanel
    {
        /// <summary>
        /// setAnnIoDisplay and setANNLedDisplay compare the revision id with this value, alongside
        /// revision 7.
        /// </summary>
        public const int ES1000Fire4004B = 10;
    }

    public class FACPReleaseInfo
    {
        public enum FACPRevision
        {
            /// <summary>
            /// Holds the same number, 10, as FireAlarmPanel.ES1000Fire4004B.
            /// </summary>
            ES1000 = 10,
        }
    }
}
