/*
 * Turns one stored annunciator LED group code, given as text, into the matching radio button
 * selection on the relay form. The text becomes an integer and is matched against clsAnnLedBo
 * constants in one switch. The matching case checks a zone button, or a point button together with
 * a device-type button and a loop button, and then calls enableDisablePointSLCControlANNLED,
 * enableDisablePointSLCControlANNLED_ES1000 or both. Every zone code and the fallback pass false
 * to those helpers, and every point code passes true. Some zone codes read the panel revision from
 * SystemInformation.objFacp, so that object must be set before such a code is loaded.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;


namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {
        /// <summary>
        /// Shows a stored annunciator LED group code on the form. It checks the radio buttons for
        /// that code, then enables or disables the point, device-type and loop choices. The method
        /// only sets controls and stores nothing. Every case sets its buttons first and calls an
        /// enable or disable helper last. So if CheckedChanged handlers on those buttons change
        /// Enabled states, the helper call is what remains when the method returns. Setting Checked
        /// raises CheckedChanged only when the value actually changes, so buttons already in the
        /// wanted state do not fire again.
        /// </summary>
        private void setANNLED(string strValue)
        {
            // Convert.ToInt32 turns a null string into 0. That 0 then matches whichever group
            // constant equals 0, or falls to the default branch if none does. Text that is not a
            // whole number throws FormatException, and a number outside the Int32 range throws
            // OverflowException. Neither is caught here, so no control changes and the exception
            // reaches the caller. Leading and trailing white space and a leading sign are accepted
            // by the parse. Case labels must be distinct compile-time constants, so a new group
            // code that repeats the value of an existing clsAnnLedBo constant will not compile.
            switch (Convert.ToInt32(strValue))
            {
                // Each ten-wide ANN group code covers 30 zones on the AV4 buttons. ANN 1-10
                // selects zones 0-29, ANN 11-20 selects 30-59 and ANN 21-30 selects 60-89. In
                // general, group k (counting from 1) starts at zone 30 × (k − 1). Zone groups
                // never use the point, device-type or loop choices, so every zone case passes
                // false.
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_1_10:
                    // The zone cases touch neither radDetector nor radModule nor any radSLC
                    // button. Whatever device type and loop an earlier call checked stay checked
                    // underneath a zone selection, and only the false passed to the helper speaks
                    // to those choices. For that reason every point case below sets all three of
                    // its buttons itself instead of relying on what is already checked. The point
                    // cases in turn never set a zone button to false, so moving from a zone code
                    // to a point code unchecks the zone button only through the form's radio
                    // grouping.
                    this.radZone0_29AV4.Checked = true;
                    // ANN 1-10, 11-20 and 21-30 call only the plain helper on every panel
                    // revision, because none of these three cases reads SystemInformation.objFacp.
                    // Loading any of them works even when no panel object has been set.
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_11_20:
                    this.radZone30_59AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_21_30:
                    this.radZone60_89AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_31_40:
                    // The same stored code selects a different zone button depending on the panel
                    // revision. On ES1000Fire4004B it checks the 90 to 119 button; on every other
                    // revision it checks the 90 to 99 button. The revision is read when the method
                    // runs, so a saved code reads back differently if the revision changes between
                    // saving and loading. Only this case and the ATS zone cases 1-10 to 91-100
                    // read SystemInformation.objFacp, so every other code loads without touching
                    // it. Both branches disable through the plain helper.
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                    {
                        // On ES1000Fire4004B the fourth group keeps the full thirty-zone width.
                        // Group k = 4 gives a first zone of 30 × 3 = 90 and a last zone of 90 + 29
                        // = 119, which is the button radZone90_119AV4.
                        this.radZone90_119AV4.Checked = true;
                        this.enableDisablePointSLCControlANNLED(false);
                    }
                    else
                    {
                        // On any other revision the checked button covers only 99 − 90 + 1 = 10
                        // zones rather than thirty. The same stored ANN 31-40 code therefore shows
                        // a narrower range on such a panel than on ES1000Fire4004B, even though
                        // the helper call is the same in both branches.
                        this.radZone90_99AV4.Checked = true;
                        this.enableDisablePointSLCControlANNLED(false);
                    }
                    // Only one revision value is compared. Every other FireAlarmPanel value,
                    // whichever it is, takes the else branch and ends on the 90 to 99 button, so a
                    // revision that needs the wider button has to be added to this comparison.
                    break;
                // From ANN 41-50 upward, disabling goes through the ES1000 helper alone; ANN 1-10
                // to 31-40 use the plain helper alone. The two calls are not interchangeable here.
                // A code in the upper range leaves what only the plain helper controls unchanged
                // by this method, and the reverse holds for the lower range.
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_41_50:
                    // Group k = 5 starts at 30 × 4 = 120 and ends at 120 + 29 = 149. Unlike ANN
                    // 31-40, this case and the four after it do not compare the panel revision, so
                    // they pick the same button on every revision and never read
                    // SystemInformation.objFacp. A code from this range is therefore shown the
                    // same way on an ES1000Fire4004B panel and on any other.
                    this.radZone120_149AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_51_60:
                    // Group k = 6 gives 30 × 5 = 150 as the first zone and 150 + 29 = 179 as the
                    // last, so radZone150_179AV4.
                    this.radZone150_179AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_61_70:
                    // Group k = 7 gives 30 × 6 = 180 as the first zone and 180 + 29 = 209 as the
                    // last, so radZone180_209AV4.
                    this.radZone180_209AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_71_80:
                    // Group k = 8 gives 30 × 7 = 210 as the first zone and 210 + 29 = 239 as the
                    // last. By the same formula group k = 9 would end at 240 + 29 = 269, past the
                    // 255 at which radZone240_255AV4 stops.
                    this.radZone210_239AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ANN_81_90:
                    // The last AV4 group stops at zone 255, so it holds only 16 zones (240 to 255)
                    // instead of 30.
                    this.radZone240_255AV4.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                // For ATS zone groups 1-10 through 91-100 the plain helper always runs. On an
                // ES1000Fire4004B panel the ES1000 helper runs after it, so both sets of choices
                // end up disabled on that revision. Each ATS zone group checks the button one
                // below it at both ends. For example, ZONE 11-20 checks radZone10_19ATS and ZONE
                // 41-50 checks radZone40_49ATS. The first group breaks the rule: ZONE 1-10 checks
                // radZone1_9ATS, not a 0-based range.
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_1_10:
                    // The first ATS zone group keeps its lower bound at 1 but still drops the
                    // upper bound by one, so its button covers 9 − 1 + 1 = 9 zones for a ten-wide
                    // code. No ATS zone button in this method starts at 0, unlike the first AV4
                    // button radZone0_29AV4.
                    this.radZone1_9ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    // SystemInformation.objFacp is dereferenced here, and in each of the next nine
                    // cases, so it must not be null when a ZONE 1-10 to ZONE 91-100 code or ANN
                    // 31-40 is loaded. A null throws NullReferenceException only after the zone
                    // button has been checked and the plain helper has run, so those two steps
                    // stay in effect while the exception reaches the caller.
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_11_20:
                    this.radZone10_19ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                    {
                        this.radZone10_19ATS.Checked = true;
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    }
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_21_30:
                    // ZONE 21-30 minus one at each end gives 20 and 29, so radZone20_29ATS. The
                    // same shift names every ATS zone button up to ZONE 241-250, and the revision
                    // test that follows is the same in each case up to ZONE 91-100.
                    this.radZone20_29ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_31_40:
                    this.radZone30_39ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_41_50:
                    this.radZone40_49ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_51_60:
                    this.radZone50_59ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_61_70:
                    this.radZone60_69ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_71_80:
                    this.radZone70_79ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_81_90:
                    this.radZone80_89ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_91_100:
                    // ZONE 91-100 is the last ATS group that compares the revision, and its bounds
                    // shift to 90 and 99. radZone90_99ATS is a different control from
                    // radZone90_99AV4, which ANN 31-40 checks on other revisions. Only the AV4 or
                    // ATS suffix tells the two apart.
                    this.radZone90_99ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    if (SystemInformation.objFacp.intRevisionID == FireAlarmPanel.ES1000Fire4004B)
                        this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_101_110:
                    this.radZone100_109ATS.Checked = true;
                    // ZONE 101-110 is the only ATS zone group that calls the ES1000 helper alone,
                    // on every revision, and never the plain one. From ZONE 111-120 on, only the
                    // plain helper is called and the revision is not checked.
                    this.enableDisablePointSLCControlANNLED_ES1000(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_111_120:
                    // On an ES1000Fire4004B panel ZONE 91-100 ends with the ES1000 helper called
                    // with false, while ZONE 111-120 and every later zone group does not call it
                    // at all. Moving a zone group from one side of this line to the other changes
                    // which helpers this method calls for it on that revision.
                    this.radZone110_119ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_121_130:
                    // ZONE 121-130 through ZONE 241-250 all follow one pattern: the bounds minus
                    // one give the button, and then the plain helper is called with false. For
                    // example, ZONE 181-190 gives 180 and 189, which is radZone180_189ATS.
                    this.radZone120_129ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_131_140:
                    this.radZone130_139ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_141_150:
                    this.radZone140_149ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_151_160:
                    this.radZone150_159ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_161_170:
                    this.radZone160_169ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_171_180:
                    this.radZone170_179ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_181_190:
                    this.radZone180_189ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_191_200:
                    this.radZone190_199ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_201_210:
                    this.radZone200_209ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_211_220:
                    this.radZone210_219ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_221_230:
                    this.radZone220_229ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_231_240:
                    this.radZone230_239ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_241_250:
                    // ZONE 241-250 is the last ten-wide ATS zone group. 241 − 1 = 240 and 250 − 1
                    // = 249 give radZone240_249ATS, and the only zone case above it is ZONE
                    // 251-255.
                    this.radZone240_249ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                // The last ATS zone group is five codes wide, but its button covers six zone
                // numbers. The lower bound drops by one as in the other ATS groups, while the
                // upper bound stays at 255.
                case clsAnnLedBo.ADDRESSABLE_GRP_ZONE_251_255:
                    this.radZone250_255ATS.Checked = true;
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
                // Point groups pass true so the point, device-type and loop choices become usable.
                // The device type follows the constant name: every DEFAULT_SLC_n code checks
                // radDetector, and every plain SLC_n code checks radModule. The loop follows the
                // trailing number: radSLC1, radSLC2 or radSLC3. The V4 point buttons span 30
                // points each (1-30, 31-60, 61-90, 91-120, 121-150). The last, 151-159, spans only
                // 9.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_DEFAULT_SLC_1:
                    // Every point case sets three buttons in a fixed order: the point range first,
                    // then the device type, then the loop. Any CheckedChanged handlers see the
                    // point range change before the type and the loop, and the helper call comes
                    // only after all three are set. Reordering these lines changes what such
                    // handlers see midway, but not the final checked states.
                    this.radPoint1_30V4.Checked = true;
                    // radDetector is set to true, but radModule is never set to false here, and
                    // the module cases likewise never clear radDetector. Which of the two ends up
                    // unchecked depends on how the form groups the two buttons, not on this
                    // method.
                    this.radDetector.Checked = true;
                    // The loop 1 and loop 2 cases set only their own loop button and never write
                    // false to radSLC3. This differs from the loop 3 cases, which clear radSLC1
                    // and radSLC2 by hand.
                    this.radSLC1.Checked = true;
                    // The helper is chosen by loop and not by device type. Loops 1 and 2 use the
                    // plain helper and loop 3 uses the ES1000 helper, for detector and module
                    // codes alike, and for both the V4 and the ATS point buttons.
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_DEFAULT_SLC_1:
                    // The second V4 button runs from 30 × 1 + 1 = 31 to 30 × 2 = 60. Six codes
                    // check this one button: detector and module on loops 1 to 3. Only the three
                    // buttons read together tell those six codes apart on screen.
                    this.radPoint31_60V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_DEFAULT_SLC_1:
                    // The third V4 button runs from 30 × 2 + 1 = 61 to 30 × 3 = 90.
                    this.radPoint61_90V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_DEFAULT_SLC_1:
                    // The fourth V4 button runs from 30 × 3 + 1 = 91 to 30 × 4 = 120. The fifth,
                    // radPoint121_150V4, follows as 30 × 4 + 1 = 121 to 30 × 5 = 150.
                    this.radPoint91_120V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_DEFAULT_SLC_1:
                    this.radPoint121_150V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_DEFAULT_SLC_1:
                    // No V4 point case checks a button that goes above 159, so none of the codes
                    // handled here selects a V4 point numbered 160 or higher.
                    this.radPoint151_159V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                // Loop 2 detector codes reuse the loop 1 point buttons and differ only in checking
                // radSLC2. They call the same plain helper with true.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_DEFAULT_SLC_2:
                    this.radPoint1_30V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_DEFAULT_SLC_2:
                    this.radPoint31_60V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_DEFAULT_SLC_2:
                    this.radPoint61_90V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_DEFAULT_SLC_2:
                    this.radPoint91_120V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_DEFAULT_SLC_2:
                    this.radPoint121_150V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_DEFAULT_SLC_2:
                    this.radPoint151_159V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    // This is the last of the six loop 2 detector cases, one for each V4 button.
                    // Like the other five, it ends with the plain helper called with true and does
                    // not read the panel revision.
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                // Loop 3 codes check radSLC3 and then clear radSLC2 and radSLC1 explicitly. Only
                // the loop 3 button stays checked, whether or not the three loop buttons share one
                // container for automatic unchecking. They enable through the ES1000 helper only,
                // never the plain one, so whatever only the plain helper governs is left as this
                // method found it.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_DEFAULT_SLC_3:
                    // The loop 3 cases are the only point cases that write false to any button.
                    // Writing false raises CheckedChanged only on a button that was true. After a
                    // loop 1 code, for example, only the radSLC1 line fires a change, and the
                    // radSLC2 line does nothing.
                    this.radPoint1_30V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    // The ES1000 helper receives true here on every panel revision, not only on
                    // ES1000Fire4004B, because no point case compares the revision. A loop 3 code
                    // loaded on any other panel still goes through this helper.
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_DEFAULT_SLC_3:
                    this.radPoint31_60V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_DEFAULT_SLC_3:
                    this.radPoint61_90V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_DEFAULT_SLC_3:
                    this.radPoint91_120V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_DEFAULT_SLC_3:
                    this.radPoint121_150V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_DEFAULT_SLC_3:
                    // This is the last V4 detector case on loop 3. The steps are the same as in
                    // the five cases above: set the point button, radDetector and radSLC3, clear
                    // radSLC2 and radSLC1, and then call the ES1000 helper with true.
                    this.radPoint151_159V4.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                // Module codes mirror the detector codes above case for case, with radModule in
                // place of radDetector. Keep both blocks in step when a point range is added or
                // moved.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_SLC_1:
                    // PHDEVICE_1_30_SLC_1 differs from PHDEVICE_1_30_DEFAULT_SLC_1 only in its
                    // device-type line, radModule here and radDetector there. Both check
                    // radPoint1_30V4 and radSLC1 and call the plain helper with true, so the
                    // device-type button is the only sign on screen of which of the two codes was
                    // stored.
                    this.radPoint1_30V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_SLC_1:
                    this.radPoint31_60V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_SLC_1:
                    this.radPoint61_90V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_SLC_1:
                    this.radPoint91_120V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_SLC_1:
                    this.radPoint121_150V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                // This is the last module case on loop 1. It uses the nine-point 151 to 159 V4
                // button, radModule and radSLC1, and then the plain helper.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_SLC_1:
                    this.radPoint151_159V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                // Module codes on loop 2 start here. They run through the same six V4 buttons as
                // loop 1 and change only radSLC1 to radSLC2, still with the plain helper and true.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_SLC_2:
                    this.radPoint1_30V4.Checked = true;
                    this.radModule.Checked = true;

                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_SLC_2:
                    this.radPoint31_60V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_SLC_2:
                    this.radPoint61_90V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_SLC_2:
                    this.radPoint91_120V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_SLC_2:
                    this.radPoint121_150V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_SLC_2:
                    this.radPoint151_159V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                // V4 module codes on loop 3 use the same clearing of radSLC2 and radSLC1 and the
                // same ES1000 helper as the detector block on loop 3.
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_1_30_SLC_3:
                    this.radPoint1_30V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_31_60_SLC_3:
                    this.radPoint31_60V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_61_90_SLC_3:
                    this.radPoint61_90V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_91_120_SLC_3:
                    this.radPoint91_120V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_121_150_SLC_3:
                    this.radPoint121_150V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_PHDEVICE_151_159_SLC_3:
                    this.radPoint151_159V4.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;

                // ATS point groups are ten points wide, from 1-10 up to 141-150. The exceptions
                // are 51-59 and 151-159, which hold nine points each. The names run 51-59 then
                // 61-70, so point 60 falls in no ATS button. Device type and loop follow the same
                // naming rule as the V4 point groups.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_DEFAULT_SLC_1:
                    // This is the first ATS point button. For the first five ATS buttons, button m
                    // covers 10 × (m − 1) + 1 to 10 × m. So m = 1 gives 1 to 10, and m = 5 gives
                    // 41 to 50, which is radPoint41_50ATS.
                    this.radPoint1_10ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_DEFAULT_SLC_1:
                    // Here m = 2, giving 10 × 1 + 1 = 11 to 10 × 2 = 20.
                    this.radPoint11_20ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_DEFAULT_SLC_1:
                    this.radPoint21_30ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_DEFAULT_SLC_1:
                    this.radPoint31_40ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_DEFAULT_SLC_1:
                    this.radPoint41_50ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_DEFAULT_SLC_1:
                    // The sixth ATS button breaks the ten-wide pattern. It holds 59 − 51 + 1 = 9
                    // points, and the next button starts at 61, not 60.
                    this.radPoint51_59ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_DEFAULT_SLC_1:
                    // From 61 upward the ATS point button names follow no single pattern
                    // (radPoint_61_70_ATS, rad_71_80_ATS, rad101_110_ATS and so on). Match each
                    // button to its case by reading the case, not by building the name from the
                    // range.
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_DEFAULT_SLC_1:
                    this.rad_71_80_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_DEFAULT_SLC_1:
                    this.rad_81_90_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_DEFAULT_SLC_1:
                    this.rad_91_100_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_DEFAULT_SLC_1:
                    // rad101_110_ATS through rad151_159_ATS leave out both Point and the
                    // underscore after rad. This is one more spelling to copy exactly as it stands
                    // when a case is added or moved.
                    this.rad101_110_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_DEFAULT_SLC_1:
                    this.rad111_120_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_DEFAULT_SLC_1:
                    this.rad121_130_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_DEFAULT_SLC_1:
                    this.rad131_140_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_DEFAULT_SLC_1:
                    this.rad141_150_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_DEFAULT_SLC_1:
                    // The last ATS point button holds 159 − 151 + 1 = 9 points, like 51 to 59.
                    // Sixteen ATS point buttons are used in all. Each is checked by six codes,
                    // detector and module on loops 1 to 3, so 96 ATS point cases share these
                    // sixteen buttons.
                    this.rad151_159_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC1.Checked = true;
                    // Loop 1 ATS detector codes end with the plain helper and true, the same as
                    // the V4 loop 1 detector codes. Neither group compares the panel revision.
                    this.enableDisablePointSLCControlANNLED(true);
                    break;


                // Loop 2 ATS detector codes reuse the loop 1 point buttons and only swap radSLC1
                // for radSLC2.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_DEFAULT_SLC_2:
                    this.radPoint1_10ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_DEFAULT_SLC_2:
                    this.radPoint11_20ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_DEFAULT_SLC_2:
                    this.radPoint21_30ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_DEFAULT_SLC_2:
                    this.radPoint31_40ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_DEFAULT_SLC_2:
                    this.radPoint41_50ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_DEFAULT_SLC_2:
                    this.radPoint51_59ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_DEFAULT_SLC_2:
                    // The irregularly named buttons from 61 upward are the same controls as in the
                    // loop 1 block. In this block only the loop button changes, to radSLC2.
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_DEFAULT_SLC_2:
                    this.rad_71_80_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_DEFAULT_SLC_2:
                    this.rad_81_90_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_DEFAULT_SLC_2:
                    this.rad_91_100_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_DEFAULT_SLC_2:
                    this.rad101_110_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_DEFAULT_SLC_2:
                    this.rad111_120_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_DEFAULT_SLC_2:
                    this.rad121_130_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_DEFAULT_SLC_2:
                    this.rad131_140_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_DEFAULT_SLC_2:
                    this.rad141_150_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_DEFAULT_SLC_2:
                    this.rad151_159_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC2.Checked = true;
                    // This ends the ATS detector block for loop 2. None of its sixteen cases
                    // writes false to radSLC1 or radSLC3.
                    this.enableDisablePointSLCControlANNLED(true);
                    break;

                // ATS module codes on loops 1 and 2 use the same point buttons as the detector
                // blocks, with radModule checked instead of radDetector. They enable through the
                // plain helper.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_SLC_1:
                    this.radPoint1_10ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_SLC_1:
                    this.radPoint11_20ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_SLC_1:
                    this.radPoint21_30ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;

                // The switch matches by constant value, so the order of the cases and the blank
                // lines between them have no effect on which case runs. The cases are grouped only
                // so that each block keeps one device type and one loop together.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_SLC_1:
                    this.radPoint31_40ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_SLC_1:
                    this.radPoint41_50ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_SLC_1:
                    this.radPoint51_59ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_SLC_1:
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_SLC_1:
                    this.rad_71_80_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_SLC_1:
                    this.rad_81_90_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_SLC_1:
                    this.rad_91_100_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_SLC_1:
                    this.rad101_110_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_SLC_1:
                    this.rad111_120_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_SLC_1:
                    this.rad121_130_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_SLC_1:
                    // rad131_140_ATS without this. names the same form field as
                    // this.rad131_140_ATS in the other blocks, so this case behaves exactly like
                    // them.
                    rad131_140_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_SLC_1:
                    this.rad141_150_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_SLC_1:
                    this.rad151_159_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC1.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;

                // ATS module codes on loop 2 use the same sixteen point buttons, with radModule
                // and radSLC2 checked and the plain helper called with true.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_SLC_2:
                    this.radPoint1_10ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_SLC_2:
                    this.radPoint11_20ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_SLC_2:
                    this.radPoint21_30ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_SLC_2:
                    this.radPoint31_40ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_SLC_2:
                    this.radPoint41_50ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_SLC_2:
                    this.radPoint51_59ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_SLC_2:
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_SLC_2:
                    this.rad_71_80_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_SLC_2:
                    this.rad_81_90_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_SLC_2:
                    this.rad_91_100_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_SLC_2:
                    this.rad101_110_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_SLC_2:
                    this.rad111_120_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_SLC_2:
                    this.rad121_130_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_SLC_2:
                    this.rad131_140_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_SLC_2:
                    this.rad141_150_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_SLC_2:
                    this.rad151_159_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC2.Checked = true;
                    this.enableDisablePointSLCControlANNLED(true);
                    break;

                // ATS detector codes on loop 3 follow the V4 loop 3 rule. radSLC3 is checked, the
                // other two loop buttons are cleared, and only the ES1000 helper is called, with
                // true.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_DEFAULT_SLC_3:
                    this.radPoint1_10ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_DEFAULT_SLC_3:
                    this.radPoint11_20ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_DEFAULT_SLC_3:
                    this.radPoint21_30ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_DEFAULT_SLC_3:
                    this.radPoint31_40ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_DEFAULT_SLC_3:
                    this.radPoint41_50ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_DEFAULT_SLC_3:
                    // For example, ATS_ONAL_51_59_DEFAULT_SLC_3 ends with radPoint51_59ATS,
                    // radDetector and radSLC3 checked, radSLC2 and radSLC1 set to false, and the
                    // ES1000 helper called with true. The plain helper is not called.
                    this.radPoint51_59ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_DEFAULT_SLC_3:
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_DEFAULT_SLC_3:
                    this.rad_71_80_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_DEFAULT_SLC_3:
                    this.rad_81_90_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_DEFAULT_SLC_3:
                    this.rad_91_100_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_DEFAULT_SLC_3:
                    this.rad101_110_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_DEFAULT_SLC_3:
                    this.rad111_120_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_DEFAULT_SLC_3:
                    this.rad121_130_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_DEFAULT_SLC_3:
                    this.rad131_140_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_DEFAULT_SLC_3:
                    this.rad141_150_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_DEFAULT_SLC_3:
                    this.rad151_159_ATS.Checked = true;
                    this.radDetector.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;

                // ATS module codes on loop 3 are handled like the detector block above, with
                // radModule checked instead of radDetector.
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_1_10_SLC_3:
                    this.radPoint1_10ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_11_20_SLC_3:
                    this.radPoint11_20ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_21_30_SLC_3:
                    this.radPoint21_30ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_31_40_SLC_3:
                    this.radPoint31_40ATS.Checked = true;
                    this.radModule.Checked = true;
                    // Here the other loop buttons are cleared before radSLC3 is checked, the
                    // reverse of the other loop 3 cases. Either order ends with only radSLC3
                    // checked, but any CheckedChanged handlers see the steps in this order.
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.radSLC3.Checked = true;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_41_50_SLC_3:
                    this.radPoint41_50ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_51_59_SLC_3:
                    this.radPoint51_59ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_61_70_SLC_3:
                    this.radPoint_61_70_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_71_80_SLC_3:
                    this.rad_71_80_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_81_90_SLC_3:
                    this.rad_81_90_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_91_100_SLC_3:
                    this.rad_91_100_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_101_110_SLC_3:
                    this.rad101_110_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_111_120_SLC_3:
                    this.rad111_120_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_121_130_SLC_3:
                    this.rad121_130_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_131_140_SLC_3:
                    this.rad131_140_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_141_150_SLC_3:
                    this.rad141_150_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                case clsAnnLedBo.ADDRESSABLE_GRP_ATS_ONAL_151_159_SLC_3:
                    // This is the last listed case, a loop 3 module code for the ATS button that
                    // covers points 151 to 159. Any value that does not equal one of the constants
                    // above goes on to the fallback.
                    this.rad151_159_ATS.Checked = true;
                    this.radModule.Checked = true;
                    this.radSLC3.Checked = true;
                    this.radSLC2.Checked = false;
                    this.radSLC1.Checked = false;
                    this.enableDisablePointSLCControlANNLED_ES1000(true);
                    break;
                // Any code not listed above lands here and is shown as the ANN 1-10 zone group,
                // with point and loop choices disabled. That includes 0 from a null string when no
                // constant equals 0. On screen it cannot be told apart from a real ANN 1-10 code.
                // A clsAnnLedBo constant added without a case here shows up as that first zone
                // group rather than as an error.
                default:
                    // Like the zone cases, the fallback checks only a zone button and does not
                    // touch the device-type or loop buttons. Any point, type and loop selection
                    // from an earlier call stays checked underneath it.
                    this.radZone0_29AV4.Checked = true;
                    // The fallback calls the same plain helper with false that ANN 1-10 calls, so
                    // the two leave the same helper state. No ES1000 helper call follows, even on
                    // an ES1000Fire4004B panel.
                    this.enableDisablePointSLCControlANNLED(false);
                    break;
            }
        }
    }
}
