/*
 * Responds to selection of point-range and zone-range radio buttons on the annunciator relay form.
 * When a point-range radio (names with radPoint or rad plus a number range) becomes checked, the
 * handler calls enableDisablePointSLCControlANNLED(true). When a zone-range radio becomes checked,
 * it calls the same method with false. If the panel's revision read from SystemInformation.objFacp
 * is ES1000, the handler then also calls enableDisablePointSLCControlANNLED_ES1000 with the same
 * flag. The final state of the controls therefore depends only on whether the most recently
 * checked radio is a point range or a zone range. The button handler sets boolSaveFlag before
 * closing the form, and Dispose releases the designer's component container.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmANNRelay : Form
    {
        /// <summary>
        /// This is the first point-range handler. In a radio group, WinForms raises CheckedChanged
        /// on the radio being cleared as well as on the radio being set. The Checked test makes
        /// only the newly selected radio act. The radio being cleared returns without touching the
        /// LED controls.
        /// </summary>
        private void radPoint1_10ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint1_10ATS.Checked == true)
            {
                // Passing true marks this as a point range. Every zone handler below calls the
                // same method with false, so moving from any zone radio to any point radio
                // switches the controls back to the point state.
                enableDisablePointSLCControlANNLED(true);
                // The revision is read from SystemInformation.objFacp on each event rather than
                // cached, so the ES1000 test uses whichever panel object is current when the radio
                // changes. The enum member is cast to int because intRevisionID is compared as an
                // integer. If objFacp were null, this member access would throw
                // NullReferenceException inside the event handler.
                if(SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    // This call comes after the general call, so on an ES1000 panel the
                    // ES1000-specific state is applied on top of the general one. For any other
                    // revision, only the general call runs.
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        /// <summary>
        /// Trace: the user moves from 1-10 to 11-20 on an ES1000 panel. radPoint1_10ATS fires with
        /// Checked false and does nothing. This handler then fires with Checked true, calls the
        /// general method with true, finds intRevisionID equal to ES1000, and calls the ES1000
        /// method with true.
        /// </summary>
        private void radPoint11_20ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint11_20ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }
        }

        /// <summary>
        /// Nothing here compares the new selection with the previous one. Going from 11-20 to 21-30
        /// passes true again, exactly as going from a zone range to 21-30 would. The outcome
        /// depends only on which family, point or zone, the new radio belongs to.
        /// </summary>
        private void radPoint21_30ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint21_30ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                // Only the ES1000 value is tested. Any other revision, including a value not
                // listed in the enum, takes the path with the single general call.
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }
        }

        /// <summary>
        /// The numeric range in the handler name is not used by the code. 31-40 triggers the same
        /// two calls as every other point range, so the selected range matters to other code only
        /// through the radio's own Checked state.
        /// </summary>
        private void radPoint31_40ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint31_40ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }
        }

        private void radPoint41_50ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint41_50ATS.Checked == true)
            {
                // sender and e are ignored, and the handler reads its own radio field directly. It
                // therefore gives the right result only while subscribed to radPoint41_50ATS's
                // CheckedChanged event.
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }
        }

        /// <summary>
        /// Like every other point range, 51-59 runs the same enable path with true.
        /// </summary>
        private void radPoint51_59ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint51_59ATS.Checked == true)
            {
                // The ES1000 call is nested inside the Checked test, so an ES1000 panel gets that
                // call only when a radio is set, not when it is cleared.
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }

        }
        /// <summary>
        /// The subscription to the radio's CheckedChanged event binds by method name, so renaming
        /// this method means updating that subscription as well.
        /// </summary>
        private void radPoint_61_70_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint_61_70_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }
            }

        }

        private void rad_71_80_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Comparing Checked == true behaves the same as testing Checked directly. A cleared
            // radio skips both calls.
            if (rad_71_80_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void rad_81_90_ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Programmatic assignments to Checked, such as restoring a saved selection, also raise
            // CheckedChanged. These calls therefore run during form setup as well as on user
            // clicks.
            if (rad_81_90_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        private void rad_91_100_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad_91_100_ATS.Checked == true)
            {
                // On a non-ES1000 panel, checking 91-100 results only in
                // enableDisablePointSLCControlANNLED(true).
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        /// <summary>
        /// The ATS point ranges above 100 keep the same body. Nothing in the handler checks the
        /// range, so a further range needs only its own radio, subscription and a copy of this
        /// pattern.
        /// </summary>
        private void rad101_110_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad101_110_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }
        private void rad111_120_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad111_120_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        private void rad121_130_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad121_130_ATS.Checked == true)
            {
                // Checking this radio while another point radio was already selected leaves the
                // controls in the point state, because true is passed again.
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        private void rad131_140_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad131_140_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        private void rad141_150_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad141_150_ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void rad151_159_ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (rad151_159_ATS.Checked == true)
            {
                // 151-159 closes the ATS point ranges and takes the same path with true as the
                // lower ranges.
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }

        }

        /// <summary>
        /// The V4 point radios group points in blocks of thirty instead of ten, but they pass true
        /// just like the ATS point radios. The LED controls therefore end up in the same state
        /// whichever point family was chosen.
        /// </summary>
        private void radPoint1_30V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint1_30V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                // Revision handling for V4 ranges matches the ATS ranges: the ES1000 call is added
                // only when intRevisionID equals ES1000.
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void radPoint31_60V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint31_60V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void radPoint61_90V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint61_90V4.Checked == true)
            {
                // For example, checking 61-90 on a non-ES1000 panel makes one call with true and
                // skips the ES1000 call.
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void radPoint91_120V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint91_120V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        private void radPoint121_150V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint121_150V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        /// <summary>
        /// 151-159 is the last V4 point range and behaves like the other V4 point handlers.
        /// </summary>
        private void radPoint151_159V4_CheckedChanged(object sender, EventArgs e)
        {
            if (radPoint151_159V4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(true);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(true);
                }

            }
        }

        /// <summary>
        /// The zone-range handlers mirror the point handlers but pass false. Example: on a
        /// non-ES1000 panel, checking radZone1_9ATS calls
        /// enableDisablePointSLCControlANNLED(false). The revision test fails, so the ES1000 method
        /// is not called and its controls are left as they were.
        /// </summary>
        private void radZone1_9ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone1_9ATS.Checked == true)
            {
                // False is what distinguishes zone ranges. Switching from a point radio to this
                // one moves the controls from the state set with true to the state set with false.
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    // On an ES1000 panel, both methods receive false in the same event, so both
                    // sets of controls change to the zone state together.
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// Trace: on an ES1000 panel the user moves from 1-9 to 10-19. radZone1_9ATS sees Checked
        /// false and returns. This handler sees Checked true and calls both methods with false.
        /// </summary>
        private void radZone10_19ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone10_19ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone20_29ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone20_29ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone30_39ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone30_39ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                // Moving between two zone ranges passes false each time, so the controls stay in
                // the zone state throughout.
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone40_49ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone40_49ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone50_59ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone50_59ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone60_69ATS_CheckedChanged(object sender, EventArgs e)
        {
            // As in the point handlers, sender is not consulted. The body reads radZone60_69ATS
            // itself and must stay attached to that radio.
            if (radZone60_69ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }
        private void radZone70_79ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone70_79ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone80_89ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone80_89ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone90_99ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone90_99ATS.Checked == true)
            {
                // A programmatic change that sets this radio runs the same false path as a user
                // click.
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone100_109ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone100_109ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone110_119ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone110_119ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone120_129ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone120_129ATS.Checked == true)
            {
                // The zone number in the name is not passed anywhere. 120-129 produces exactly the
                // calls that 1-9 does.
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone130_139ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone130_139ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone140_149ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone140_149ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone150_159ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone150_159ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone160_169ATS_CheckedChanged(object sender, EventArgs e)
        {
            // Zone ATS ranges continue in ten-wide blocks past 159, each with the identical false
            // path.
            if (radZone160_169ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone170_179ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone170_179ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone180_189ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone180_189ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone190_199ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone190_199ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone200_209ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone200_209ATS.Checked == true)
            {
                // For a non-ES1000 revision, only the general call with false is made here.
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }
        private void radZone210_219ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone210_219ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone220_229ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone220_229ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone230_239ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone230_239ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone240_249ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone240_249ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// 250-255 closes the ATS zone ranges and is handled the same way as the ten-wide blocks
        /// before it.
        /// </summary>
        private void radZone250_255ATS_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone250_255ATS.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// The AV4 zone radios start at 0 and use blocks of up to thirty zones, but they share the
        /// zone behavior: false to the general method, plus the ES1000 call with false only on an
        /// ES1000 panel.
        /// </summary>
        private void radZone0_29AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone0_29AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone30_59AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone30_59AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void radZone60_89AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone60_89AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// Checking this radio while another zone radio is already selected passes false again, so
        /// the controls do not change family.
        /// </summary>
        private void radZone90_99AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone90_99AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// As with the other AV4 zone radios, only the radio's own Checked state gates the two
        /// calls.
        /// </summary>
        private void radZone90_119AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone90_119AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone120_149AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone120_149AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone150_179AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone150_179AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        /// <summary>
        /// Example: on an ES1000 panel, checking 180-209 calls the general method with false and
        /// then the ES1000 method with false.
        /// </summary>
        private void radZone180_209AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone180_209AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }
        }

        private void radZone210_239AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone210_239AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        /// <summary>
        /// 240-255 is the highest AV4 zone range and follows the same false path.
        /// </summary>
        private void radZone240_255AV4_CheckedChanged(object sender, EventArgs e)
        {
            if (radZone240_255AV4.Checked == true)
            {
                enableDisablePointSLCControlANNLED(false);
                if (SystemInformation.objFacp.intRevisionID == (int)FACPReleaseInfo.FACPRevision.ES1000)
                {
                    enableDisablePointSLCControlANNLED_ES1000(false);
                }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The flag is set before Close because Close raises FormClosing and FormClosed
            // synchronously. Any handler or caller reading boolSaveFlag during or after closing
            // then sees true for this exit, and a different value for closes that do not pass
            // through this button.
            boolSaveFlag = true;
            Close();
        }

        private void gbxSLCLoop_Enter(object sender, EventArgs e)
        {

        }

        private void radZone30_49_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radZone0_19_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The disposing argument is true when called through Dispose() and false from the
        /// finalizer. Managed components are released only in the first case, because during
        /// finalization they may already have been reclaimed. base.Dispose runs in both cases so
        /// the Form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form created no container for tracked components, so the
            // null test avoids a NullReferenceException in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
